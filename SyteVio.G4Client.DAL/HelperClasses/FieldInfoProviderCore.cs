/*
 * Builds the table of field metadata that the LLBLGen Pro base class FieldInfoProviderBase keeps
 * for each entity: per field, its name, CLR type, primary-key, foreign-key, read-only and nullable
 * flags, index, maximum length, scale and precision. The parameterless constructor passes null,
 * which makes the main constructor run Init. Init sizes the storage with InitClass, lets each
 * per-entity Init method register its fields through AddElementFieldInfo, and calls
 * ConstructElementFieldStructures once all are in. Given an existing provider, the constructor
 * skips that work and copies the provider's fields-per-entity dictionary. AddElementFieldInfo is
 * public and forwards straight to the base class.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
    using System;
    using System.Collections;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// A Singleton class which provides information about the
    /// name, type and order of fields of an entity.
    /// </summary>
    public partial class FieldInfoProviderCore : FieldInfoProviderBase {

        #region Protected Methods

        /// <summary>
        /// Convenience method to add a field definition to the programmatic definitions. This method is mainly added because the listed code is less space-consuming, easier to write and better readable than the alternative provided by the base class. 
        /// </summary>
        /// <param name="elementName">Name of the entity element.</param>
        /// <param name="elementFieldName">Name of the element field.</param>
        /// <param name="dataType">Datatype of the field.</param>
        /// <param name="isPrimaryKey">Flag if field is pk field.</param>
        /// <param name="isForeignKey">Flag if field is fk field.</param>
        /// <param name="isReadOnly">Flag if field is read-only.</param>
        /// <param name="isNullable">Flag if field is nullable.</param>
        /// <param name="fieldIndex">Index of field</param>
        /// <param name="maxLength">Maximum length of field's value.</param>
        /// <param name="scale">Scale of field's value.</param>
        /// <param name="precision">Precision of field's value.</param>
        public void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
        {
            // The base. qualifier is required because this call has the same name and signature as
            // the enclosing method; without it the call would bind to this method itself and
            // recurse until the stack overflows. Every argument passes through unchanged and in
            // the same order, so the positional literals in the Init methods below map to the
            // parameters exactly as the signature lists them.
            base.AddElementFieldInfo(elementName, elementFieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision);
        }

        #endregion

        /// <summary>
        /// Singleton ctor, initializes internal data storage.
        /// </summary>
        internal FieldInfoProviderCore() : this(null)
        {
        }
        
        /// <summary>
        /// Singleton ctor. Used to create projection core info providers which are going to point to a singleton instance so they have to use the shared information provider's dictionary. This ctor requires an IFieldInfoProvider instance whose fields-per-entity entries are copied into this instance's dictionary. 
        /// </summary>
        /// <param name="sharedInfo">The IFieldInfoProvider instance which already has the fields-per-entity dictionary initialized.</param>
        internal FieldInfoProviderCore(IFieldInfoProvider sharedInfo)
        {
            // Null is what the parameterless constructor passes, so that path builds all metadata
            // from scratch; any non-null provider takes the copy path instead, where none of the
            // per-entity Init methods run.
            if (sharedInfo == null)
            {
                // Init does sizing, per-entity registration and final structure construction, in
                // that order.
                Init();
            }
            else
            {
                // InitClass is called here with 141, where Init passes 137, and it runs before
                // this instance's dictionary is read on the following lines, so the copy goes into
                // whatever storage that call leaves in place.
                InitClass(141);
                // _fieldInfo.GetValue is called with the shared provider to read its
                // fields-per-entity dictionary. The as cast yields null instead of throwing when
                // the value is not an IDictionary, and a null here makes the foreach below throw a
                // NullReferenceException.
                IDictionary sharedFieldsPerEntity = _fieldInfo.GetValue(sharedInfo) as IDictionary;
                // The same read against this instance gives the dictionary that receives the
                // copies; if this cast yields null, the first Add below throws a
                // NullReferenceException, but only when the shared dictionary has at least one
                // entry.
                IDictionary fieldsPerEntity = _fieldInfo.GetValue(this) as IDictionary;
                // Each key/value pair of the shared dictionary arrives as a DictionaryEntry; with
                // an empty shared dictionary nothing is copied and the constructor ends without
                // error.
                foreach (DictionaryEntry toAdd in sharedFieldsPerEntity)
                {
                    // Each entry is added under the same key with the same value it has in the
                    // shared provider. IDictionary.Add throws ArgumentException for a key that is
                    // already present, so a key this instance already holds would stop the
                    // constructor part-way through the copy.
                    fieldsPerEntity.Add(toAdd.Key, toAdd.Value);
                }
            }
        }

        /// <summary>
        /// Method which initializes the field info objects of all entities.
        /// </summary>
        private void Init()
        {
            // init all hashes, add 1 to hash for convenience.
            InitClass(137);

            // Inits per entity the info objects.
            InitAccessLogEntityInfos();
            InitAccountEntityInfos();
            InitActionEntityInfos();
            InitActionFunctionValueEntityInfos();
            InitActionParameterEntityInfos();
            InitAddInEntityInfos();
            InitAddressEntityInfos();
            InitApplicationEntityInfos();
            InitApplicationObjectEntityInfos();
            InitApplicationProfileEntityInfos();
            InitAuditEntityInfos();
            InitAuditArchiveEntityInfos();
            InitAuditExemptionEntityInfos();
            InitBaseTableEntityInfos();
            InitBusinessProcessEntityInfos();
            InitBusinessProcessHistoryEntityInfos();
            InitButtonEntityInfos();
            InitButtonFunctionEntityInfos();
            InitButtonFunctionValueEntityInfos();
            InitCategoryEntityInfos();
            InitChartEntityInfos();
            InitComponentEntityInfos();
            InitComponentParameterEntityInfos();
            InitComponentProfileEntityInfos();
            InitContactEntityInfos();
            InitContactCategoryEntityInfos();
            InitDashboardEntityInfos();
            InitDashboardChartEntityInfos();
            InitDataChangeEntityInfos();
            InitDataChangeOfflineEntityInfos();
            InitDataChangeOffline_OfflineDBEntityInfos();
            InitDeletedRecurReminderEntityInfos();
            InitDeleteOccurrenceEntityInfos();
            InitDeploymentAddInEntityInfos();
            InitEventResourceSetupEntityInfos();
            InitFacebookPageSyncEntityInfos();
            InitFieldEntityInfos();
            InitFieldAutoNumberEntityInfos();
            InitFieldDependencyEntityInfos();
            InitFieldDependencyValuesEntityInfos();
            InitFieldListValueEntityInfos();
            InitFieldMappingEntityInfos();
            InitFieldParentInfoEntityInfos();
            InitFieldParentPathEntityInfos();
            InitFieldProfilePermissionEntityInfos();
            InitFieldTriggerFunctionEntityInfos();
            InitFieldTypeEntityInfos();
            InitFilterEntityInfos();
            InitFilterFieldEntityInfos();
            InitFilterProfileEntityInfos();
            InitFolderEntityInfos();
            InitFolderProfilePermissionEntityInfos();
            InitFormEntityInfos();
            InitFormButtonEntityInfos();
            InitFormObjectTabEntityInfos();
            InitFormTabFieldEntityInfos();
            InitFunctionEntityInfos();
            InitFunctionObjectEntityInfos();
            InitFunctionParameterEntityInfos();
            InitHomePageEntityInfos();
            InitHomePageComponentEntityInfos();
            InitHomePageComponentValueEntityInfos();
            InitImportFieldEntityInfos();
            InitImportFilterEntityInfos();
            InitImportMapEntityInfos();
            InitImportTranslationEntityInfos();
            InitLocationEntityInfos();
            InitMenuEntityInfos();
            InitMenuActionEntityInfos();
            InitMultiLookupEntityInfos();
            InitObjectEntityInfos();
            InitObjectSharingEntityInfos();
            InitOfflineDBEntityInfos();
            InitOpenTabEntityInfos();
            InitOpportunityEntityInfos();
            InitOrganizationEntityInfos();
            InitPasswordHistoryEntityInfos();
            InitPermissionEntityInfos();
            InitPermissionTypeEntityInfos();
            InitPlannerEmailEntityInfos();
            InitPlannerObjectEntityInfos();
            InitPlannerReminderEntityInfos();
            InitProfileEntityInfos();
            InitProfileAccessDateEntityInfos();
            InitProfileAccessIPEntityInfos();
            InitProfileAccessTimeEntityInfos();
            InitProfileFormEntityInfos();
            InitProfilePermissionEntityInfos();
            InitRecurrenceEntityInfos();
            InitRecycleBinEntityInfos();
            InitRegionEntityInfos();
            InitReminderEntityInfos();
            InitReportEntityInfos();
            InitReportFieldEntityInfos();
            InitRoleEntityInfos();
            InitRoleLocationEntityInfos();
            InitRuleEntityInfos();
            InitSectionEntityInfos();
            InitSectionChartEntityInfos();
            InitSectionFieldEntityInfos();
            InitSectionLookupEntityInfos();
            InitServiceEntityInfos();
            InitSetupEntityInfos();
            InitSharingRuleEntityInfos();
            InitSharingRuleProfileEntityInfos();
            InitSignupOptionEntityInfos();
            InitSignupOptionValueEntityInfos();
            InitSkinEntityInfos();
            InitSMTPAccountEntityInfos();
            InitSmtpServerEntityInfos();
            InitTaskObjectEntityInfos();
            InitTemplateEntityInfos();
            InitTemplateProfileEntityInfos();
            InitTemplateTagEntityInfos();
            InitTemplateTagFieldTypeEntityInfos();
            InitTemplateTagParamEntityInfos();
            InitTemplateValueEntityInfos();
            InitTemplateValueTagEntityInfos();
            InitTemplateValueTagParameterEntityInfos();
            InitThemeEntityInfos();
            InitThemeSkinEntityInfos();
            InitThemeSkinFieldValueEntityInfos();
            InitThemeTemplateEntityInfos();
            InitThemeTemplateFieldEntityInfos();
            InitUserEntityInfos();
            InitUserChartDockEntityInfos();
            InitUserLocationEntityInfos();
            InitUserMemberEntityInfos();
            InitUserPermissionEntityInfos();
            InitUserProfileEntityInfos();
            InitViewEntityInfos();
            InitViewFieldEntityInfos();
            InitViewProfileEntityInfos();
            InitViewUserDefaultEntityInfos();
            InitWorkFlowEntityInfos();
            InitWorkflowErrorOccuranceEntityInfos();
            InitWorkFlowHistoryEntityInfos();

            // This runs after every per-entity registration call above, so
            // ConstructElementFieldStructures works over the complete set of field definitions
            // added through AddElementFieldInfo, together with the inheritance information from
            // InheritanceInfoProviderSingleton.GetInstance(). The copy path of the constructor
            // never reaches this call; that instance takes its entries from the shared provider's
            // dictionary instead.
            ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AccessLogEntity'.
        /// </summary>
        private void InitAccessLogEntityInfos()
        {
            // Arguments follow the signature order: element name, field name, CLR type, then the
            // primary-key, foreign-key, read-only and nullable flags, then field index, maximum
            // length, scale and precision. Traced here, AccessLog_ID is the primary key at index
            // 0: a non-nullable Guid with length, scale and precision all 0.
            AddElementFieldInfo("AccessLogEntity", "AccessLog_ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            // String fields carry their length limit in the maxLength slot: AccessLog_IP allows
            // 50, while scale and precision stay 0.
            AddElementFieldInfo("AccessLogEntity", "AccessLog_IP", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
            // AccessLog_UserID is this entity's only foreign key. Its type Nullable<Guid> matches
            // the nullable flag true, a pairing every nullable value-type field in this file
            // keeps.
            AddElementFieldInfo("AccessLogEntity", "AccessLog_UserID", typeof(System.Nullable<System.Guid>), false, true, false, true, 2, 0, 0, 0);
            AddElementFieldInfo("AccessLogEntity", "AccessLog_LoginFailed", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("AccessLogEntity", "AccessLog_Date", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AccountEntity'.
        /// </summary>
        private void InitAccountEntityInfos()
        {
            // AccountEntity's first eight fields, ID through RowVersion, match BaseTableEntity's
            // in name, type, index and length, except for LocationId's type and nullability; its
            // own fields continue from index 8.
            AddElementFieldInfo("AccountEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "RecordName", typeof(System.String), false, false, false, false, 1, 200, 0, 0);
            // LocationId here is a required Guid foreign key, whereas BaseTableEntity registers
            // LocationId as Nullable<Guid> with the nullable flag set.
            AddElementFieldInfo("AccountEntity", "LocationId", typeof(System.Guid), false, true, false, false, 2, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
            // RowVersion is a byte array with the read-only flag, the seventh argument, set to
            // true and the nullable flag false. In every entity here that has a RowVersion field,
            // it is the only read-only field.
            AddElementFieldInfo("AccountEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 7, 0, 0, 0);
            AddElementFieldInfo("AccountEntity", "Name", typeof(System.String), false, false, false, false, 8, 255, 0, 0);
            AddElementFieldInfo("AccountEntity", "PhoneNumber", typeof(System.String), false, false, false, true, 9, 30, 0, 0);
            AddElementFieldInfo("AccountEntity", "FaxNumber", typeof(System.String), false, false, false, true, 10, 30, 0, 0);
            AddElementFieldInfo("AccountEntity", "Email", typeof(System.String), false, false, false, true, 11, 100, 0, 0);
            AddElementFieldInfo("AccountEntity", "Website", typeof(System.String), false, false, false, true, 12, 100, 0, 0);
            // Description passes 2147483647, which is int.MaxValue and the largest value the int
            // maxLength parameter can hold, instead of a fixed width like the other strings.
            AddElementFieldInfo("AccountEntity", "Description", typeof(System.String), false, false, false, true, 13, 2147483647, 0, 0);
            // The last three arguments, 0, 2, 20, give maxLength 0, scale 2 and precision 20; the
            // signature puts scale before precision.
            AddElementFieldInfo("AccountEntity", "AnnualRevenue", typeof(Nullable<decimal>), false, false, false, true, 14, 0, 2, 20);
            // NumberOfEmployees is also Nullable<decimal>, but with scale 0, so only precision 8
            // is set.
            AddElementFieldInfo("AccountEntity", "NumberOfEmployees", typeof(Nullable<decimal>), false, false, false, true, 15, 0, 0, 8);
            AddElementFieldInfo("AccountEntity", "Site", typeof(System.String), false, false, false, true, 16, 80, 0, 0);
            AddElementFieldInfo("AccountEntity", "TickerSymbol", typeof(System.String), false, false, false, true, 17, 20, 0, 0);
            AddElementFieldInfo("AccountEntity", "Rating", typeof(System.String), false, false, false, true, 18, 255, 0, 0);
            // EmailOptOut is Nullable<Boolean> with the nullable flag set; Boolean fields get no
            // length, scale or precision.
            AddElementFieldInfo("AccountEntity", "EmailOptOut", typeof(Nullable<Boolean>), false, false, false, true, 19, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ActionEntity'.
        /// </summary>
        private void InitActionEntityInfos()
        {
            // ActionEntity's indices run from 0 to 11 in call order; each entity numbers its
            // fields from 0, independently of the others.
            AddElementFieldInfo("ActionEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            // TemplateId, FilterId and FunctionId are optional foreign keys, with Nullable<Guid>
            // and both the foreign-key and nullable flags true, while RuleId is a required one.
            AddElementFieldInfo("ActionEntity", "TemplateId", typeof(Nullable<System.Guid>), false, true, false, true, 1, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "RuleId", typeof(System.Guid), false, true, false, false, 2, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "FilterId", typeof(Nullable<System.Guid>), false, true, false, true, 3, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "FunctionId", typeof(Nullable<System.Guid>), false, true, false, true, 4, 0, 0, 0);
            // Int32 fields put 10 in the precision slot and 0 in maxLength and scale. Every Int32
            // field in this file, nullable or not, uses this 0, 0, 10 pattern.
            AddElementFieldInfo("ActionEntity", "ActionType", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
            // SubWorkflowId is a Nullable<Guid>, but unlike the Id fields above it, its
            // foreign-key flag is false.
            AddElementFieldInfo("ActionEntity", "SubWorkflowId", typeof(Nullable<System.Guid>), false, false, false, true, 6, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false, 8, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 9, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 10, 0, 0, 0);
            AddElementFieldInfo("ActionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 11, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ActionFunctionValueEntity'.
        /// </summary>
        private void InitActionFunctionValueEntityInfos()
        {
            // ActionFunctionValueEntity has no created or modified fields, so RowVersion closes it
            // at index 4.
            AddElementFieldInfo("ActionFunctionValueEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("ActionFunctionValueEntity", "ActionID", typeof(System.Guid), false, true, false, false, 1, 0, 0, 0);
            // Value is a required string limited to 1000 by maxLength.
            AddElementFieldInfo("ActionFunctionValueEntity", "Value", typeof(System.String), false, false, false, false, 2, 1000, 0, 0);
            AddElementFieldInfo("ActionFunctionValueEntity", "ValueOrder", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
            AddElementFieldInfo("ActionFunctionValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 4, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ActionParameterEntity'.
        /// </summary>
        private void InitActionParameterEntityInfos()
        {
            AddElementFieldInfo("ActionParameterEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "ActionID", typeof(System.Guid), false, true, false, false, 1, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "ObjectID", typeof(System.Guid), false, true, false, false, 2, 0, 0, 0);
            // ActionID and ObjectID above are flagged as foreign keys, but RecordId is a plain
            // required Guid with the foreign-key flag false.
            AddElementFieldInfo("ActionParameterEntity", "RecordId", typeof(System.Guid), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("ActionParameterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 8, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AddInEntity'.
        /// </summary>
        private void InitAddInEntityInfos()
        {
            AddElementFieldInfo("AddInEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AddInEntity", "Name", typeof(System.String), false, false, false, false, 1, 100, 0, 0);
            AddElementFieldInfo("AddInEntity", "Version", typeof(System.String), false, false, false, false, 2, 50, 0, 0);
            AddElementFieldInfo("AddInEntity", "Author", typeof(System.String), false, false, false, false, 3, 100, 0, 0);
            AddElementFieldInfo("AddInEntity", "Filename", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
            AddElementFieldInfo("AddInEntity", "Status", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
            AddElementFieldInfo("AddInEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("AddInEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("AddInEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
            AddElementFieldInfo("AddInEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false, 9, 0, 0, 0);
            AddElementFieldInfo("AddInEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 10, 0, 0, 0);
            // RowVersion sits at index 10 and IsolateAppDomain follows it at 11, so a field's
            // index follows its position in this list, not RowVersion's.
            AddElementFieldInfo("AddInEntity", "IsolateAppDomain", typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AddressEntity'.
        /// </summary>
        private void InitAddressEntityInfos()
        {
            // AddressEntity registers no foreign key: ParentID, Object_ID, SameAsAddressID and
            // Field_ID are optional Guids with the foreign-key flag false.
            AddElementFieldInfo("AddressEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "ParentID", typeof(Nullable<System.Guid>), false, false, false, true, 1, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "Object_ID", typeof(Nullable<System.Guid>), false, false, false, true, 2, 0, 0, 0);
            // AddressTypeID, StateProvID and CountryID are Nullable<Int32> with the nullable flag
            // set and precision 10.
            AddElementFieldInfo("AddressEntity", "AddressTypeID", typeof(Nullable<System.Int32>), false, false, false, true, 3, 0, 0, 10);
            AddElementFieldInfo("AddressEntity", "Street", typeof(System.String), false, false, false, true, 4, 250, 0, 0);
            AddElementFieldInfo("AddressEntity", "City", typeof(System.String), false, false, false, true, 5, 50, 0, 0);
            AddElementFieldInfo("AddressEntity", "StateProvID", typeof(Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
            AddElementFieldInfo("AddressEntity", "CountryID", typeof(Nullable<System.Int32>), false, false, false, true, 7, 0, 0, 10);
            // PostalCode is limited to 10 by maxLength, while scale and precision stay 0.
            AddElementFieldInfo("AddressEntity", "PostalCode", typeof(System.String), false, false, false, true, 8, 10, 0, 0);
            AddElementFieldInfo("AddressEntity", "SameAsAddressID", typeof(Nullable<System.Guid>), false, false, false, true, 9, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 10, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, 11, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 12, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 13, 0, 0, 0);
            AddElementFieldInfo("AddressEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 14, 0, 0, 0);
            // Field_ID sits at index 15, after RowVersion at 14.
            AddElementFieldInfo("AddressEntity", "Field_ID", typeof(Nullable<System.Guid>), false, false, false, true, 15, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ApplicationEntity'.
        /// </summary>
        private void InitApplicationEntityInfos()
        {
            // ApplicationEntity has a required Name of length 50 and an optional Description of
            // length 128; ApplicationType follows RowVersion at index 8.
            AddElementFieldInfo("ApplicationEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "Name", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "Description", typeof(System.String), false, false, false, true, 2, 128, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 7, 0, 0, 0);
            AddElementFieldInfo("ApplicationEntity", "ApplicationType", typeof(System.Int32), false, false, false, false, 8, 0, 0, 10);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ApplicationObjectEntity'.
        /// </summary>
        private void InitApplicationObjectEntityInfos()
        {
            // ApplicationObjectEntity has two required Guid foreign keys, ApplicationID and
            // Object_ID.
            AddElementFieldInfo("ApplicationObjectEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "ApplicationID", typeof(System.Guid), false, true, false, false, 1, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "Object_ID", typeof(System.Guid), false, true, false, false, 2, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "Order", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
            AddElementFieldInfo("ApplicationObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("ApplicationObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 8, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'ApplicationProfileEntity'.
        /// </summary>
        private void InitApplicationProfileEntityInfos()
        {
            // ApplicationProfileEntity's foreign keys, ApplicationId and ProfileId, are both
            // required Guids; IsDefault is its only nullable field.
            AddElementFieldInfo("ApplicationProfileEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "ApplicationId", typeof(System.Guid), false, true, false, false, 1, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "ProfileId", typeof(System.Guid), false, true, false, false, 2, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "IsDefault", typeof(Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("ApplicationProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 8, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AuditEntity'.
        /// </summary>
        private void InitAuditEntityInfos()
        {
            // AuditEntity flags no foreign keys: Object_Id, RowId, UserId and LocationId are all
            // required Guids with the foreign-key flag false.
            AddElementFieldInfo("AuditEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AuditEntity", "Object_Id", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
            AddElementFieldInfo("AuditEntity", "ObjectName", typeof(System.String), false, false, false, true, 2, 200, 0, 0);
            AddElementFieldInfo("AuditEntity", "RowId", typeof(System.Guid), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("AuditEntity", "RecordName", typeof(System.String), false, false, false, true, 4, 200, 0, 0);
            AddElementFieldInfo("AuditEntity", "ActionId", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
            AddElementFieldInfo("AuditEntity", "UserId", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("AuditEntity", "LocationId", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("AuditEntity", "AuditDate", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
            // RecordValue is optional, like ObjectName and RecordName, and its maxLength is
            // int.MaxValue.
            AddElementFieldInfo("AuditEntity", "RecordValue", typeof(System.String), false, false, false, true, 9, 2147483647, 0, 0);
            AddElementFieldInfo("AuditEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 10, 0, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AuditArchiveEntity'.
        /// </summary>
        private void InitAuditArchiveEntityInfos()
        {
            // AuditArchiveEntity repeats AuditEntity's fields, with the same types and lengths,
            // but has ObjectHistoryId in place of Object_Id and no RowVersion, so its indices stop
            // at 9.
            AddElementFieldInfo("AuditArchiveEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "ObjectHistoryId", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "ObjectName", typeof(System.String), false, false, false, true, 2, 200, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "RowId", typeof(System.Guid), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "RecordName", typeof(System.String), false, false, false, true, 4, 200, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "ActionId", typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
            AddElementFieldInfo("AuditArchiveEntity", "UserId", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "LocationId", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "AuditDate", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
            AddElementFieldInfo("AuditArchiveEntity", "RecordValue", typeof(System.String), false, false, false, true, 9, 2147483647, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'AuditExemptionEntity'.
        /// </summary>
        private void InitAuditExemptionEntityInfos()
        {
            // AuditExemptionEntity has only two fields, the Guid key and a required Name of length
            // 50, and no RowVersion.
            AddElementFieldInfo("AuditExemptionEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("AuditExemptionEntity", "Name", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
        }

        /// <summary>
        /// Creates entity field info objects for the fields of entity 'BaseTableEntity'.
        /// </summary>
        private void InitBaseTableEntityInfos()
        {
            // BaseTableEntity's eight fields match AccountEntity's first eight in name, type,
            // order and index, except for LocationId.
            AddElementFieldInfo("BaseTableEntity", "ID", typeof(System.Guid), true, false, false, false, 0, 0, 0, 0);
            AddElementFieldInfo("BaseTableEntity", "RecordName", typeof(System.String), false, false, false, false, 1, 200, 0, 0);
            // LocationId is an optional foreign key here: Nullable<Guid> with both the foreign-key
            // and nullable flags true.
            AddElementFieldInfo("BaseTableEntity", "LocationId", typeof(Nullable<System.Guid>), false, true, false, true, 2, 0, 0, 0);
            AddElementFieldInfo("BaseTableEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
            AddElementFieldInfo("BaseTableEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false, 4, 0, 0, 0);
            AddElementFieldInfo("BaseTableEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
            AddElementFieldInfo("BaseTableEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
            // RowVersion, read-only at index 7, is this entity's last field.
            AddElementFieldInfo("BaseTableEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false, 7, 0, 0, 0);
        }
    }
}
