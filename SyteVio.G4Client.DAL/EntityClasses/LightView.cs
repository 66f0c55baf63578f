using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// A light weight class for the ViewEntity
    /// </summary>
    [Serializable]
    public class LightView : IViewEntity
    {
        public System.Guid ID { get; set; }

        public System.String Name { get; set; }

        /// <summary>
        /// Like FieldID, this goes through MyFilter and throws while no filter is set.
        /// </summary>
        public System.Guid FilterID { get { return MyFilter.ID; } set { MyFilter.ID = value; } }

        public Boolean IsShared { get; set; }

        public Int32 ViewType { get; set; }

        public IFilter MyFilter { get; set; }
        public IList<IViewField> MyViewFields { get; set; }
        public IList<IViewProfile> MyViewProfiles { get; set; }

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public LightView()
        {
            // MyViewProfiles stays null here; callers must handle null as well as an empty list.
            MyViewFields = new List<IViewField>();
        }

        /// <summary>
        /// Constructor accepts the IViewEntity as parameter
        /// </summary>
        public LightView(IViewEntity view)
        {
            this.ID = view.ID;
            this.Name = view.Name;
            this.IsShared = view.IsShared;
            this.ViewType = view.ViewType;

            this.MyViewFields = new List<IViewField>();
            // Profiles are copied only when there is at least one, so an empty source list gives
            // null instead of an empty list.
            if (view.MyViewProfiles != null && view.MyViewProfiles.Count > 0)
            {
                this.MyViewProfiles = new List<IViewProfile>();
                foreach (var childViewProfile in view.MyViewProfiles)
                {
                    this.MyViewProfiles.Add(new LightViewProfile(childViewProfile));
                }
            }
        }

        /// <summary>
        /// Constructor accepts the IViewEntity as parameter
        /// </summary>
        public LightView(IViewEntity view, IDictionary<System.Guid, LightObject2> allObjectFields)
            : this(view)
        {
            if (view.MyViewFields != null)
            {
                foreach (var childViewField in view.MyViewFields)
                {
                    this.MyViewFields.Add(
                        new LightViewField(childViewField, allObjectFields));
                }
            }
            if (view.MyFilter != null)
            {
                this.MyFilter = new LightFilter(view.MyFilter, allObjectFields);
            }
        }
        #endregion

        public static ViewEntity ConvertToEntity(IViewEntity lightView)
        {
            var entity = new ViewEntity(lightView.ID)
            {
                Name = lightView.Name,
                ViewType = lightView.ViewType,
                IsShared = lightView.IsShared
            };

            // Profiles are not converted back, so any ViewProfile links are left off the new
            // entity.
            if (lightView.MyViewFields != null && lightView.MyViewFields.Count > 0)
            {
                foreach (var childField in lightView.MyViewFields)
                {
                    entity.ViewField.Add(LightViewField.ConvertToEntity(childField));
                }
            }
            if (lightView.MyFilter != null)
            {
                entity.Filter = LightFilter.ConvertToEntity(lightView.MyFilter);
            }

            // tell the entity that that was generated here is a fetched entity. This is to make deleting a related entity collection work,
            // i.e. to avoid creating a new lightview in the webservice (in SetLightView) just to delete one that was just turned into an 
            // entity
            CommonEntityBase.SetEntityAsFetched(entity);

            return entity;
        }
    }
}
