/*
 * Holds a serializable, detached copy of an object definition and its fields, and rebuilds an
 * ObjectEntity from such a copy. The constructor copies the scalar columns, wraps each FieldEntity
 * in a LightField and derives IsPlannerObject. ConvertToObject writes the values back into a new
 * ObjectEntity, adds the converted fields and sharing, and then clears every change flag so the
 * result reads as unmodified. Equality and hashing depend only on ID.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Object Core Class
    /// </summary>
    /// 
    [Serializable]
    public class LightObject : IObjectEntity
    {
        #region Properties
        /// <summary>
        ///  Property for  ID
        ///  </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///  Property for  Name
        ///  </summary>
        public string Name { get; set; }

        /// <summary>
        ///  Property for  PluralName
        ///  </summary>
        public string PluralName { get; set; }

        /// <summary>
        ///  Property for  SchemaName
        ///  </summary>
        public string SchemaName { get; set; }

        /// <summary>
        ///  Property for  TableName
        ///  </summary>
        public string TableName { get; set; }

        /// <summary>
        ///  Property for  Number
        ///  </summary>
        public int Number { get; private set; }

        /// <summary>
        ///  Property for  ServiceId
        ///  </summary>
        public Nullable<Guid> ServiceId { get; set; }

        /// <summary>
        ///  Property for  ObjectType
        ///  </summary>
        public int ObjectType { get; set; }

        /// <summary>
        ///  Property for  AccessLevel
        ///  </summary>
        public int AccessLevel { get; set; }

        /// <summary>
        ///  Property for  AllowCustomFields
        ///  </summary>
        public bool AllowCustomFields { get; set; }

        /// <summary>
        /// This is filled by ConvertToLightFields with LightField wrappers, and
        /// ConvertFieldsToEntity reads it back.
        /// </summary>
        public IEnumerable<IFieldEntity> MyFields { get; set; }

        public virtual bool AllowOnlyOneRecord { get; set; }

        public virtual bool IsPage { get; set; }

        public virtual bool EnableCloning { get; set; }

        public virtual bool EnableTemplating { get; set; }

        public virtual bool EnableSocialSharing { get; set; }

        public virtual string Description { get; set; }

        public IObjectSharing MyObjectSharing { get; set; }


        /// <summary>
        /// This can only be set by the entity constructor, so an instance built any other way,
        /// including by Clone, has it false.
        /// </summary>
        public bool IsPlannerObject { get; private set; }

        public string ClientTableName { get; set; }
        public string ImgResName { get; set; }

        public bool IsDeployed { get; set; }

        public string RelationshipName { get; set; }

        public IFieldEntity RelatedField { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LightObject()
        {
        }
        public LightObject(ObjectEntity obj)
        {
            ID = obj.ID;
            Name = obj.Name;
            PluralName = obj.PluralName;
            SchemaName = obj.SchemaName;
            TableName = obj.TableName;
            Number = obj.Number;
            ServiceId = obj.ServiceId;
            ObjectType = obj.ObjectType;
            AccessLevel = obj.AccessLevel;
            AllowCustomFields = obj.AllowCustomFields;
            ClientTableName = obj.ClientTableName;
            ImgResName = obj.ImgResName;
            IsDeployed = obj.IsDeployed;
            // This virtual call runs inside the constructor, so an override in a subclass executes
            // before that subclass's own constructor body.
            ConvertToLightFields(obj);
            // This is true when the entity has at least one PlannerObject row; with 0 rows it is
            // false.
            IsPlannerObject = obj.PlannerObject.Count > 0;
        }
        #endregion
        #region Method
        /// <summary>
        /// Convert to light field
        /// </summary>
        /// <param name="obj"></param>
        public virtual void ConvertToLightFields(ObjectEntity obj)
        {
            // Each call builds a fresh list and replaces MyFields, so calling it twice does not
            // add the fields twice.
            List<IFieldEntity> IFieldEntities = new List<IFieldEntity>();
            foreach (FieldEntity field in obj.Field)
            {
                IFieldEntities.Add(new LightField(field));
            }
            this.MyFields = IFieldEntities;
        }
        public virtual void ConvertFieldsToEntity(ObjectEntity obj)
        {
            // MyFields must not be null here, because a foreach over null throws; ConvertToObject
            // checks for null before it calls this.
            foreach (IFieldEntity LightFieldEntities in this.MyFields)
            {
                obj.Field.Add(LightField.ConvertToEntity(LightFieldEntities));
            }
        }

        /// <summary>
        /// Convert To Entity
        /// </summary>
        /// <param name="lightObject"></param>
        /// <returns></returns>
        public static ObjectEntity ConvertToObject(IObjectEntity lightObject)
        {
            // Marking the entity as not new and as Fetched makes it represent an existing row, and
            // ForcedCurrentValueWrite sets each field's current value and its database value to
            // the same thing.
            ObjectEntity obj = new ObjectEntity(lightObject.ID);
            obj.IsNew = false;
            obj.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;
            obj.Fields["ID"].ForcedCurrentValueWrite(lightObject.ID, lightObject.ID);
            obj.Fields["Name"].ForcedCurrentValueWrite(lightObject.Name, lightObject.Name);
            obj.Fields["PluralName"].ForcedCurrentValueWrite(lightObject.PluralName, lightObject.PluralName);
            obj.Fields["SchemaName"].ForcedCurrentValueWrite(lightObject.SchemaName, lightObject.SchemaName);
            obj.Fields["TableName"].ForcedCurrentValueWrite(lightObject.TableName, lightObject.TableName);
            obj.Fields["Number"].ForcedCurrentValueWrite(lightObject.Number, lightObject.Number);
            obj.Fields["ServiceId"].ForcedCurrentValueWrite(lightObject.ServiceId, lightObject.ServiceId);
            obj.Fields["ObjectType"].ForcedCurrentValueWrite(lightObject.ObjectType, lightObject.ObjectType);
            obj.Fields["AccessLevel"].ForcedCurrentValueWrite(lightObject.AccessLevel, lightObject.AccessLevel);
            obj.Fields["AllowCustomFields"].ForcedCurrentValueWrite(lightObject.AllowCustomFields, lightObject.AllowCustomFields);
            obj.Fields["ClientTableName"].ForcedCurrentValueWrite(lightObject.ClientTableName, lightObject.ClientTableName);
            obj.Fields["ImgResName"].ForcedCurrentValueWrite(lightObject.ImgResName, lightObject.ImgResName);
            obj.Fields["IsDeployed"].ForcedCurrentValueWrite(lightObject.IsDeployed, lightObject.IsDeployed);
            // The cast means any IObjectEntity that is not a LightObject and has a non-null
            // MyFields throws InvalidCastException.
            if (lightObject.MyFields != null)
            {
                ((LightObject)lightObject).ConvertFieldsToEntity(obj);
            }
            if (lightObject.MyObjectSharing != null)
            {
                obj.ObjectSharing = LightObjectSharing.ConvertToEntity(lightObject.MyObjectSharing);
            }
            // This must come after every write and child addition above, so that all the fields
            // and the entity report no pending changes.
            for (int i = 0; i < obj.Fields.Count; i++)
            {
                obj.Fields[i].IsChanged = false;
            }
            obj.IsDirty = false;
            // The converted sharing is also flagged as not new, so it is treated as existing along
            // with its parent.
            if (obj.ObjectSharing != null)
            {
                obj.ObjectSharing.IsNew = false;
            }
            return obj;
        }

        /// <summary>
        /// Makes a shallow copy of the scalar values; the clone shares the same MyFields sequence
        /// rather than a copy of it, and MyObjectSharing, Description and the virtual flags are not
        /// copied.
        /// </summary>
        public LightObject Clone()
        {
            return new LightObject()
            {
                ID = this.ID, 
                Name = this.Name,
                PluralName = this.PluralName,
                SchemaName = this.SchemaName,
                TableName = this.TableName, 
                Number = this.Number,
                ServiceId = this.ServiceId,
                ObjectType = this.ObjectType,
                AccessLevel = this.AccessLevel,
                AllowCustomFields = this.AllowCustomFields, 
                ClientTableName = this.ClientTableName,
                ImgResName = this.ImgResName,
                IsDeployed = this.IsDeployed,
                MyFields = this.MyFields
            };
        }
        #endregion
        #region System Method
        /// <summary>
        /// The hash uses only ID, which matches Equals, so two instances with the same ID land in
        /// the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            LightObject objectEntity = obj as LightObject;
            if (objectEntity == null)
            {
                return false;
            }
            // Only ID is compared: two LightObjects with equal IDs but different Names are equal,
            // and a non-LightObject argument returns false.
            return (objectEntity.ID == this.ID);
        }
        #endregion
    }
}
