/*
 * Holds field metadata as a plain serializable IFieldEntity and converts between that form and
 * FieldEntity. The copy constructor fills it from any IFieldEntity. ConvertToEntity goes the other
 * way: it builds a FieldEntity, force-writes every stored property, adds list values when the
 * source supplies them, and marks the result as fetched. FieldType is not stored but looked up
 * from FieldTypeID on each read. Equality and hashing use only ID.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses           
{      
    [Serializable]
    public class LightField : IFieldEntity
    {
        #region IFieldEntity Members

        public Guid ID
        {
            get;
            set;
        }

        public int FieldTypeID
        {
            get;
            set;
        }

        public Guid Object_ID
        {
            get;
            set;
        }

        public Guid? RelationObjectID
        {
            get;
            set;
        }

        public string RelationName
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public string CodeName
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Only the copy constructor can set this, so after the parameterless constructor it stays
        /// null.
        /// </summary>
        public int? ColumnNumber
        {
            get;
            private set;
        }

        public int? MaxLength
        {
            get;
            set;
        }

        public int? DecimalPlaces
        {
            get;
            set;
        }

        public string DefaultValue
        {
            get;
            set;
        }

        public bool IsSystemField
        {
            get;
            set;
        }

        public bool IsReadOnly
        {
            get;
            set;
        }

        public bool IsNullable
        {
            get;
            set;
        }

        public bool IsActive
        {
            get;
            set;
        }

        public bool CanSearch
        {
            get;
            set;
        }

        public bool? IsUnique
        {
            get;
            set;
        }

        public Guid? LookupDisplayId
        {
            get;
            set;
        }


        public bool IsFieldMap
        {
            get;
            set;
        }

        public string AutoNumFormat 
        { 
            get; 
            set; 
        }

        public string FormulaDataType
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing is cached: every read calls FieldTypeHelper with the current FieldTypeID, so
        /// changing FieldTypeID changes what this returns.
        /// </summary>
        public FieldTypeEntity FieldType
        {
            get
	        {
		         return HelperClasses.FieldTypeHelper.GetFieldType(this.FieldTypeID);
	        }
        }

        #endregion

        #region IFieldEntity Extenstion Members

        /// <summary>
        /// Reading always gives null, so when ConvertToEntity is handed a LightField it adds no
        /// list values; assigning throws NotSupportedException.
        /// </summary>
        public virtual IEnumerable<IFieldListValue> MyFieldListValues
        {
            get
            {
                return null;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Any get or set throws NotSupportedException, even through the IFieldEntity interface, so
        /// code that handles fields generically must not touch this, PicklistType or
        /// AddressHideCountry on a LightField.
        /// </summary>
        public virtual int? VisibleLines
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public virtual int? PicklistType
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public virtual bool? AddressHideCountry
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        public LightField()
        {
        }

        /// <summary>
        /// Copies every stored property; field must not be null, as its first member access would
        /// then throw. List values and the members that throw are not read, and FieldType follows
        /// from the copied FieldTypeID.
        /// </summary>
        public LightField(IFieldEntity field)
        { 
            this.ID = field.ID;
            this.FieldTypeID  = field.FieldTypeID;
            this.Object_ID = field.Object_ID;
            this.RelationObjectID = field.RelationObjectID;
            this.RelationName = field.RelationName;
            this.DisplayName = field.DisplayName;
            this.CodeName = field.CodeName;
            this.ColumnNumber = field.ColumnNumber;
            this.MaxLength = field.MaxLength;
            this.DecimalPlaces = field.DecimalPlaces;
            this.DefaultValue = field.DefaultValue;
            this.IsSystemField = field.IsSystemField;
            this.IsReadOnly = field.IsReadOnly;
            this.IsNullable = field.IsNullable;
            this.IsActive = field.IsActive;
            this.CanSearch = field.CanSearch;
            this.IsUnique = field.IsUnique;
            this.LookupDisplayId = field.LookupDisplayId;
            this.IsFieldMap = field.IsFieldMap;
            this.AutoNumFormat = field.AutoNumFormat;
            this.FormulaDataType = field.FormulaDataType;
            this.Description = field.Description;

        }

        /// <summary>
        /// Accepts any IFieldEntity, not only a LightField. Each field is written with the source
        /// value passed as both arguments of ForcedCurrentValueWrite, and the ID also goes to the
        /// FieldEntity constructor. Example: a source whose MaxLength is 50 yields a MaxLength
        /// field holding 50 in both slots.
        /// </summary>
        public static FieldEntity ConvertToEntity(IFieldEntity lightField)
        {
            FieldEntity field = new FieldEntity(lightField.ID);
            field.Fields[FieldFieldIndex.ID.ToString()].ForcedCurrentValueWrite(lightField.ID, lightField.ID);
            field.Fields[FieldFieldIndex.FieldTypeID.ToString()].ForcedCurrentValueWrite(lightField.FieldTypeID, lightField.FieldTypeID);
            field.Fields[FieldFieldIndex.Object_ID.ToString()].ForcedCurrentValueWrite(lightField.Object_ID, lightField.Object_ID);
            field.Fields[FieldFieldIndex.RelationObjectID.ToString()].ForcedCurrentValueWrite(lightField.RelationObjectID, lightField.RelationObjectID);
            field.Fields[FieldFieldIndex.RelationName.ToString()].ForcedCurrentValueWrite(lightField.RelationName, lightField.RelationName);
            field.Fields[FieldFieldIndex.DisplayName.ToString()].ForcedCurrentValueWrite(lightField.DisplayName, lightField.DisplayName);
            field.Fields[FieldFieldIndex.CodeName.ToString()].ForcedCurrentValueWrite(lightField.CodeName, lightField.CodeName);
            field.Fields[FieldFieldIndex.ColumnNumber.ToString()].ForcedCurrentValueWrite(lightField.ColumnNumber, lightField.ColumnNumber);
            field.Fields[FieldFieldIndex.MaxLength.ToString()].ForcedCurrentValueWrite(lightField.MaxLength, lightField.MaxLength);
            field.Fields[FieldFieldIndex.DecimalPlaces.ToString()].ForcedCurrentValueWrite(lightField.DecimalPlaces, lightField.DecimalPlaces);
            field.Fields[FieldFieldIndex.DefaultValue.ToString()].ForcedCurrentValueWrite(lightField.DefaultValue, lightField.DefaultValue);
            field.Fields[FieldFieldIndex.IsSystemField.ToString()].ForcedCurrentValueWrite(lightField.IsSystemField, lightField.IsSystemField);
            field.Fields[FieldFieldIndex.IsReadOnly.ToString()].ForcedCurrentValueWrite(lightField.IsReadOnly, lightField.IsReadOnly);
            field.Fields[FieldFieldIndex.IsNullable.ToString()].ForcedCurrentValueWrite(lightField.IsNullable, lightField.IsNullable);
            field.Fields[FieldFieldIndex.IsActive.ToString()].ForcedCurrentValueWrite(lightField.IsActive, lightField.IsActive);
            field.Fields[FieldFieldIndex.CanSearch.ToString()].ForcedCurrentValueWrite(lightField.CanSearch, lightField.CanSearch);
            field.Fields[FieldFieldIndex.IsUnique.ToString()].ForcedCurrentValueWrite(lightField.IsUnique, lightField.IsUnique);
            field.Fields[FieldFieldIndex.LookupDisplayId.ToString()].ForcedCurrentValueWrite(lightField.LookupDisplayId, lightField.LookupDisplayId);
            field.Fields[FieldFieldIndex.IsFieldMap.ToString()].ForcedCurrentValueWrite(lightField.IsFieldMap, lightField.IsFieldMap);
            field.Fields[FieldFieldIndex.AutoNumFormat.ToString()].ForcedCurrentValueWrite(lightField.AutoNumFormat, lightField.AutoNumFormat);

            field.Fields[FieldFieldIndex.FormulaDataType.ToString()].ForcedCurrentValueWrite(lightField.FormulaDataType, lightField.FormulaDataType);
            field.Fields[FieldFieldIndex.Description.ToString()].ForcedCurrentValueWrite(lightField.Description, lightField.Description);

            // The null check is needed because a LightField source always returns null here; other
            // implementations may supply values, each converted one by one through
            // LightFieldListValue.ConvertToEntity.
            if (lightField.MyFieldListValues != null)
            {
                foreach (IFieldListValue value in lightField.MyFieldListValues)
                {
                    field.FieldListValue.Add(LightFieldListValue.ConvertToEntity(value));
                }
            }

            // This comes after all fields and list values are written, so the entity is marked as
            // fetched only once it is fully populated.
            CommonEntityBase.SetEntityAsFetched(field);

            return field;
        }

        /// <summary>
        /// Uses only ID, matching Equals; two fields with the same ID but different names hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as-cast means a FieldEntity or any non-LightField with the same ID compares
            // unequal, while a subclass of LightField can compare equal.
            LightField field = obj as LightField;
            if (field == null)
                return false;

            return field.ID == this.ID;
        }
    }
}
