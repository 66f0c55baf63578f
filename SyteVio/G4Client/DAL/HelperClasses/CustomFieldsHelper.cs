/*
 * Adds runtime field definitions, built from FieldEntity records, to the LLBLGen field info
 * provider singleton so an entity gains extra fields. It can also read those mappings back or
 * remove them. The TranslateToFieldInfo overloads all lead to one method. That method first makes
 * sure FieldTypeHelper holds the field types, then walks the fields by ColumnNumber, works out
 * each field's CLR type and flags, and adds only the fields the entity lacks. It then uses
 * reflection on non-public FieldInfoProviderBase members to run PostProcessInfo on the entity's
 * element field infos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using System.Reflection;
using System.Collections;
using SyteVio.G4Client.DAL.RelationClasses;
using System.Linq;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// The custome fields helper is a static class that perform mapping FieldEntity objects to the FieldInfo of any entities.
    /// </summary>
    public static class CustomFieldsHelper
    {
        #region Fields

        // Fields in FieldInfoProviderBase reference
        private static FieldInfo _fieldInfo = typeof(FieldInfoProviderBase).GetField("_elementFieldInfos",
            BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// The field above and this method are non-public FieldInfoProviderBase members looked up
        /// once by name; TranslateToFieldInfo and RemoveFieldMapping use them directly.
        /// </summary>
        private static MethodInfo _methodInfo = typeof(FieldInfoProviderBase).GetMethod("GetElementFieldInfos",
            BindingFlags.NonPublic | BindingFlags.Instance);

        #endregion

        #region Methods

        /// <summary>
        /// Returns the List of FieldInfos associated with the passed Entity
        /// </summary>
        /// <param name="entityName">The Name of the Entity Class</param>
        /// <returns>A List of FieldInfos</returns>
        public static List<IFieldInfo> GetFieldInfo(string entityName)
        {
            var provider = (FieldInfoProviderCore)FieldInfoProviderSingleton.GetInstance();
            // If the provider returns null, the caller gets null rather than an empty list;
            // otherwise the array is copied into a new list, so edits to the list leave the
            // provider untouched.
            var array = provider.GetFieldInfos(entityName);
            if (array != null)
            {
                return new List<IFieldInfo>(array);
            }
            return null;
        }

        /// <summary>
        /// Translates a set of FieldEntity objects to FieldInfo's for egnine level field mapping.
        /// </summary>
        /// <param name="entityName">The full name of the Entity Class we want to map the fields of</param>
        /// <param name="fields">An EntityCollection of FieldEntities</param>
        public static void TranslateToFieldInfo(string entityName, EntityCollection<FieldEntity> fields)
        {
            
            TranslateToFieldInfo(entityName, fields.Cast<IFieldEntity>());
        }

        public static void TranslateToFieldInfo(string entityName, IEnumerable<IFieldEntity> fields)
        {
            TranslateToFieldInfo(entityName,fields,null);

        }

        public static void TranslateToFieldInfo(string entityName, IEnumerable<IFieldEntity> fields, EntityCollection<FieldTypeEntity> allFieldTypes )
        {
            // A supplied collection always replaces what FieldTypeHelper holds; without one, all
            // field types are fetched by ascending ID only if the helper was never initialized.
            if (allFieldTypes != null)
                FieldTypeHelper.SetFieldTypes(allFieldTypes);

            if (!FieldTypeHelper.IsInitialized)
            {
                var fieldTypes = new EntityCollection<FieldTypeEntity>();
                var sort = new SortExpression(FieldTypeFields.ID | SortOperator.Ascending);
                fieldTypes = DataManager.Instance.FetchEntityCollection(fieldTypes, null, sort, null) as EntityCollection<FieldTypeEntity>;
                FieldTypeHelper.SetFieldTypes(fieldTypes);
            }
            
            // Counts every field with a ColumnNumber in sorted order, including fields already
            // mapped, so columns 1, 2, 5 get indexes 0, 1, 2.
            int fieldIndex = 0;
            var provider = (FieldInfoProviderCore)FieldInfoProviderSingleton.GetInstance();
            // "Contact" becomes "ContactEntity" while "ContactEntity" stays as is, so both
            // spellings reach the same provider key.
            if (!entityName.EndsWith("Entity"))
            {
                entityName += "Entity";
            }
            var fieldIndexes = provider.GetFieldIndexes(entityName);
            foreach (var field in fields.OrderBy(f => f.ColumnNumber))
            {
                if (field.ColumnNumber != null)
                {
                    String fieldType;
                    // Type ID 20 takes its type name from FormulaDataType; every other field reads
                    // it from its FieldType entity.
                    if(field.FieldTypeID == 20)
                        fieldType = field.FormulaDataType;
                    else
                        fieldType = field.FieldType.ActualType;
                    // "System.Int32" becomes "System.Nullable`1[System.Int32]", which Type.GetType
                    // resolves to int?; string and byte array already accept null and are left
                    // alone.
                    if (field.IsNullable && fieldType != "System.String" && fieldType != "System.Byte[]")
                    {
                        fieldType = "System.Nullable`1[" + fieldType + "]";
                    }
                    var type = Type.GetType(fieldType);
                    var name = field.CodeName.ToLower();
                    bool pk = name == "id";
                    // Special cases for non-custom fields
                    var readOnly = field.IsReadOnly;
                    // These system names and type ID 1 are writable whatever IsReadOnly says, and
                    // only a code name of "id" in any case is the key.
                    if (name == "createdbyuserid" || name == "modifiedbyuserid" || name == "id" || name == "createddate" || name == "modifieddate" || name == "recordname")
                    {
                        readOnly = false;
                    }
                    if (field.FieldTypeID == 1)
                    {
                        readOnly = false;
                    }
                    // A type ID 24 field with no or zero MaxLength gets 4000000, written into the
                    // FieldEntity itself.
                    bool text = (field.FieldTypeID == 24);
                    if (text && (!field.MaxLength.HasValue || field.MaxLength == 0))
                    {
                        field.MaxLength = 4000000;
                    }
                    // A code name the provider already knows is not added again, so repeated calls
                    // add only new fields.
                    if (fieldIndexes == null || !fieldIndexes.ContainsKey(field.CodeName))
                    {
                        // Decimal places is null for the case of a date field
                        if (field.DecimalPlaces == null)
                        {
                            provider.AddElementFieldInfo(
                                entityName,
                                field.CodeName,
                                type,
                                pk,
                                (field.RelationObjectID != null),
                                readOnly,
                                field.IsNullable,
                                fieldIndex,
                                field.MaxLength ?? 0,
                                0,
                                0);
                        }
                        else
                        {
                            // Here length is 0, scale is DecimalPlaces and precision is MaxLength
                            // plus DecimalPlaces as a byte: MaxLength 10, DecimalPlaces 2 gives
                            // scale 2, precision 12.
                            provider.AddElementFieldInfo(entityName,
                                field.CodeName,
                                type,
                                pk,
                                (field.RelationObjectID != null),
                                readOnly,
                                field.IsNullable,
                                fieldIndex,
                                0,
                                (byte)(field.DecimalPlaces ?? 0),
                                (byte)((field.MaxLength ?? 0) + field.DecimalPlaces ?? 0));
                        }
                    }
                    fieldIndex++;
                }
            }
                // Runs after all fields are added, even if none were new, and PostProcessInfo is
                // only called when the provider returns element infos for the entity.
                object instance = _methodInfo.Invoke(provider, new object[] { entityName });
                {
                    if (instance != null)
                    {
                        MethodInfo method = instance.GetType().GetMethod("PostProcessInfo", BindingFlags.Instance | BindingFlags.NonPublic);
                        method.Invoke(instance, null);
                    }
                }
        }

        /// <summary>
        /// Removes the mapping for the specified entity from the field info provider. 
        /// </summary>
        /// <param name="entityName">The full name of the Entity Class we want to unmap</param>
        public static void RemoveFieldMapping(string entityName)
        {
            if (!entityName.EndsWith("Entity"))
            {
                entityName += "Entity";
            }

            var provider = (FieldInfoProviderBase)FieldInfoProviderSingleton.GetInstance();
            // Drops the entity's whole entry from the provider's private dictionary, so every
            // field info stored under that name goes.
            var dict = _fieldInfo.GetValue(provider) as IDictionary;
            dict.Remove(entityName);
        }

        #endregion
    }

}
