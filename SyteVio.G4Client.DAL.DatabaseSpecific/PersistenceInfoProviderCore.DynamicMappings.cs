/*
 * Registers table and column mappings with the LLBLGen persistence provider base in two ways. The
 * fixed Init...EntityMappings methods each declare one entity in the G4Template catalog, then add
 * its columns, and each element's declared field count equals the number of column calls that
 * follow. The dynamic part builds mappings at run time from IObjectEntity and IFieldEntity
 * metadata. AddObjectMapping removes any mapping stored under the derived entity name, declares
 * the element, then passes each field to AddFieldMapping. AddFieldMapping turns the field metadata
 * into a SqlDbType code, a .NET Type, a length and a scale/precision pair. RemoveObjectMapping and
 * ContainsEntity work on the _mappings store, which is keyed by entity name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using System.Linq;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// Class which implements a persistence info provider which sets up all the objects containing persistence mapping info for the raw typed datasets we have.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
        /// <summary>
        /// Reflection handle to the non-public instance field _elementMappings declared on
        /// PersistenceInfoProviderBase. It is looked up once, when the class is first used, and
        /// GetField returns null rather than throwing if the base type has no such field.
        /// </summary>
        private static System.Reflection.FieldInfo _fieldInfo = typeof(PersistenceInfoProviderBase).GetField("_elementMappings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		#region Entity mappings

        /// <summary>Initializes the PersistenceInfo objects, per entity</summary>
        void InitViewProfileEntityMappings()
        {
            // Declares ViewProfileEntity as table Framework.ViewProfile in catalog G4Template with
            // 5 field slots, one for each of the five column calls below; the slot each column
            // fills comes from its ViewProfileFieldIndex value.
            this.AddElementMapping("ViewProfileEntity", @"G4Template", "Framework", "ViewProfile", 5);
            // The arguments run in this order: entity name, field name, source column name, column
            // nullability, SqlDbType as int, max length, scale, precision, identity flag, identity
            // expression, type converter (none here), .NET type and field index. Fixed-size types
            // such as uniqueidentifier pass 0 for length, scale and precision.
            this.AddElementFieldMapping("ViewProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewProfileFieldIndex.ID);
            this.AddElementFieldMapping("ViewProfileEntity", "ViewID", "ViewID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewProfileFieldIndex.ViewID);
            this.AddElementFieldMapping("ViewProfileEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewProfileFieldIndex.ProfileID);
            this.AddElementFieldMapping("ViewProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)ViewProfileFieldIndex.CreatedDate);
            // A Timestamp column is mapped to byte[] and is never nullable in these fixed
            // mappings.
            this.AddElementFieldMapping("ViewProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Byte[]), (int)ViewProfileFieldIndex.RowVersion);
        }
        
        /// <summary>Initializes the PersistenceInfo objects, per entity</summary>
        void InitViewUserDefaultEntityMappings()
        {
            // ViewUserDefaultEntity gets 9 slots, matching the nine column calls below; the audit
            // columns CreatedByUserID through ModifiedDate sit before RowVersion.
            this.AddElementMapping("ViewUserDefaultEntity", @"G4Template", "Framework", "ViewUserDefault", 9);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.ID);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "UserID", "UserID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.UserID);
            // The field and column names are both Object_ID with the underscore, so the entity
            // field name has to keep the database spelling.
            this.AddElementFieldMapping("ViewUserDefaultEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.Object_ID);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "ViewID", "ViewID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.ViewID);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.CreatedByUserID);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)ViewUserDefaultFieldIndex.CreatedDate);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)ViewUserDefaultFieldIndex.ModifiedByUserID);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)ViewUserDefaultFieldIndex.ModifiedDate);
            this.AddElementFieldMapping("ViewUserDefaultEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Byte[]), (int)ViewUserDefaultFieldIndex.RowVersion);
        }
        
        /// <summary>Initializes the PersistenceInfo objects, per entity</summary>
        void InitWorkFlowEntityMappings()
        {
            // WorkFlowEntity has 22 slots here; every column call below supplies its own
            // WorkFlowFieldIndex value, so adding a column means raising this count as well.
            this.AddElementMapping("WorkFlowEntity", @"G4Template", "Framework", "WorkFlow", 22);
            this.AddElementFieldMapping("WorkFlowEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowFieldIndex.ID);
            this.AddElementFieldMapping("WorkFlowEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowFieldIndex.Object_Id);
            // NVarChar with max length 100, passed in the length slot; scale and precision stay 0
            // for text.
            this.AddElementFieldMapping("WorkFlowEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.String), (int)WorkFlowFieldIndex.Name);
            // BusinessProcessId passes true for nullability but keeps typeof(System.Guid), so null
            // handling depends on the flag and not on a Nullable<Guid> type.
            this.AddElementFieldMapping("WorkFlowEntity", "BusinessProcessId", "BusinessProcessId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowFieldIndex.BusinessProcessId);
            this.AddElementFieldMapping("WorkFlowEntity", "IsSystem", "IsSystem", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.IsSystem);
            this.AddElementFieldMapping("WorkFlowEntity", "OnInsert", "OnInsert", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnInsert);
            this.AddElementFieldMapping("WorkFlowEntity", "OnUpdate", "OnUpdate", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnUpdate);
            this.AddElementFieldMapping("WorkFlowEntity", "OnDelete", "OnDelete", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnDelete);
            this.AddElementFieldMapping("WorkFlowEntity", "OnCriteriaMeet", "OnCriteriaMeet", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnCriteriaMeet);
            this.AddElementFieldMapping("WorkFlowEntity", "OnCustomButtonClick", "OnCustomButtonClick", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnCustomButtonClick);
            // Frequency is a Bit column mapped to bool, while Frequency2 further down is an Int
            // column.
            this.AddElementFieldMapping("WorkFlowEntity", "Frequency", "Frequency", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.Frequency);
            this.AddElementFieldMapping("WorkFlowEntity", "Active", "Active", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.Active);
            this.AddElementFieldMapping("WorkFlowEntity", "LastTriggered", "LastTriggered", true, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)WorkFlowFieldIndex.LastTriggered);
            this.AddElementFieldMapping("WorkFlowEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 400, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.String), (int)WorkFlowFieldIndex.Description);
            this.AddElementFieldMapping("WorkFlowEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)WorkFlowFieldIndex.CreatedDate);
            this.AddElementFieldMapping("WorkFlowEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowFieldIndex.CreatedByUserId);
            this.AddElementFieldMapping("WorkFlowEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)WorkFlowFieldIndex.ModifiedDate);
            this.AddElementFieldMapping("WorkFlowEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowFieldIndex.ModifiedByUserID);
            this.AddElementFieldMapping("WorkFlowEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Byte[]), (int)WorkFlowFieldIndex.RowVersion);
            this.AddElementFieldMapping("WorkFlowEntity", "OnTime", "OnTime", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.OnTime);
            // An Int column carries 10 in the precision slot and 0 for scale, the usual digit
            // count for a 32-bit int.
            this.AddElementFieldMapping("WorkFlowEntity", "Frequency2", "Frequency2", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, string.Empty, null, typeof(System.Int32), (int)WorkFlowFieldIndex.Frequency2);
            this.AddElementFieldMapping("WorkFlowEntity", "IsSynchronous", "IsSynchronous", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Boolean), (int)WorkFlowFieldIndex.IsSynchronous);
        }
        
        /// <summary>Initializes the PersistenceInfo objects, per entity</summary>
        void InitWorkflowErrorOccuranceEntityMappings()
        {
            // This entity is placed in the KB schema rather than Framework, still in catalog
            // G4Template, with 11 slots.
            this.AddElementMapping("WorkflowErrorOccuranceEntity", @"G4Template", "KB", "WorkflowErrorOccurance", 11);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.ID);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "ErrorID", "ErrorID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.ErrorID);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "WorkflowId", "WorkflowId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.WorkflowId);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "RuleId", "RuleId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.RuleId);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "RuleFilterId", "RuleFilterId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.RuleFilterId);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "ActionId", "ActionId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.ActionId);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "ActionFilterId", "ActionFilterId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.ActionFilterId);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "TemplateId", "TemplateId", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkflowErrorOccuranceFieldIndex.TemplateId);
            // StackTrace and Description below are nullable VarChar columns with max length 8000,
            // the only columns in this file that use VarChar.
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "StackTrace", "StackTrace", true, (int)SqlDbType.VarChar, 8000, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.String), (int)WorkflowErrorOccuranceFieldIndex.StackTrace);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)WorkflowErrorOccuranceFieldIndex.CreatedDate);
            this.AddElementFieldMapping("WorkflowErrorOccuranceEntity", "Description", "Description", true, (int)SqlDbType.VarChar, 8000, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.String), (int)WorkflowErrorOccuranceFieldIndex.Description);
        }

        /// <summary>Initializes the PersistenceInfo objects, per entity</summary>
        void InitWorkFlowHistoryEntityMappings()
        {
            // WorkFlowHistoryEntity has 6 slots; TransactionID is the only nullable one of the
            // six.
            this.AddElementMapping("WorkFlowHistoryEntity", @"G4Template", "Framework", "WorkFlowHistory", 6);
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowHistoryFieldIndex.ID);
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "WorkFlowId", "WorkFlowId", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowHistoryFieldIndex.WorkFlowId);
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "RecordId", "RecordId", false, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowHistoryFieldIndex.RecordId);
            // TransactionType is stored as a plain Int with precision 10.
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "TransactionType", "TransactionType", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, string.Empty, null, typeof(System.Int32), (int)WorkFlowHistoryFieldIndex.TransactionType);
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.DateTime), (int)WorkFlowHistoryFieldIndex.CreatedDate);
            this.AddElementFieldMapping("WorkFlowHistoryEntity", "TransactionID", "TransactionID", true, (int)SqlDbType.UniqueIdentifier, 0, ((byte)(0)), ((byte)(0)), false, string.Empty, null, typeof(System.Guid), (int)WorkFlowHistoryFieldIndex.TransactionID);
        }

		#endregion

		#region Dynamic object mappings

        /// <summary>
        /// Builds a mapping for a table that is described by metadata at run time. The element is
        /// named after the table, the catalog is the caller's dbName, and one field mapping is
        /// added for each entry in MyFields.
        /// </summary>
        public void AddObjectMapping(SyteVio.G4Client.DAL.EntityClasses.IObjectEntity objectEntity, string dbName)
        {
            // The entity name is the table name plus the suffix Entity: table Customer gives
            // CustomerEntity. RemoveObjectMapping and ContainsEntity take this same key.
            var entityName = objectEntity.TableName + "Entity";
            // Drops any mapping stored under this name before the element is declared again, so
            // calling this method again for the same table, for example after its fields change,
            // starts from a removed entry rather than from the old one.
            this.RemoveObjectMapping(entityName);

            // Uses dbName as catalog and the object's SchemaName and TableName as schema and
            // table. The field count is however many entries MyFields yields at this moment, and
            // the loop below enumerates MyFields a second time.
            this.AddElementMapping(entityName, dbName, objectEntity.SchemaName, objectEntity.TableName,
                                   objectEntity.MyFields.Count());
            foreach (var field in objectEntity.MyFields)
            {
                // The field's slot index comes from its ColumnNumber inside AddFieldMapping, not
                // from its position in MyFields, so the order of this loop does not decide the
                // indexes.
                this.AddFieldMapping(entityName, field);
            }
        }

        /// <summary>
        /// Converts one field's metadata into a column mapping. It chooses the SqlDbType and the
        /// .NET type name, wraps value types in Nullable when the field is nullable, and resolves
        /// the Type. It then picks length, scale and precision depending on whether DecimalPlaces
        /// is set. A failed enum parse, an unresolved type name or a null ColumnNumber raises an
        /// exception before any mapping for the field is added.
        /// </summary>
        public void AddFieldMapping(string entityName, SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field)
        {
            // Starts at -1, but both branches below assign it, so -1 does not reach the mapping
            // call.
            int sqlDbType = -1;
            string fieldType;
            // Formula fields take both their .NET type name and their database type from
            // FormulaDataType. Every other field takes them from its FieldType metadata.
            if (field.FieldTypeID == SyteVio.G4Client.G4Shared.EnumFieldType.Formula)
            {
                fieldType = field.FormulaDataType;
                // ConvertDataType.GetSQLDataType turns the formula's type name into a database
                // type name. Enum.Parse then matches that name to a SqlDbType member, ignoring
                // case, and throws ArgumentException if no member matches.
                sqlDbType =
                    (int)
                    Enum.Parse(typeof(SqlDbType), ConvertDataType.GetSQLDataType(field.FormulaDataType), true);
            }
            else
            {
                // ActualType is the .NET type name that Type.GetType resolves further down.
                fieldType = field.FieldType.ActualType;
                // Removes every lowercase "max" from the database type name before it is parsed.
                // Replace is case-sensitive, so an uppercase MAX would stay in the name.
                var dbType = field.FieldType.DatabaseType.Replace("max", "");
                // The parse ignores case, so "nvarchar" and "NVarChar" both give
                // SqlDbType.NVarChar; a name that matches no member throws ArgumentException.
                sqlDbType = (int)Enum.Parse(typeof(SqlDbType), dbType, true);
            }
            // Value types are wrapped when the field is nullable. For example, System.Int32
            // becomes System.Nullable`1[System.Int32], which Type.GetType resolves to int?.
            // System.String and System.Byte[] are left unchanged because they are reference types
            // and already accept null.
            if (field.IsNullable && fieldType != "System.String" && fieldType != "System.Byte[]") 
                fieldType = "System.Nullable`1[" + fieldType + "]";

            // Type.GetType returns null for a name it cannot resolve, for example a type outside
            // the core library given without its assembly name.
            var type = Type.GetType(fieldType);
            if (type == null)
            {
                // Stops with the unresolved type name in the message; no mapping for this field
                // has been registered at this point.
                throw new ArgumentNullException("Incorrect fieldType:  "+fieldType);
            }
            // This value is used only in the branch where DecimalPlaces is null, so there it is 0.
            int decimalPlace = field.DecimalPlaces ?? 0;
            // A null MaxLength counts as a length of 0.
            int length = field.MaxLength ?? 0;
            // Lengths above 4000 are mapped as 0. A field with MaxLength 8000 registers length 0,
            // while a field with MaxLength 4000 keeps 4000.
            if(length>4000)
            {
              length = 0;  
            }
            // Fields without DecimalPlaces register their length with scale and precision 0.
            // Fields with DecimalPlaces register length 0 and carry their digit counts in scale
            // and precision instead.
            if (field.DecimalPlaces == null)
            {             
                try
                {
                    // ColumnNumber.Value throws if ColumnNumber is null. In this branch that
                    // exception, like any other from the mapping call, is passed on to the caller.
                    this.AddElementFieldMapping(entityName, field.CodeName, field.CodeName,
                                                field.IsNullable, sqlDbType, length, 0, (byte)decimalPlace,
                                                false, string.Empty, null, type, field.ColumnNumber.Value);
                }
                catch (Exception )
                {
                    // Rethrows without wrapping, so the caller receives the original exception
                    // with its original stack trace.
                    throw;
                }
            }
            else
            {
                // Precision is MaxLength plus DecimalPlaces: MaxLength 10 with DecimalPlaces 2
                // gives precision 12 and scale 2. The sum is cast to byte, the type of the
                // precision slot.
                byte length2 =(byte)((field.MaxLength ?? 0)+(field.DecimalPlaces ?? 0));

                if(length2>4000)
                {
                    length2 = 0;  
                }
                // The max length slot is fixed at 0 here, so the size of a decimal field is
                // carried only by scale and precision. The field index again comes from
                // ColumnNumber.Value.
                this.AddElementFieldMapping(entityName, field.CodeName, field.CodeName,
                   field.IsNullable, sqlDbType, 0, (byte)(field.DecimalPlaces ?? 0), length2,
                   false, string.Empty, null, type, field.ColumnNumber.Value);
            }
        }

        /// <summary>
        /// Takes the full name with the Entity suffix, as AddObjectMapping builds it, and removes
        /// that key from _mappings.
        /// </summary>
        public void RemoveObjectMapping(string entityName)
        {
            this._mappings.Remove(entityName);
        }

        public bool ContainsEntity(string entityName)
        {
            // Looks up the same key that RemoveObjectMapping removes, so after a removal this
            // returns false for that name.
            return this._mappings.Contains(entityName);
        }
	    #endregion
    }
}
