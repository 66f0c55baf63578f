/*
 * Holds a filter field's values in a light form, built from any IFilterField, and turns any
 * IFilterField back into a FilterFieldEntity. FieldID and FieldParentInfoId keep no ids of their
 * own; they read and write the ids of MyField and MyFieldParentInfo. The one-argument constructor
 * leaves MyField unset, so the dictionary constructor is the one that makes FieldID usable.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	[Serializable]
	public class LightFilterField : IFilterField
	{
		public Guid ID { get; set; }

        /// <summary>
        /// Reads and writes MyField.ID, so it throws NullReferenceException while MyField is null.
        /// </summary>
        public Guid FieldID
        {
            get { return MyField.ID; }
            set { MyField.ID = value; }
        }

        public int OperatorID { get; set; }
        
        public string FilterValue { get; set; }

        public int FilterOrder { get; set; }

        public bool? Adjustable { get; set; }
        
        public Guid? RelatedFieldId { get; set; }

        public string RelationName { get; set; }

        public Guid? FieldParentInfoId {
            get
            {
                if (MyFieldParentInfo == null)
                    return null;
                return MyFieldParentInfo.ID;
            }
            // Throws InvalidOperationException when no parent info is attached; a null value is
            // stored as Guid.Empty.
            set
            {
                if (MyFieldParentInfo == null)
                    throw new InvalidOperationException();
                MyFieldParentInfo.ID = value.GetValueOrDefault();
            }
        }

		public IFieldEntity MyField { get; set; }
		
		public IFieldParentInfo MyFieldParentInfo { get; set; }

        /// <summary>
        /// With RelatedFieldId g: RelationName "Orders" gives "g_Orders", "_Orders" gives
        /// "g_Orders", and null gives just g. Without RelatedFieldId the result is null.
        /// </summary>
        public string NewRelationName
        {
            get
            {
                if (RelatedFieldId != null)
                {
                    if (RelationName != null && RelationName.StartsWith("_") == false)
                        return RelatedFieldId.Value + "_" + RelationName;

                    return RelatedFieldId.Value + RelationName;
                }
                return null;
            }
        }
		
		public LightFilterField()
		{
        }

	    /// <summary>
	    /// Copies the plain values and a new LightFieldParentInfo when one is present, but not
	    /// MyField.
	    /// </summary>
	    public LightFilterField(IFilterField filterField)
	    {
	        ID = filterField.ID;
            
	        FilterValue = filterField.FilterValue;
	        FilterOrder = filterField.FilterOrder;
	        OperatorID = filterField.OperatorID;

            Adjustable = filterField.Adjustable;
            RelatedFieldId = filterField.RelatedFieldId;
            RelationName = filterField.RelationName;

	        if (filterField.MyFieldParentInfo != null)
                 MyFieldParentInfo = new LightFieldParentInfo(filterField.MyFieldParentInfo);
	    }

        public LightFilterField(IFilterField filterField, IDictionary<Guid, LightObject2> allObjectFields)
            : this(filterField)
        {
            // Finds the owning object by MyField.Object_ID. A missing key throws
            // KeyNotFoundException, and First throws InvalidOperationException if that object has
            // no field with FieldID.
            if (filterField.MyField != null)
            {
                var lightObject = allObjectFields[filterField.MyField.Object_ID];

                MyField = lightObject.MyFields.First(f => f.ID == filterField.FieldID);
            }
        }

        /// <summary>
        /// Keeps the source ID and converts the nested field and parent info only when they are
        /// present. The result then goes to CommonEntityBase.SetEntityAsFetched before it is
        /// returned.
        /// </summary>
        public static FilterFieldEntity ConvertToEntity(IFilterField lightFilterField)
        {
            var result = new FilterFieldEntity(lightFilterField.ID);

            result.FilterValue = lightFilterField.FilterValue;
            result.FilterOrder = lightFilterField.FilterOrder;
            result.OperatorID = lightFilterField.OperatorID;
            result.Adjustable = lightFilterField.Adjustable;
            result.RelatedFieldId = lightFilterField.RelatedFieldId;
            result.RelationName = lightFilterField.RelationName;

            if (lightFilterField.MyField != null)
                result.Field = LightField.ConvertToEntity(lightFilterField.MyField); 
            
            if (lightFilterField.MyFieldParentInfo != null)
                result.FieldParentInfo = LightFieldParentInfo.ConvertToEntity(lightFilterField.MyFieldParentInfo);

            CommonEntityBase.SetEntityAsFetched(result);
            return result;
        }
	}
}
