/*
 * Holds a plain, serializable copy of a filter and converts between it and FilterEntity. The
 * constructors copy the scalar values from any IFilter, and the two-argument one also rebuilds
 * each filter field as a LightFilterField, resolved against a dictionary of object definitions
 * keyed by object ID. ConvertToEntity goes the other way: it builds a FilterEntity with the same
 * ID and adds one converted child for each filter field.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Easy class to represent FilterEntity
    /// </summary>
    [Serializable]
    public class LightFilter : IFilter
    {
        #region Properties
        public Guid ID { get; set; }

        public string Name { get; set; }

        public Guid Object_ID { get; set; }

        public string AdvanceFilter { get; set; }

        public bool IsSystemFilter { get; set; }

        public bool IsShared { get; set; }

        public bool UseLocationFilter { get; set; }

        public int FilterType { get; set; }

        public string AdvancedJoin { get; set; }

        public string AdvancedWhere { get; set; }

        public string TimeZone { get; set; }

        public string DynamicFilter { get; set; }

        public IList<IFilterField> MyFilterFields { get; set; }
        #endregion

        #region Constructors

        public LightFilter()
        {
            // Starts with an empty list so callers can add filter fields without first checking
            // for null.
            MyFilterFields = new List<IFilterField>();
        }

        public LightFilter(IFilter filter)
        {
            ID = filter.ID;
            Name = filter.Name;
            Object_ID = filter.Object_ID;
            AdvanceFilter = filter.AdvanceFilter;
            IsSystemFilter = filter.IsSystemFilter;
            IsShared = filter.IsShared;
            UseLocationFilter = filter.UseLocationFilter;
            FilterType = filter.FilterType;
            AdvancedJoin = filter.AdvancedJoin;
            AdvancedWhere = filter.AdvancedWhere;
            TimeZone = filter.TimeZone;
            DynamicFilter = filter.DynamicFilter;
            // Filter fields are not copied here; only an empty list is made, and the constructor
            // below fills it when it is given the object field dictionary.
            MyFilterFields = new List<IFilterField>();
        }

        public LightFilter(IFilter filter, IDictionary<Guid, LightObject2> allObjectFields) : this(filter)
        {
            // A null field list on the source leaves this copy with the empty list from the
            // chained constructor rather than null.
            if (filter.MyFilterFields != null)
            {
                foreach (var item in filter.MyFilterFields)
                {
                    MyFilterFields.Add(new LightFilterField(item, allObjectFields));
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Converts the current instance of the <see cref="LightFilter" /> class into the corresponding filter entity.
        /// </summary>
        /// <param name="lightFilter">The light filter.</param>
        /// <returns>An instance of <see cref="FilterEntity" /> class.</returns>
        public static FilterEntity ConvertToEntity(IFilter lightFilter)
        {
            FilterEntity filterEntity = new FilterEntity(lightFilter.ID);
            filterEntity.Name = lightFilter.Name;
            filterEntity.Object_ID = lightFilter.Object_ID;
            filterEntity.AdvanceFilter = lightFilter.AdvanceFilter;
            filterEntity.IsSystemFilter = lightFilter.IsSystemFilter;
            filterEntity.IsShared = lightFilter.IsShared;
            filterEntity.UseLocationFilter = lightFilter.UseLocationFilter;
            filterEntity.FilterType = lightFilter.FilterType;
            filterEntity.AdvancedJoin = lightFilter.AdvancedJoin;
            filterEntity.AdvancedWhere = lightFilter.AdvancedWhere;
            filterEntity.TimeZone = lightFilter.TimeZone;
            filterEntity.DynamicFilter = lightFilter.DynamicFilter;

            // MyFilterFields must not be null here, because Count is read before the loop; an
            // empty list adds no children.
            if (lightFilter.MyFilterFields.Count > 0)
            {
                foreach (var filterField in lightFilter.MyFilterFields)
                {
                    filterEntity.FilterField.Add(LightFilterField.ConvertToEntity(filterField));
                }
            }

            // Runs only after every scalar value and every child filter field has been set on the
            // entity.
            CommonEntityBase.SetEntityAsFetched(filterEntity);

            return filterEntity;
        }
        #endregion
    }
}
