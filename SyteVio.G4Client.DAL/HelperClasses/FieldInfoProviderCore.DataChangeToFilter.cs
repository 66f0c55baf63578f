/*
 * Records LLBLGen Pro field metadata for a group of entities, running from data-change tracking
 * rows through field definitions to saved filters. Each private Init method covers one entity and
 * makes one AddElementFieldInfo call per field. Each call passes the entity name, the field name
 * and the .NET type, then the primary-key, foreign-key, read-only and nullable flags, the field's
 * slot taken from that entity's own FieldIndex enum, and finally the maximum length, scale and
 * precision. The methods read nothing and return nothing. Their only effect is what the base class
 * records for each call.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    public partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>Initializes the FieldInfoProvider for the type 'DataChangeEntity'.</summary>
        private void InitDataChangeEntityInfos()
        {
            // Integer key pattern: primary key, not a foreign key, flagged read-only, not
            // nullable, with length and scale 0 and precision 10. Ten is the digit count of
            // Int32.MaxValue (2147483647). The (int) cast turns the enum member into the field's
            // slot, so the string name and the enum member have to refer to the same field.
            base.AddElementFieldInfo("DataChangeEntity", "ID", typeof(System.Int32), true, false, true, false, (int)DataChangeFieldIndex.ID, 0, 0, 10);
            // Object_ID is a required Guid here and is not flagged as a foreign key. The offline
            // entity below registers the same name as nullable.
            base.AddElementFieldInfo("DataChangeEntity", "Object_ID", typeof(System.Guid), false, false, false, false, (int)DataChangeFieldIndex.Object_ID, 0, 0, 0);
            base.AddElementFieldInfo("DataChangeEntity", "RecordID", typeof(System.Guid), false, false, false, false, (int)DataChangeFieldIndex.RecordID, 0, 0, 0);
            // TransactionID is this entity's only nullable field. Its type is Nullable<Guid> and
            // its nullable flag is set. Every Nullable<T> type in this file is paired with a true
            // nullable flag in the same call.
            base.AddElementFieldInfo("DataChangeEntity", "TransactionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)DataChangeFieldIndex.TransactionID, 0, 0, 0);
            // Status is a required Int32 with precision 10. This registration does not constrain
            // which values it holds beyond the Int32 range.
            base.AddElementFieldInfo("DataChangeEntity", "Status", typeof(System.Int32), false, false, false, false, (int)DataChangeFieldIndex.Status, 0, 0, 10);
            // DateTime fields pass 0 for length, scale and precision. Those arguments only carry
            // meaning for strings, byte arrays and integers here.
            base.AddElementFieldInfo("DataChangeEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)DataChangeFieldIndex.ModifiedDate, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'DataChangeOfflineEntity'.</summary>
        private void InitDataChangeOfflineEntityInfos()
        {
            // Every call in this method casts DataChangeOfflineFieldIndex, not
            // DataChangeFieldIndex, because the two entities keep separate field lists. The
            // integer key follows the same read-only primary-key pattern as DataChangeEntity.
            base.AddElementFieldInfo("DataChangeOfflineEntity", "ID", typeof(System.Int32), true, false, true, false, (int)DataChangeOfflineFieldIndex.ID, 0, 0, 10);
            // TableName exists only on the offline entity. It is a nullable string capped at 100
            // characters. Strings carry their limit in the length argument and leave precision at
            // 0, the opposite of the integer fields.
            base.AddElementFieldInfo("DataChangeOfflineEntity", "TableName", typeof(System.String), false, false, false, true,  (int)DataChangeOfflineFieldIndex.TableName, 100, 0, 0);
            // Unlike DataChangeEntity, Object_ID here is Nullable<Guid> with the nullable flag
            // set, so an offline change row may leave it empty. RecordID on the next line stays a
            // required Guid in both entities.
            base.AddElementFieldInfo("DataChangeOfflineEntity", "Object_ID", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)DataChangeOfflineFieldIndex.Object_ID, 0, 0, 0);
            base.AddElementFieldInfo("DataChangeOfflineEntity", "RecordID", typeof(System.Guid), false, false, false, false, (int)DataChangeOfflineFieldIndex.RecordID, 0, 0, 0);
            base.AddElementFieldInfo("DataChangeOfflineEntity", "TransactionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)DataChangeOfflineFieldIndex.TransactionID, 0, 0, 0);
            base.AddElementFieldInfo("DataChangeOfflineEntity", "Status", typeof(System.Int32), false, false, false, false, (int)DataChangeOfflineFieldIndex.Status, 0, 0, 10);
            base.AddElementFieldInfo("DataChangeOfflineEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)DataChangeOfflineFieldIndex.ModifiedDate, 0, 0, 0);
        }

        /// <summary>Initializes the FieldInfoProvider for the type 'DataChangeOffline_OfflineDBEntity'.</summary>
        private void InitDataChangeOffline_OfflineDBEntityInfos()
        {
            // The key is a Guid flagged as primary key but not read-only, unlike the integer keys
            // above, so it is registered as writable. Most entities below use this same Guid-key
            // pattern.
            base.AddElementFieldInfo("DataChangeOffline_OfflineDBEntity", "ID", typeof(System.Guid), true, false, false, false, (int)DataChangeOffline_OfflineDBFieldIndex.ID, 0, 0, 0);
            // Both link columns are flagged foreign key. DataChangeOfflineID is an Int32, matching
            // the integer key type registered for DataChangeOfflineEntity, while OfflineDBID on
            // the next line is a Guid.
            base.AddElementFieldInfo("DataChangeOffline_OfflineDBEntity", "DataChangeOfflineID", typeof(System.Int32), false, true, false, false, (int)DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID, 0, 0, 10);
            base.AddElementFieldInfo("DataChangeOffline_OfflineDBEntity", "OfflineDBID", typeof(System.Guid), false, true, false, false, (int)DataChangeOffline_OfflineDBFieldIndex.OfflineDBID, 0, 0, 0);
            // This Status is registered on the link entity itself and is separate from the Status
            // field on DataChangeOfflineEntity. Each one is stored and validated against its own
            // entity's metadata.
            base.AddElementFieldInfo("DataChangeOffline_OfflineDBEntity", "Status", typeof(System.Int32), false, false, false, false, (int)DataChangeOffline_OfflineDBFieldIndex.Status, 0, 0, 10);
        }

        /// <summary>Initializes the FieldInfoProvider for the type 'DeletedRecurReminderEntity'.</summary>
        private void InitDeletedRecurReminderEntityInfos()
        {
            // Guid primary key, writable. In this entity only RecurrenceId is flagged as a foreign
            // key, and OccurrenceSequence is a required Int32.
            base.AddElementFieldInfo("DeletedRecurReminderEntity", "ID", typeof(System.Guid), true, false, false, false, (int)DeletedRecurReminderFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("DeletedRecurReminderEntity", "OccurrenceSequence", typeof(System.Int32), false, false, false, false, (int)DeletedRecurReminderFieldIndex.OccurrenceSequence, 0, 0, 10);
            base.AddElementFieldInfo("DeletedRecurReminderEntity", "RecurrenceId", typeof(System.Guid), false, true, false, false, (int)DeletedRecurReminderFieldIndex.RecurrenceId, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'DeleteOccurrenceEntity'.</summary>
        private void InitDeleteOccurrenceEntityInfos()
        {
            // The key name is spelled Id here rather than ID, and it is paired with
            // DeleteOccurrenceFieldIndex.Id spelled the same way. The string and the enum member
            // must stay in step if either is renamed.
            base.AddElementFieldInfo("DeleteOccurrenceEntity", "Id", typeof(System.Guid), true, false, false, false, (int)DeleteOccurrenceFieldIndex.Id, 0, 0, 0);
            base.AddElementFieldInfo("DeleteOccurrenceEntity", "RecurrenceId", typeof(System.Guid), false, true, false, false, (int)DeleteOccurrenceFieldIndex.RecurrenceId, 0, 0, 0);
            base.AddElementFieldInfo("DeleteOccurrenceEntity", "Date", typeof(System.DateTime), false, false, false, false, (int)DeleteOccurrenceFieldIndex.Date, 0, 0, 0);
            // OccurrenceSequence is nullable here, whereas DeletedRecurReminderEntity registers
            // the same name as a required Int32. Precision 10 applies to both the plain and the
            // nullable form.
            base.AddElementFieldInfo("DeleteOccurrenceEntity", "OccurrenceSequence", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DeleteOccurrenceFieldIndex.OccurrenceSequence, 0, 0, 10);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'DeploymentAddInEntity'.</summary>
        private void InitDeploymentAddInEntityInfos()
        {
            // Both AddInID and DeploymentID are required Guids, but only AddInID is flagged as a
            // foreign key. The flags come solely from these arguments, not from the field names.
            base.AddElementFieldInfo("DeploymentAddInEntity", "ID", typeof(System.Guid), true, false, false, false, (int)DeploymentAddInFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("DeploymentAddInEntity", "AddInID", typeof(System.Guid), false, true, false, false, (int)DeploymentAddInFieldIndex.AddInID, 0, 0, 0);
            base.AddElementFieldInfo("DeploymentAddInEntity", "DeploymentID", typeof(System.Guid), false, false, false, false, (int)DeploymentAddInFieldIndex.DeploymentID, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'EventResourceSetupEntity'.</summary>
        private void InitEventResourceSetupEntityInfos()
        {
            // Guid primary key. PlannerObjectId and ResourceFieldId are both flagged foreign key,
            // so one setup row refers to two other entities.
            base.AddElementFieldInfo("EventResourceSetupEntity", "ID", typeof(System.Guid), true, false, false, false, (int)EventResourceSetupFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("EventResourceSetupEntity", "PlannerObjectId", typeof(System.Guid), false, true, false, false, (int)EventResourceSetupFieldIndex.PlannerObjectId, 0, 0, 0);
            base.AddElementFieldInfo("EventResourceSetupEntity", "ResourceFieldId", typeof(System.Guid), false, true, false, false, (int)EventResourceSetupFieldIndex.ResourceFieldId, 0, 0, 0);
            base.AddElementFieldInfo("EventResourceSetupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)EventResourceSetupFieldIndex.CreatedDate, 0, 0, 0);
            // RowVersion pattern, repeated in most entities below: a byte array flagged read-only,
            // not nullable, with length 0. This sets it apart from writable byte arrays such as
            // DependentFieldListValues.
            base.AddElementFieldInfo("EventResourceSetupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)EventResourceSetupFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FacebookPageSyncEntity'.</summary>
        private void InitFacebookPageSyncEntityInfos()
        {
            // This entity flags no foreign keys. CreatedByUserID further down is registered as a
            // plain required Guid.
            base.AddElementFieldInfo("FacebookPageSyncEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FacebookPageSyncFieldIndex.ID, 0, 0, 0);
            // PageID is a required string of at most 50 characters, not a numeric type.
            base.AddElementFieldInfo("FacebookPageSyncEntity", "PageID", typeof(System.String), false, false, false, false, (int)FacebookPageSyncFieldIndex.PageID, 50, 0, 0);
            base.AddElementFieldInfo("FacebookPageSyncEntity", "SyncType", typeof(System.Int32), false, false, false, false, (int)FacebookPageSyncFieldIndex.SyncType, 0, 0, 10);
            // AccessToken is required and limited to 250 characters by the length argument.
            base.AddElementFieldInfo("FacebookPageSyncEntity", "AccessToken", typeof(System.String), false, false, false, false, (int)FacebookPageSyncFieldIndex.AccessToken, 250, 0, 0);
            base.AddElementFieldInfo("FacebookPageSyncEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FacebookPageSyncFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FacebookPageSyncEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FacebookPageSyncFieldIndex.CreatedByUserID, 0, 0, 0);
            // LastSyncDate is registered as Int64, not DateTime, with precision 19, the digit
            // count of Int64.MaxValue (9223372036854775807). Code reading it through this metadata
            // gets a long.
            base.AddElementFieldInfo("FacebookPageSyncEntity", "LastSyncDate", typeof(System.Int64), false, false, false, false, (int)FacebookPageSyncFieldIndex.LastSyncDate, 0, 0, 19);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldEntity'.</summary>
        private void InitFieldEntityInfos()
        {
            // The largest registration in the file, with 35 fields. Only Object_ID is flagged as a
            // foreign key. RelationObjectID and LookupDisplayId further down are nullable Guids
            // without that flag.
            base.AddElementFieldInfo("FieldEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "FieldTypeID", typeof(System.Int32), false, false, false, false, (int)FieldFieldIndex.FieldTypeID, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "Object_ID", typeof(System.Guid), false, true, false, false, (int)FieldFieldIndex.Object_ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "RelationObjectID", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)FieldFieldIndex.RelationObjectID, 0, 0, 0);
            // RelationName is an optional string of up to 120 characters. DisplayName and CodeName
            // below are required and capped at 100.
            base.AddElementFieldInfo("FieldEntity", "RelationName", typeof(System.String), false, false, false, true,  (int)FieldFieldIndex.RelationName, 120, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "DisplayName", typeof(System.String), false, false, false, false, (int)FieldFieldIndex.DisplayName, 100, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "CodeName", typeof(System.String), false, false, false, false, (int)FieldFieldIndex.CodeName, 100, 0, 0);
            // MaxLength and DecimalPlaces are nullable Int32 data fields of the entity. They are
            // not the length and scale arguments of this call, which stay 0 with precision 10.
            base.AddElementFieldInfo("FieldEntity", "MaxLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.MaxLength, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "DecimalPlaces", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.DecimalPlaces, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "Description", typeof(System.String), false, false, false, true,  (int)FieldFieldIndex.Description, 400, 0, 0);
            // DefaultValue is an optional string of up to 4000 characters, the longest finite
            // string limit in FieldEntity. Description above allows 400.
            base.AddElementFieldInfo("FieldEntity", "DefaultValue", typeof(System.String), false, false, false, true,  (int)FieldFieldIndex.DefaultValue, 4000, 0, 0);
            // The Boolean fields from IsSystemField through CanSearch are all required. IsUnique,
            // SortPickList and AddressHideCountry further down are Nullable<Boolean> and may be
            // empty.
            base.AddElementFieldInfo("FieldEntity", "IsSystemField", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsSystemField, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsReadOnly, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "IsNullable", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsNullable, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "IsActive", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsActive, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "CanSearch", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.CanSearch, 0, 0, 0);
            // ColumnNumber is the only field in the file that is both read-only and nullable. It
            // is flagged read-only like the integer keys and row versions, yet it may hold no
            // value.
            base.AddElementFieldInfo("FieldEntity", "ColumnNumber", typeof(System.Nullable<System.Int32>), false, false, true, true,  (int)FieldFieldIndex.ColumnNumber, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "IsUnique", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FieldFieldIndex.IsUnique, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "SortPickList", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FieldFieldIndex.SortPickList, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "VisibleLines", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.VisibleLines, 0, 0, 10);
            // AutoNumFormat is an optional string of up to 50 characters, and AutoNumStart on the
            // next line is an optional Int32.
            base.AddElementFieldInfo("FieldEntity", "AutoNumFormat", typeof(System.String), false, false, false, true,  (int)FieldFieldIndex.AutoNumFormat, 50, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "AutoNumStart", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.AutoNumStart, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "FormulaDataType", typeof(System.String), false, false, false, true,  (int)FieldFieldIndex.FormulaDataType, 50, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "DisplayFormat", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.DisplayFormat, 0, 0, 10);
            base.AddElementFieldInfo("FieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "IsPlugin", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsPlugin, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "LookupDisplayId", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)FieldFieldIndex.LookupDisplayId, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "IsFieldMap", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsFieldMap, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "AddressHideCountry", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FieldFieldIndex.AddressHideCountry, 0, 0, 0);
            // RowVersion sits between other fields in this list. Its slot comes from
            // FieldFieldIndex.RowVersion through the cast, so moving this call would not change
            // the position it registers.
            base.AddElementFieldInfo("FieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldFieldIndex.RowVersion, 0, 0, 0);
            base.AddElementFieldInfo("FieldEntity", "PicklistType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldFieldIndex.PicklistType, 0, 0, 10);
            // IsRequiredForPageLayout is a required Boolean and the last field registered for
            // FieldEntity.
            base.AddElementFieldInfo("FieldEntity", "IsRequiredForPageLayout", typeof(System.Boolean), false, false, false, false, (int)FieldFieldIndex.IsRequiredForPageLayout, 0, 0, 0);
        }

        /// <summary>Initializes the FieldInfoProvider for the type 'FieldAutoNumberEntity'.</summary>
        private void InitFieldAutoNumberEntityInfos()
        {
            // Integer primary key flagged read-only, the same pattern as the DataChange entities.
            // FieldId on the next line is the foreign key, spelled FieldId here rather than
            // FieldID.
            base.AddElementFieldInfo("FieldAutoNumberEntity", "ID", typeof(System.Int32), true, false, true, false, (int)FieldAutoNumberFieldIndex.ID, 0, 0, 10);
            base.AddElementFieldInfo("FieldAutoNumberEntity", "FieldId", typeof(System.Guid), false, true, false, false, (int)FieldAutoNumberFieldIndex.FieldId, 0, 0, 0);
            // NextSequenceNumber is a required Int32 with precision 10. This registration does not
            // enforce how it advances.
            base.AddElementFieldInfo("FieldAutoNumberEntity", "NextSequenceNumber", typeof(System.Int32), false, false, false, false, (int)FieldAutoNumberFieldIndex.NextSequenceNumber, 0, 0, 10);
            base.AddElementFieldInfo("FieldAutoNumberEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldAutoNumberFieldIndex.ModifiedDate, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldDependencyEntity'.</summary>
        private void InitFieldDependencyEntityInfos()
        {
            // ControlFieldID and DependentFieldID are both flagged foreign key, so each dependency
            // row carries two references.
            base.AddElementFieldInfo("FieldDependencyEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldDependencyFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "ControlFieldID", typeof(System.Guid), false, true, false, false, (int)FieldDependencyFieldIndex.ControlFieldID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "DependentFieldID", typeof(System.Guid), false, true, false, false, (int)FieldDependencyFieldIndex.DependentFieldID, 0, 0, 0);
            // DependentType is a required Int32. Its allowed values are not limited by this
            // metadata.
            base.AddElementFieldInfo("FieldDependencyEntity", "DependentType", typeof(System.Int32), false, false, false, false, (int)FieldDependencyFieldIndex.DependentType, 0, 0, 10);
            base.AddElementFieldInfo("FieldDependencyEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldDependencyFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldDependencyFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldDependencyFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldDependencyFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldDependencyFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldDependencyValuesEntity'.</summary>
        private void InitFieldDependencyValuesEntityInfos()
        {
            // FieldDependencyID and ControlFieldListValueID are both flagged foreign key, and both
            // are required.
            base.AddElementFieldInfo("FieldDependencyValuesEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldDependencyValuesFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyValuesEntity", "FieldDependencyID", typeof(System.Guid), false, true, false, false, (int)FieldDependencyValuesFieldIndex.FieldDependencyID, 0, 0, 0);
            base.AddElementFieldInfo("FieldDependencyValuesEntity", "ControlFieldListValueID", typeof(System.Guid), false, true, false, false, (int)FieldDependencyValuesFieldIndex.ControlFieldListValueID, 0, 0, 0);
            // DependentFieldListValues is a required byte array with a length of 7500 and is not
            // read-only, so it is registered as writable. Compare RowVersion on the next line,
            // which has length 0 and is read-only.
            base.AddElementFieldInfo("FieldDependencyValuesEntity", "DependentFieldListValues", typeof(System.Byte[]), false, false, false, false, (int)FieldDependencyValuesFieldIndex.DependentFieldListValues, 7500, 0, 0);
            base.AddElementFieldInfo("FieldDependencyValuesEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldDependencyValuesFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldListValueEntity'.</summary>
        private void InitFieldListValueEntityInfos()
        {
            // Guid primary key, with FieldID flagged as the only foreign key in this entity.
            base.AddElementFieldInfo("FieldListValueEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldListValueFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "FieldID", typeof(System.Guid), false, true, false, false, (int)FieldListValueFieldIndex.FieldID, 0, 0, 0);
            // ListValue is required and limited to 255 characters. ListOrder on the next line is a
            // required Int32.
            base.AddElementFieldInfo("FieldListValueEntity", "ListValue", typeof(System.String), false, false, false, false, (int)FieldListValueFieldIndex.ListValue, 255, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "ListOrder", typeof(System.Int32), false, false, false, false, (int)FieldListValueFieldIndex.ListOrder, 0, 0, 10);
            base.AddElementFieldInfo("FieldListValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldListValueFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldListValueFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldListValueFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldListValueFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldListValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldListValueFieldIndex.RowVersion, 0, 0, 0);
            // IconNumber is an optional Int32, while IsSystem on the next line is a required
            // Boolean.
            base.AddElementFieldInfo("FieldListValueEntity", "IconNumber", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FieldListValueFieldIndex.IconNumber, 0, 0, 10);
            base.AddElementFieldInfo("FieldListValueEntity", "IsSystem", typeof(System.Boolean), false, false, false, false, (int)FieldListValueFieldIndex.IsSystem, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldMappingEntity'.</summary>
        private void InitFieldMappingEntityInfos()
        {
            // ServiceFieldId and CustomFieldId are both flagged as required Guid foreign keys.
            base.AddElementFieldInfo("FieldMappingEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldMappingEntity", "ServiceFieldId", typeof(System.Guid), false, true, false, false, (int)FieldMappingFieldIndex.ServiceFieldId, 0, 0, 0);
            base.AddElementFieldInfo("FieldMappingEntity", "CustomFieldId", typeof(System.Guid), false, true, false, false, (int)FieldMappingFieldIndex.CustomFieldId, 0, 0, 0);
            base.AddElementFieldInfo("FieldMappingEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldMappingFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldMappingEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldMappingFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldParentInfoEntity'.</summary>
        private void InitFieldParentInfoEntityInfos()
        {
            // This entity flags no foreign key at all. Apart from StepsToParent, its fields are
            // the audit columns and RowVersion.
            base.AddElementFieldInfo("FieldParentInfoEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldParentInfoFieldIndex.ID, 0, 0, 0);
            // StepsToParent is an Int16, so its precision is 5, the digit count of Int16.MaxValue
            // (32767).
            base.AddElementFieldInfo("FieldParentInfoEntity", "StepsToParent", typeof(System.Int16), false, false, false, false, (int)FieldParentInfoFieldIndex.StepsToParent, 0, 0, 5);
            base.AddElementFieldInfo("FieldParentInfoEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldParentInfoFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentInfoEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldParentInfoFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentInfoEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldParentInfoFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentInfoEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldParentInfoFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentInfoEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldParentInfoFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldParentPathEntity'.</summary>
        private void InitFieldParentPathEntityInfos()
        {
            // Four Guid foreign keys follow the primary key here, the most foreign keys of any
            // entity in this file.
            base.AddElementFieldInfo("FieldParentPathEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldParentPathFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentPathEntity", "FieldParentID", typeof(System.Guid), false, true, false, false, (int)FieldParentPathFieldIndex.FieldParentID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentPathEntity", "FieldID", typeof(System.Guid), false, true, false, false, (int)FieldParentPathFieldIndex.FieldID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentPathEntity", "Object_ID", typeof(System.Guid), false, true, false, false, (int)FieldParentPathFieldIndex.Object_ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldParentPathEntity", "ParentObjectID", typeof(System.Guid), false, true, false, false, (int)FieldParentPathFieldIndex.ParentObjectID, 0, 0, 0);
            // StepNumber is an Int16 with precision 5, the same as StepsToParent above.
            base.AddElementFieldInfo("FieldParentPathEntity", "StepNumber", typeof(System.Int16), false, false, false, false, (int)FieldParentPathFieldIndex.StepNumber, 0, 0, 5);
            base.AddElementFieldInfo("FieldParentPathEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldParentPathFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldProfilePermissionEntity'.</summary>
        private void InitFieldProfilePermissionEntityInfos()
        {
            // FieldID and ProfileID are both flagged foreign key, so each permission row refers to
            // one field and one profile.
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldProfilePermissionFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "FieldID", typeof(System.Guid), false, true, false, false, (int)FieldProfilePermissionFieldIndex.FieldID, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false, (int)FieldProfilePermissionFieldIndex.ProfileID, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "Visible", typeof(System.Boolean), false, false, false, false, (int)FieldProfilePermissionFieldIndex.Visible, 0, 0, 0);
            // ReadOnly here is a required Boolean data field. It is unrelated to the read-only
            // flag passed in this call, which is false.
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "ReadOnly", typeof(System.Boolean), false, false, false, false, (int)FieldProfilePermissionFieldIndex.ReadOnly, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldProfilePermissionFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldProfilePermissionFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldProfilePermissionFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldProfilePermissionFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldProfilePermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldProfilePermissionFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldTriggerFunctionEntity'.</summary>
        private void InitFieldTriggerFunctionEntityInfos()
        {
            // FieldID and TriggerFunctionID are both flagged foreign key. The remaining fields
            // follow the audit-and-RowVersion pattern.
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FieldTriggerFunctionFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "FieldID", typeof(System.Guid), false, true, false, false, (int)FieldTriggerFunctionFieldIndex.FieldID, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "TriggerFunctionID", typeof(System.Guid), false, true, false, false, (int)FieldTriggerFunctionFieldIndex.TriggerFunctionID, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldTriggerFunctionFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldTriggerFunctionFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FieldTriggerFunctionFieldIndex.ModifiedDate, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FieldTriggerFunctionFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FieldTriggerFunctionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FieldTriggerFunctionFieldIndex.RowVersion, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FieldTypeEntity'.</summary>
        private void InitFieldTypeEntityInfos()
        {
            // The Int32 primary key here is not flagged read-only. That differs from the integer
            // keys of DataChangeEntity, DataChangeOfflineEntity and FieldAutoNumberEntity, so this
            // key is registered as writable like the Guid keys.
            base.AddElementFieldInfo("FieldTypeEntity", "ID", typeof(System.Int32), true, false, false, false, (int)FieldTypeFieldIndex.ID, 0, 0, 10);
            base.AddElementFieldInfo("FieldTypeEntity", "Name", typeof(System.String), false, false, false, false, (int)FieldTypeFieldIndex.Name, 50, 0, 0);
            base.AddElementFieldInfo("FieldTypeEntity", "ActualType", typeof(System.String), false, false, false, false, (int)FieldTypeFieldIndex.ActualType, 50, 0, 0);
            // DatabaseType is the only optional string in this entity. Name and ActualType above
            // are required, and all three are capped at 50 characters.
            base.AddElementFieldInfo("FieldTypeEntity", "DatabaseType", typeof(System.String), false, false, false, true,  (int)FieldTypeFieldIndex.DatabaseType, 50, 0, 0);
            base.AddElementFieldInfo("FieldTypeEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FieldTypeFieldIndex.CreatedDate, 0, 0, 0);
        }
        
        /// <summary>Initializes the FieldInfoProvider for the type 'FilterEntity'.</summary>
        private void InitFilterEntityInfos()
        {
            // Guid primary key. Object_ID is the only field in FilterEntity flagged as a foreign
            // key.
            base.AddElementFieldInfo("FilterEntity", "ID", typeof(System.Guid), true, false, false, false, (int)FilterFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "Name", typeof(System.String), false, false, false, false, (int)FilterFieldIndex.Name, 100, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "Object_ID", typeof(System.Guid), false, true, false, false, (int)FilterFieldIndex.Object_ID, 0, 0, 0);
            // AdvanceFilter, AdvancedJoin and AdvancedWhere are each optional strings limited to
            // 1000 characters.
            base.AddElementFieldInfo("FilterEntity", "AdvanceFilter", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.AdvanceFilter, 1000, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "IsSystemFilter", typeof(System.Boolean), false, false, false, false, (int)FilterFieldIndex.IsSystemFilter, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "IsShared", typeof(System.Boolean), false, false, false, false, (int)FilterFieldIndex.IsShared, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "UseLocationFilter", typeof(System.Boolean), false, false, false, false, (int)FilterFieldIndex.UseLocationFilter, 0, 0, 0);
            // FilterType is a required Int32. IsSystemFilter, IsShared and UseLocationFilter above
            // are required Booleans.
            base.AddElementFieldInfo("FilterEntity", "FilterType", typeof(System.Int32), false, false, false, false, (int)FilterFieldIndex.FilterType, 0, 0, 10);
            base.AddElementFieldInfo("FilterEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, (int)FilterFieldIndex.CreatedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)FilterFieldIndex.CreatedDate, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, (int)FilterFieldIndex.ModifiedByUserID, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, (int)FilterFieldIndex.ModifiedDate, 0, 0, 0);
            // RowVersion is registered before AdvancedJoin, AdvancedWhere, TimeZone and
            // DynamicFilter. Its slot still comes from FilterFieldIndex.RowVersion, not from this
            // call's place in the list.
            base.AddElementFieldInfo("FilterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, (int)FilterFieldIndex.RowVersion, 0, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "AdvancedJoin", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.AdvancedJoin, 1000, 0, 0);
            base.AddElementFieldInfo("FilterEntity", "AdvancedWhere", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.AdvancedWhere, 1000, 0, 0);
            // TimeZone is an optional string of up to 50 characters. This metadata does not check
            // its format.
            base.AddElementFieldInfo("FilterEntity", "TimeZone", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.TimeZone, 50, 0, 0);
            // DynamicFilter passes int.MaxValue, the largest value the length parameter can take,
            // so no practical length limit is registered. That contrasts with the 1000-character
            // filter strings above.
            base.AddElementFieldInfo("FilterEntity", "DynamicFilter", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.DynamicFilter, int.MaxValue, 0, 0);
        }
    }
}
