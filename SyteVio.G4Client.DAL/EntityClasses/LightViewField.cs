/*
 * Carries a view field's settings in a serializable form that can be built from any IViewField and
 * turned back into a ViewFieldEntity. The copying constructor does not create its own field
 * object. It looks up an existing one among preloaded objects keyed by object ID, so several view
 * fields can share one IFieldEntity instance. Parent info, by contrast, is copied into a new
 * LightFieldParentInfo. ConvertToEntity goes the other way, converting the field and parent info
 * through their own light classes and marking the result as fetched.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightViewField : IViewField
    {
        public System.Guid ID { get; set; }

        /// <summary>
        /// Reads and writes through MyField, which the default constructor leaves null; with no
        /// MyField, both the getter and the setter throw NullReferenceException.
        /// </summary>
        public System.Guid FieldID { get { return MyField.ID; } set { MyField.ID = value; } }

        public short FieldOrder { get; set; }

        public String SortDirection { get; set; }

        public String Type { get; set; }

        public Nullable<System.Guid> RelatedFieldId { get; set; }

        public Nullable<int> Width { get; set; }

        public Nullable<System.Guid> FieldParentInfoId
        {
            get
            {
                // Gives null when no parent info is attached.
                return MyFieldParentInfo != null ? (Nullable<System.Guid>)MyFieldParentInfo.ID : null;
            }
            set
            {
                // Setting needs attached parent info; create one with CreateFieldParentInfo and
                // assign it to MyFieldParentInfo first.
                if (MyFieldParentInfo == null)
                {
                    throw new InvalidOperationException();
                }
                // Setting null stores Guid.Empty, so the getter then returns Guid.Empty, not null.
                MyFieldParentInfo.ID = value ?? Guid.Empty;
            }
        }

        public IFieldParentInfo MyFieldParentInfo { get; set; }

        public IFieldEntity MyField { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public LightViewField() { }

        /// <summary>
        /// Constructor accepts the IViewField as parameter
        /// </summary>
        public LightViewField(IViewField viewField, IDictionary<Guid, LightObject2> allObjectFields)
        {
            this.ID = viewField.ID;
            this.FieldOrder = viewField.FieldOrder;
            this.SortDirection = viewField.SortDirection;
            this.Type = viewField.Type;
            this.RelatedFieldId = viewField.RelatedFieldId;
            this.Width = viewField.Width;
            if (viewField.MyField != null)
            {
                // allObjectFields must hold an entry for the field's Object_ID, otherwise the
                // indexer throws KeyNotFoundException.
                LightObject2 lightObj = allObjectFields[viewField.MyField.Object_ID];
                // First throws InvalidOperationException when no field of that object has the view
                // field's FieldID.
                this.MyField = lightObj.MyFields.First(f => (f.ID == viewField.FieldID));
            }
            if (viewField.MyFieldParentInfo != null)
            {
                this.MyFieldParentInfo = new LightFieldParentInfo(viewField.MyFieldParentInfo);
            }
        }

        /// <summary>
        /// Returns a new, empty parent info without attaching it; the caller must assign it to
        /// MyFieldParentInfo.
        /// </summary>
        public IFieldParentInfo CreateFieldParentInfo()
        {
            return new LightFieldParentInfo();
        }

        public static ViewFieldEntity ConvertToEntity(IViewField lightVF)
        {
            var entity = new ViewFieldEntity(lightVF.ID)
            {
                FieldOrder = lightVF.FieldOrder,
                SortDirection = lightVF.SortDirection,
                Type = lightVF.Type,
                RelatedFieldId = lightVF.RelatedFieldId,
                Width = lightVF.Width
            };

            // When the field or the parent info is missing, the matching relation on the entity is
            // left unset.
            if (lightVF.MyField != null)
            {
                entity.Field = LightField.ConvertToEntity(lightVF.MyField);
            }
            if (lightVF.MyFieldParentInfo != null)
            {
                entity.FieldParentInfo = LightFieldParentInfo.ConvertToEntity(lightVF.MyFieldParentInfo);
            }

            // tell the entity that that was generated here is a fetched entity. This is to make deleting a related entity collection work,
            // i.e. to avoid creating a new lightview in the webservice (in SetLightView) just to delete one that was just turned into an 
            // entity
            CommonEntityBase.SetEntityAsFetched(entity);

            return entity;
        }
    }
}
