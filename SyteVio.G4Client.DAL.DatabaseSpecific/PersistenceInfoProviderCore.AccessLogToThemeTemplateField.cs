/*
 * Builds the table and column mappings that the LLBLGen Pro runtime reads to turn Core entities
 * into SQL Server statements. The constructor either runs Init, which calls InitClass(137) and
 * then one Init…EntityMappings method per entity, or calls InitClass(137) and copies an existing
 * provider's mapping dictionary entry by entry. Each Init…EntityMappings method registers its
 * entity once with AddElementMapping (entity name, catalog G4Template, schema, table, field count)
 * and then adds one AddElementFieldMapping per column. In every method here the field count given
 * to AddElementMapping equals the number of field lines that follow it.
 */
using System;
using System.Collections;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>Persistence Info Provider for the Core database: its construction and the mappings of the entities not mapped in the other parts.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>CTor. Without a shared provider all entity mappings are built; with one, its mappings are taken over so that mappings added to this provider stay its own.</summary>
		/// <param name="sharedInfo">The provider whose mappings were already built, or null.</param>
		internal PersistenceInfoProviderCore(PersistenceInfoProviderCore sharedInfo)
		{
			// A null sharedInfo means no provider has built its mappings yet, so this instance
			// runs all 137 Init…EntityMappings calls itself; with a non-null one those calls are
			// skipped entirely and only the copy below runs.
			if(sharedInfo == null)
			{
				// Init calls InitClass itself before adding anything, so this branch needs no
				// InitClass call of its own.
				Init();
			}
			else
			{
				// The same argument Init passes, so an instance built by copying is set up for the
				// same 137 elements as one built from scratch before any entry arrives.
				InitClass(137);
				// Reads, through the reflected _fieldInfo, the mapping dictionary this instance
				// holds once InitClass has run; the same field read from sharedInfo on the next
				// line gives the source that is copied into it.
				IDictionary mappings = (IDictionary)_fieldInfo.GetValue(this);
				// Walks sharedInfo's dictionary through the non-generic IDictionary, so each entry
				// arrives as a DictionaryEntry whose Key and Value are typed object and are passed
				// on without casts.
				foreach(DictionaryEntry toAdd in (IDictionary)_fieldInfo.GetValue(sharedInfo))
				{
					// IDictionary.Add, not the indexer: a key already present in this instance's
					// dictionary makes the call throw instead of silently replacing the entry.
					mappings.Add(toAdd.Key, toAdd.Value);
				}
			}
		}

		/// <summary>Method which initializes the internal datastores with the structure of hierarchical types.</summary>
		private void Init()
		{
			// Comes before every AddElementMapping call; 137 equals the number of
			// Init…EntityMappings calls below, so adding or dropping an entity means changing this
			// argument here and in the constructor's copy branch.
			InitClass(137);
			// The calls run in case-insensitive alphabetical order of entity name, for example
			// DeletedRecurReminder before DeleteOccurrence and SMTPAccount before SmtpServer; a
			// new entity's call would keep that order by its name.
			InitAccessLogEntityMappings();
			InitAccountEntityMappings();
			InitActionEntityMappings();
			InitActionFunctionValueEntityMappings();
			InitActionParameterEntityMappings();
			InitAddInEntityMappings();
			InitAddressEntityMappings();
			InitApplicationEntityMappings();
			InitApplicationObjectEntityMappings();
			InitApplicationProfileEntityMappings();
			InitAuditEntityMappings();
			InitAuditArchiveEntityMappings();
			InitAuditExemptionEntityMappings();
			InitBaseTableEntityMappings();
			InitBusinessProcessEntityMappings();
			InitBusinessProcessHistoryEntityMappings();
			InitButtonEntityMappings();
			InitButtonFunctionEntityMappings();
			InitButtonFunctionValueEntityMappings();
			InitCategoryEntityMappings();
			InitChartEntityMappings();
			InitComponentEntityMappings();
			InitComponentParameterEntityMappings();
			InitComponentProfileEntityMappings();
			InitContactEntityMappings();
			InitContactCategoryEntityMappings();
			InitDashboardEntityMappings();
			InitDashboardChartEntityMappings();
			InitDataChangeEntityMappings();
			InitDataChangeOfflineEntityMappings();
			// The underscore in DataChangeOffline_OfflineDB is part of the entity name, and it
			// sorts after DataChangeOffline and before DeletedRecurReminder in this list.
			InitDataChangeOffline_OfflineDBEntityMappings();
			InitDeletedRecurReminderEntityMappings();
			InitDeleteOccurrenceEntityMappings();
			InitDeploymentAddInEntityMappings();
			InitEventResourceSetupEntityMappings();
			InitFacebookPageSyncEntityMappings();
			InitFieldEntityMappings();
			InitFieldAutoNumberEntityMappings();
			InitFieldDependencyEntityMappings();
			InitFieldDependencyValuesEntityMappings();
			InitFieldListValueEntityMappings();
			InitFieldMappingEntityMappings();
			InitFieldParentInfoEntityMappings();
			InitFieldParentPathEntityMappings();
			InitFieldProfilePermissionEntityMappings();
			InitFieldTriggerFunctionEntityMappings();
			InitFieldTypeEntityMappings();
			InitFilterEntityMappings();
			InitFilterFieldEntityMappings();
			InitFilterProfileEntityMappings();
			InitFolderEntityMappings();
			InitFolderProfilePermissionEntityMappings();
			InitFormEntityMappings();
			InitFormButtonEntityMappings();
			InitFormObjectTabEntityMappings();
			InitFormTabFieldEntityMappings();
			InitFunctionEntityMappings();
			InitFunctionObjectEntityMappings();
			InitFunctionParameterEntityMappings();
			InitHomePageEntityMappings();
			InitHomePageComponentEntityMappings();
			InitHomePageComponentValueEntityMappings();
			InitImportFieldEntityMappings();
			InitImportFilterEntityMappings();
			InitImportMapEntityMappings();
			InitImportTranslationEntityMappings();
			InitLocationEntityMappings();
			InitMenuEntityMappings();
			InitMenuActionEntityMappings();
			InitMultiLookupEntityMappings();
			InitObjectEntityMappings();
			InitObjectSharingEntityMappings();
			InitOfflineDBEntityMappings();
			InitOpenTabEntityMappings();
			InitOpportunityEntityMappings();
			InitOrganizationEntityMappings();
			InitPasswordHistoryEntityMappings();
			InitPermissionEntityMappings();
			InitPermissionTypeEntityMappings();
			InitPlannerEmailEntityMappings();
			InitPlannerObjectEntityMappings();
			InitPlannerReminderEntityMappings();
			InitProfileEntityMappings();
			InitProfileAccessDateEntityMappings();
			InitProfileAccessIPEntityMappings();
			InitProfileAccessTimeEntityMappings();
			InitProfileFormEntityMappings();
			InitProfilePermissionEntityMappings();
			InitRecurrenceEntityMappings();
			InitRecycleBinEntityMappings();
			InitRegionEntityMappings();
			InitReminderEntityMappings();
			InitReportEntityMappings();
			InitReportFieldEntityMappings();
			InitRoleEntityMappings();
			InitRoleLocationEntityMappings();
			InitRuleEntityMappings();
			InitSectionEntityMappings();
			InitSectionChartEntityMappings();
			InitSectionFieldEntityMappings();
			InitSectionLookupEntityMappings();
			InitServiceEntityMappings();
			InitSetupEntityMappings();
			InitSharingRuleEntityMappings();
			InitSharingRuleProfileEntityMappings();
			InitSignupOptionEntityMappings();
			InitSignupOptionValueEntityMappings();
			InitSkinEntityMappings();
			InitSMTPAccountEntityMappings();
			InitSmtpServerEntityMappings();
			InitTaskObjectEntityMappings();
			InitTemplateEntityMappings();
			InitTemplateProfileEntityMappings();
			InitTemplateTagEntityMappings();
			InitTemplateTagFieldTypeEntityMappings();
			InitTemplateTagParamEntityMappings();
			InitTemplateValueEntityMappings();
			InitTemplateValueTagEntityMappings();
			InitTemplateValueTagParameterEntityMappings();
			InitThemeEntityMappings();
			InitThemeSkinEntityMappings();
			InitThemeSkinFieldValueEntityMappings();
			InitThemeTemplateEntityMappings();
			InitThemeTemplateFieldEntityMappings();
			InitUserEntityMappings();
			InitUserChartDockEntityMappings();
			InitUserLocationEntityMappings();
			InitUserMemberEntityMappings();
			InitUserPermissionEntityMappings();
			InitUserProfileEntityMappings();
			InitViewEntityMappings();
			InitViewFieldEntityMappings();
			InitViewProfileEntityMappings();
			InitViewUserDefaultEntityMappings();
			InitWorkFlowEntityMappings();
			InitWorkflowErrorOccuranceEntityMappings();
			// Last of the 137 calls; Init returns once this entity is registered, and nothing
			// after it reads the mappings in this method.
			InitWorkFlowHistoryEntityMappings();
		}

		/// <summary>Inits AccessLogEntity's mappings</summary>
		private void InitAccessLogEntityMappings()
		{
			// AccessLogEntity goes to table AccessLog in schema User of catalog G4Template with 5
			// fields, one for each AddElementFieldMapping below; the entity name given here is the
			// key every field line repeats as its first argument.
			this.AddElementMapping("AccessLogEntity", @"G4Template", @"User", @"AccessLog", 5);
			// Every field line passes, in order: entity, field name, column name, nullable flag,
			// SqlDbType, max length, scale, precision, identity flag, identity retrieval
			// expression, type converter (null throughout), .NET type and field index.
			// AccessLog_ID is a non-null uniqueidentifier read as Guid and is not an identity, so
			// nothing is read back from the database after an insert.
			this.AddElementFieldMapping("AccessLogEntity", "AccessLog_ID", "AccessLog_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccessLogFieldIndex.AccessLog_ID);
			// The IP is kept as text of at most 50 characters, not as a numeric or binary address.
			this.AddElementFieldMapping("AccessLogEntity", "AccessLog_IP", "AccessLog_IP", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)AccessLogFieldIndex.AccessLog_IP);
			// AccessLog_UserID is the only nullable column of the five (fourth argument true), so
			// a row can be stored without a user and the field then reads as null.
			this.AddElementFieldMapping("AccessLogEntity", "AccessLog_UserID", "AccessLog_UserID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccessLogFieldIndex.AccessLog_UserID);
			// A non-null bit mapped to Boolean: each row records false or true, never an unknown
			// value.
			this.AddElementFieldMapping("AccessLogEntity", "AccessLog_LoginFailed", "AccessLog_LoginFailed", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)AccessLogFieldIndex.AccessLog_LoginFailed);
			// A plain DateTime column; unlike the SmallDateTime columns used by ChartEntity and
			// FieldListValueEntity it keeps sub-minute precision.
			this.AddElementFieldMapping("AccessLogEntity", "AccessLog_Date", "AccessLog_Date", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AccessLogFieldIndex.AccessLog_Date);
		}

		/// <summary>Inits AccountEntity's mappings</summary>
		private void InitAccountEntityMappings()
		{
			// AccountEntity maps to Custom.Account with 20 fields: the first eight (ID through
			// RowVersion) carry the same names as BaseTableEntity's eight, and the remaining
			// twelve are account data.
			this.AddElementMapping("AccountEntity", @"G4Template", @"Custom", @"Account", 20);
			this.AddElementFieldMapping("AccountEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccountFieldIndex.ID);
			this.AddElementFieldMapping("AccountEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.RecordName);
			// LocationId is non-null here, while BaseTableEntity's column of the same name is
			// nullable, so an Account row must always carry a location.
			this.AddElementFieldMapping("AccountEntity", "LocationId", "LocationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccountFieldIndex.LocationId);
			// CreatedDate, CreatedByUserID, ModifiedDate and ModifiedByUserID are all non-null, so
			// creator and last modifier must be set on every row before a save.
			this.AddElementFieldMapping("AccountEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AccountFieldIndex.CreatedDate);
			this.AddElementFieldMapping("AccountEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccountFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("AccountEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AccountFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("AccountEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AccountFieldIndex.ModifiedByUserID);
			// SqlDbType.Timestamp is SQL Server's rowversion: the server writes a new 8-byte value
			// on each insert and update, and the field reaches .NET as byte[].
			this.AddElementFieldMapping("AccountEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)AccountFieldIndex.RowVersion);
			// Name is required (non-null) and up to 255 characters; RecordName above is a
			// separate, 200-character column.
			this.AddElementFieldMapping("AccountEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Name);
			// Phone and fax numbers are free text of at most 30 characters, and both may be null.
			this.AddElementFieldMapping("AccountEntity", "PhoneNumber", "PhoneNumber", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.PhoneNumber);
			this.AddElementFieldMapping("AccountEntity", "FaxNumber", "FaxNumber", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.FaxNumber);
			this.AddElementFieldMapping("AccountEntity", "Email", "Email", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Email);
			this.AddElementFieldMapping("AccountEntity", "Website", "Website", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Website);
			// Description's max length is 2147483647 (Int32.MaxValue), unlike the bounded nvarchar
			// columns around it.
			this.AddElementFieldMapping("AccountEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Description);
			// Scale 2 and precision 20 describe decimal(20,2): 18 digits before the point and 2
			// after, so 123456789012345678.99 fits and a third decimal place does not.
			this.AddElementFieldMapping("AccountEntity", "AnnualRevenue", "AnnualRevenue", true, (int)SqlDbType.Decimal, 0, 2, 20, false, "", null, typeof(System.Decimal), (int)AccountFieldIndex.AnnualRevenue);
			// Scale 0 and precision 8 allow whole numbers up to 99,999,999; the value is read as
			// System.Decimal, not Int32.
			this.AddElementFieldMapping("AccountEntity", "NumberOfEmployees", "NumberOfEmployees", true, (int)SqlDbType.Decimal, 0, 0, 8, false, "", null, typeof(System.Decimal), (int)AccountFieldIndex.NumberOfEmployees);
			this.AddElementFieldMapping("AccountEntity", "Site", "Site", true, (int)SqlDbType.NVarChar, 80, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Site);
			this.AddElementFieldMapping("AccountEntity", "TickerSymbol", "TickerSymbol", true, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.TickerSymbol);
			// Rating is a nullable string of up to 255 characters, not a number.
			this.AddElementFieldMapping("AccountEntity", "Rating", "Rating", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)AccountFieldIndex.Rating);
			// A nullable bit, so EmailOptOut has three states in .NET: true, false, or null when
			// never set.
			this.AddElementFieldMapping("AccountEntity", "EmailOptOut", "EmailOptOut", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)AccountFieldIndex.EmailOptOut);
		}

		/// <summary>Inits ActionEntity's mappings</summary>
		private void InitActionEntityMappings()
		{
			// ActionEntity maps to Framework.Action with 12 fields, ending with the usual
			// created/modified columns and a RowVersion.
			this.AddElementMapping("ActionEntity", @"G4Template", @"Framework", @"Action", 12);
			this.AddElementFieldMapping("ActionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.ID);
			// TemplateId, FilterId, FunctionId and SubWorkflowId are nullable references; RuleId
			// below is the only non-null reference, so every action row names a rule.
			this.AddElementFieldMapping("ActionEntity", "TemplateId", "TemplateId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.TemplateId);
			this.AddElementFieldMapping("ActionEntity", "RuleId", "RuleId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.RuleId);
			this.AddElementFieldMapping("ActionEntity", "FilterId", "FilterId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.FilterId);
			this.AddElementFieldMapping("ActionEntity", "FunctionId", "FunctionId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.FunctionId);
			// ActionType is a non-null int; precision 10 is the digit count passed for every Int
			// column in these mappings.
			this.AddElementFieldMapping("ActionEntity", "ActionType", "ActionType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ActionFieldIndex.ActionType);
			this.AddElementFieldMapping("ActionEntity", "SubWorkflowId", "SubWorkflowId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.SubWorkflowId);
			this.AddElementFieldMapping("ActionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ActionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ActionEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ActionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ActionFieldIndex.ModifiedDate);
			// The field name ends in UserID while CreatedByUserId two lines up ends in Id; field
			// and column names are case-exact strings here, and code that looks fields up by name
			// must match each spelling.
			this.AddElementFieldMapping("ActionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ActionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ActionFieldIndex.RowVersion);
		}

		/// <summary>Inits ActionFunctionValueEntity's mappings</summary>
		private void InitActionFunctionValueEntityMappings()
		{
			// ActionFunctionValueEntity maps to Framework.ActionFunctionValue with 5 fields and
			// has no created or modified columns, only a RowVersion.
			this.AddElementMapping("ActionFunctionValueEntity", @"G4Template", @"Framework", @"ActionFunctionValue", 5);
			this.AddElementFieldMapping("ActionFunctionValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFunctionValueFieldIndex.ID);
			// ActionID is the non-null reference from each value to its action.
			this.AddElementFieldMapping("ActionFunctionValueEntity", "ActionID", "ActionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionFunctionValueFieldIndex.ActionID);
			// Value is non-null and capped at 1000 characters, where ButtonFunctionValueEntity's
			// Value uses Int32.MaxValue.
			this.AddElementFieldMapping("ActionFunctionValueEntity", "Value", "Value", false, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)ActionFunctionValueFieldIndex.Value);
			// ValueOrder is a non-null int that gives each value a position among the values of
			// one action.
			this.AddElementFieldMapping("ActionFunctionValueEntity", "ValueOrder", "ValueOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ActionFunctionValueFieldIndex.ValueOrder);
			this.AddElementFieldMapping("ActionFunctionValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ActionFunctionValueFieldIndex.RowVersion);
		}

		/// <summary>Inits ActionParameterEntity's mappings</summary>
		private void InitActionParameterEntityMappings()
		{
			// ActionParameterEntity maps to Framework.ActionParameter with 9 fields.
			this.AddElementMapping("ActionParameterEntity", @"G4Template", @"Framework", @"ActionParameter", 9);
			this.AddElementFieldMapping("ActionParameterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.ID);
			this.AddElementFieldMapping("ActionParameterEntity", "ActionID", "ActionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.ActionID);
			// ObjectID and RecordId are both non-null uniqueidentifiers, so each parameter row
			// names an object and a record.
			this.AddElementFieldMapping("ActionParameterEntity", "ObjectID", "ObjectID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.ObjectID);
			this.AddElementFieldMapping("ActionParameterEntity", "RecordId", "RecordId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.RecordId);
			this.AddElementFieldMapping("ActionParameterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ActionParameterFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ActionParameterEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.CreatedByUserId);
			// The modified columns are non-null like the created ones, so an insert must fill them
			// too, not only later updates.
			this.AddElementFieldMapping("ActionParameterEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ActionParameterFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ActionParameterEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ActionParameterFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ActionParameterEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ActionParameterFieldIndex.RowVersion);
		}

		/// <summary>Inits AddInEntity's mappings</summary>
		private void InitAddInEntityMappings()
		{
			// AddInEntity maps to Framework.AddIn with 12 fields; the last one, IsolateAppDomain,
			// comes after RowVersion.
			this.AddElementMapping("AddInEntity", @"G4Template", @"Framework", @"AddIn", 12);
			this.AddElementFieldMapping("AddInEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddInFieldIndex.ID);
			this.AddElementFieldMapping("AddInEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)AddInFieldIndex.Name);
			// Version is stored as text of up to 50 characters, not as a structured or numeric
			// version.
			this.AddElementFieldMapping("AddInEntity", "Version", "Version", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)AddInFieldIndex.Version);
			this.AddElementFieldMapping("AddInEntity", "Author", "Author", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)AddInFieldIndex.Author);
			// Filename is limited to 50 characters, half the length allowed for Name and Author.
			this.AddElementFieldMapping("AddInEntity", "Filename", "Filename", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)AddInFieldIndex.Filename);
			// Status is a non-null int with no further constraint expressed in this mapping.
			this.AddElementFieldMapping("AddInEntity", "Status", "Status", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AddInFieldIndex.Status);
			this.AddElementFieldMapping("AddInEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AddInFieldIndex.CreatedDate);
			this.AddElementFieldMapping("AddInEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddInFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("AddInEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AddInFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("AddInEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddInFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("AddInEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)AddInFieldIndex.RowVersion);
			// A non-null bit that sits after RowVersion in the field list; the position here does
			// not reflect the column's position in the table.
			this.AddElementFieldMapping("AddInEntity", "IsolateAppDomain", "IsolateAppDomain", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)AddInFieldIndex.IsolateAppDomain);
		}

		/// <summary>Inits AddressEntity's mappings</summary>
		private void InitAddressEntityMappings()
		{
			// AddressEntity maps to Custom.Address with 16 fields; every column except ID and the
			// created/modified/RowVersion group is nullable.
			this.AddElementMapping("AddressEntity", @"G4Template", @"Custom", @"Address", 16);
			this.AddElementFieldMapping("AddressEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.ID);
			// ParentID, Object_ID and Field_ID (last) are all nullable guids, so an address row
			// may stand without any of them.
			this.AddElementFieldMapping("AddressEntity", "ParentID", "ParentID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.ParentID);
			this.AddElementFieldMapping("AddressEntity", "Object_ID", "Object_ID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.Object_ID);
			// AddressTypeID, StateProvID and CountryID are nullable ints rather than text.
			this.AddElementFieldMapping("AddressEntity", "AddressTypeID", "AddressTypeID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AddressFieldIndex.AddressTypeID);
			this.AddElementFieldMapping("AddressEntity", "Street", "Street", true, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(System.String), (int)AddressFieldIndex.Street);
			this.AddElementFieldMapping("AddressEntity", "City", "City", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)AddressFieldIndex.City);
			this.AddElementFieldMapping("AddressEntity", "StateProvID", "StateProvID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AddressFieldIndex.StateProvID);
			this.AddElementFieldMapping("AddressEntity", "CountryID", "CountryID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AddressFieldIndex.CountryID);
			// PostalCode is capped at 10 characters; a longer code does not fit this column.
			this.AddElementFieldMapping("AddressEntity", "PostalCode", "PostalCode", true, (int)SqlDbType.NVarChar, 10, 0, 0, false, "", null, typeof(System.String), (int)AddressFieldIndex.PostalCode);
			// SameAsAddressID is another nullable guid; nothing in this mapping ties it to a
			// particular table.
			this.AddElementFieldMapping("AddressEntity", "SameAsAddressID", "SameAsAddressID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.SameAsAddressID);
			this.AddElementFieldMapping("AddressEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AddressFieldIndex.CreatedDate);
			this.AddElementFieldMapping("AddressEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("AddressEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AddressFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("AddressEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("AddressEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)AddressFieldIndex.RowVersion);
			// Field_ID is registered last even though it is not the last column alphabetically;
			// the order of these calls is independent of the field index passed at the end.
			this.AddElementFieldMapping("AddressEntity", "Field_ID", "Field_ID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AddressFieldIndex.Field_ID);
		}

		/// <summary>Inits ApplicationEntity's mappings</summary>
		private void InitApplicationEntityMappings()
		{
			// ApplicationEntity maps to Framework.Application with 9 fields.
			this.AddElementMapping("ApplicationEntity", @"G4Template", @"Framework", @"Application", 9);
			this.AddElementFieldMapping("ApplicationEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationFieldIndex.ID);
			// Name is required and at most 50 characters; Description below is nullable and at
			// most 128.
			this.AddElementFieldMapping("ApplicationEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ApplicationFieldIndex.Name);
			this.AddElementFieldMapping("ApplicationEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 128, 0, 0, false, "", null, typeof(System.String), (int)ApplicationFieldIndex.Description);
			this.AddElementFieldMapping("ApplicationEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ApplicationEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ApplicationEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ApplicationEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ApplicationEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ApplicationFieldIndex.RowVersion);
			// ApplicationType is a non-null int placed after RowVersion.
			this.AddElementFieldMapping("ApplicationEntity", "ApplicationType", "ApplicationType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ApplicationFieldIndex.ApplicationType);
		}

		/// <summary>Inits ApplicationObjectEntity's mappings</summary>
		private void InitApplicationObjectEntityMappings()
		{
			// ApplicationObjectEntity maps to Framework.ApplicationObject with 9 fields linking an
			// application to an object.
			this.AddElementMapping("ApplicationObjectEntity", @"G4Template", @"Framework", @"ApplicationObject", 9);
			this.AddElementFieldMapping("ApplicationObjectEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationObjectFieldIndex.ID);
			// ApplicationID and Object_ID are both non-null, so each row ties exactly one
			// application to one object.
			this.AddElementFieldMapping("ApplicationObjectEntity", "ApplicationID", "ApplicationID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationObjectFieldIndex.ApplicationID);
			this.AddElementFieldMapping("ApplicationObjectEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationObjectFieldIndex.Object_ID);
			// The field and column are named Order, which is also a T-SQL keyword; the mapping
			// passes the name unchanged.
			this.AddElementFieldMapping("ApplicationObjectEntity", "Order", "Order", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ApplicationObjectFieldIndex.Order);
			this.AddElementFieldMapping("ApplicationObjectEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationObjectFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ApplicationObjectEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationObjectFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ApplicationObjectEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationObjectFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ApplicationObjectEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationObjectFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ApplicationObjectEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ApplicationObjectFieldIndex.RowVersion);
		}

		/// <summary>Inits ApplicationProfileEntity's mappings</summary>
		private void InitApplicationProfileEntityMappings()
		{
			// ApplicationProfileEntity maps to Framework.ApplicationProfile with 9 fields linking
			// applications and profiles.
			this.AddElementMapping("ApplicationProfileEntity", @"G4Template", @"Framework", @"ApplicationProfile", 9);
			this.AddElementFieldMapping("ApplicationProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationProfileFieldIndex.ID);
			// ApplicationId and ProfileId are both non-null references.
			this.AddElementFieldMapping("ApplicationProfileEntity", "ApplicationId", "ApplicationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationProfileFieldIndex.ApplicationId);
			this.AddElementFieldMapping("ApplicationProfileEntity", "ProfileId", "ProfileId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationProfileFieldIndex.ProfileId);
			// IsDefault is a nullable bit, so a link row may leave it unset (null) as well as true
			// or false.
			this.AddElementFieldMapping("ApplicationProfileEntity", "IsDefault", "IsDefault", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ApplicationProfileFieldIndex.IsDefault);
			this.AddElementFieldMapping("ApplicationProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ApplicationProfileEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationProfileFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ApplicationProfileEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ApplicationProfileFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ApplicationProfileEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ApplicationProfileFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ApplicationProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ApplicationProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits AuditEntity's mappings</summary>
		private void InitAuditEntityMappings()
		{
			// AuditEntity maps to Framework.Audit with 11 fields.
			this.AddElementMapping("AuditEntity", @"G4Template", @"Framework", @"Audit", 11);
			this.AddElementFieldMapping("AuditEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditFieldIndex.ID);
			// Object_Id and RowId are non-null guids; ObjectName and RecordName are nullable
			// 200-character texts kept beside them.
			this.AddElementFieldMapping("AuditEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditFieldIndex.Object_Id);
			this.AddElementFieldMapping("AuditEntity", "ObjectName", "ObjectName", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)AuditFieldIndex.ObjectName);
			this.AddElementFieldMapping("AuditEntity", "RowId", "RowId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditFieldIndex.RowId);
			this.AddElementFieldMapping("AuditEntity", "RecordName", "RecordName", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)AuditFieldIndex.RecordName);
			// ActionId is a non-null int column; the AuditActions enum in the same namespace
			// declares the values 1, 2 and 3.
			this.AddElementFieldMapping("AuditEntity", "ActionId", "ActionId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AuditFieldIndex.ActionId);
			this.AddElementFieldMapping("AuditEntity", "UserId", "UserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditFieldIndex.UserId);
			// UserId and LocationId are non-null, so every audit row records both a user and a
			// location.
			this.AddElementFieldMapping("AuditEntity", "LocationId", "LocationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditFieldIndex.LocationId);
			this.AddElementFieldMapping("AuditEntity", "AuditDate", "AuditDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AuditFieldIndex.AuditDate);
			// RecordValue is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("AuditEntity", "RecordValue", "RecordValue", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)AuditFieldIndex.RecordValue);
			// Audit rows carry a RowVersion; AuditArchiveEntity's mapping has none.
			this.AddElementFieldMapping("AuditEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)AuditFieldIndex.RowVersion);
		}

		/// <summary>Inits AuditArchiveEntity's mappings</summary>
		private void InitAuditArchiveEntityMappings()
		{
			// AuditArchiveEntity maps to Framework.AuditArchive with 10 fields: Audit's eleven
			// minus RowVersion, with ObjectHistoryId in the place of Object_Id.
			this.AddElementMapping("AuditArchiveEntity", @"G4Template", @"Framework", @"AuditArchive", 10);
			this.AddElementFieldMapping("AuditArchiveEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditArchiveFieldIndex.ID);
			// ObjectHistoryId is the non-null guid at the position where AuditEntity has
			// Object_Id; the remaining columns share Audit's names, types and nullability.
			this.AddElementFieldMapping("AuditArchiveEntity", "ObjectHistoryId", "ObjectHistoryId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditArchiveFieldIndex.ObjectHistoryId);
			this.AddElementFieldMapping("AuditArchiveEntity", "ObjectName", "ObjectName", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)AuditArchiveFieldIndex.ObjectName);
			this.AddElementFieldMapping("AuditArchiveEntity", "RowId", "RowId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditArchiveFieldIndex.RowId);
			this.AddElementFieldMapping("AuditArchiveEntity", "RecordName", "RecordName", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)AuditArchiveFieldIndex.RecordName);
			this.AddElementFieldMapping("AuditArchiveEntity", "ActionId", "ActionId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)AuditArchiveFieldIndex.ActionId);
			this.AddElementFieldMapping("AuditArchiveEntity", "UserId", "UserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditArchiveFieldIndex.UserId);
			this.AddElementFieldMapping("AuditArchiveEntity", "LocationId", "LocationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditArchiveFieldIndex.LocationId);
			this.AddElementFieldMapping("AuditArchiveEntity", "AuditDate", "AuditDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AuditArchiveFieldIndex.AuditDate);
			// The field list ends here without a RowVersion, so the runtime has no timestamp
			// column to read back for this entity.
			this.AddElementFieldMapping("AuditArchiveEntity", "RecordValue", "RecordValue", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)AuditArchiveFieldIndex.RecordValue);
		}

		/// <summary>Inits AuditExemptionEntity's mappings</summary>
		private void InitAuditExemptionEntityMappings()
		{
			// AuditExemptionEntity maps to Framework.AuditExemption with 2 fields: an ID and a
			// required Name of up to 50 characters.
			this.AddElementMapping("AuditExemptionEntity", @"G4Template", @"Framework", @"AuditExemption", 2);
			this.AddElementFieldMapping("AuditExemptionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)AuditExemptionFieldIndex.ID);
			this.AddElementFieldMapping("AuditExemptionEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)AuditExemptionFieldIndex.Name);
		}

		/// <summary>Inits BaseTableEntity's mappings</summary>
		private void InitBaseTableEntityMappings()
		{
			// BaseTableEntity maps to Custom.BaseTable with 8 fields: the same eight names that
			// open AccountEntity and ContactEntity.
			this.AddElementMapping("BaseTableEntity", @"G4Template", @"Custom", @"BaseTable", 8);
			this.AddElementFieldMapping("BaseTableEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BaseTableFieldIndex.ID);
			this.AddElementFieldMapping("BaseTableEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)BaseTableFieldIndex.RecordName);
			// LocationId is nullable here, while Account and Contact map a non-null LocationId.
			this.AddElementFieldMapping("BaseTableEntity", "LocationId", "LocationId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BaseTableFieldIndex.LocationId);
			this.AddElementFieldMapping("BaseTableEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BaseTableFieldIndex.CreatedDate);
			this.AddElementFieldMapping("BaseTableEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BaseTableFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("BaseTableEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BaseTableFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("BaseTableEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BaseTableFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("BaseTableEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)BaseTableFieldIndex.RowVersion);
		}

		/// <summary>Inits BusinessProcessEntity's mappings</summary>
		private void InitBusinessProcessEntityMappings()
		{
			// BusinessProcessEntity maps to Framework.BusinessProcess with 7 fields.
			this.AddElementMapping("BusinessProcessEntity", @"G4Template", @"Framework", @"BusinessProcess", 7);
			this.AddElementFieldMapping("BusinessProcessEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessFieldIndex.ID);
			// GoalFilterId is the only nullable column; the rest are the ID and the
			// created/modified/RowVersion group.
			this.AddElementFieldMapping("BusinessProcessEntity", "GoalFilterId", "GoalFilterId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessFieldIndex.GoalFilterId);
			this.AddElementFieldMapping("BusinessProcessEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BusinessProcessFieldIndex.CreatedDate);
			this.AddElementFieldMapping("BusinessProcessEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("BusinessProcessEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BusinessProcessFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("BusinessProcessEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("BusinessProcessEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)BusinessProcessFieldIndex.RowVersion);
		}

		/// <summary>Inits BusinessProcessHistoryEntity's mappings</summary>
		private void InitBusinessProcessHistoryEntityMappings()
		{
			// BusinessProcessHistoryEntity maps to Framework.BusinessProcessHistory with 7 fields
			// and has no modified columns or RowVersion.
			this.AddElementMapping("BusinessProcessHistoryEntity", @"G4Template", @"Framework", @"BusinessProcessHistory", 7);
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessHistoryFieldIndex.ID);
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessHistoryFieldIndex.Object_Id);
			// RecordId and WorkflowId are non-null guids; each history row names an object, a
			// record and a workflow.
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "RecordId", "RecordId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessHistoryFieldIndex.RecordId);
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "WorkflowId", "WorkflowId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessHistoryFieldIndex.WorkflowId);
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BusinessProcessHistoryFieldIndex.CreatedDate);
			// RuleId and CompletedDate are the two nullable columns of this entity.
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "RuleId", "RuleId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)BusinessProcessHistoryFieldIndex.RuleId);
			// CompletedDate is a nullable DateTime; a row can be stored before it has a value.
			this.AddElementFieldMapping("BusinessProcessHistoryEntity", "CompletedDate", "CompletedDate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)BusinessProcessHistoryFieldIndex.CompletedDate);
		}

		/// <summary>Inits ButtonEntity's mappings</summary>
		private void InitButtonEntityMappings()
		{
			// ButtonEntity maps to Framework.Button with 13 fields; Type is registered after
			// RowVersion.
			this.AddElementMapping("ButtonEntity", @"G4Template", @"Framework", @"Button", 13);
			this.AddElementFieldMapping("ButtonEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFieldIndex.ID);
			// Name is required and limited to 50 characters; Description is nullable and allows
			// 500.
			this.AddElementFieldMapping("ButtonEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ButtonFieldIndex.Name);
			this.AddElementFieldMapping("ButtonEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFieldIndex.Object_Id);
			this.AddElementFieldMapping("ButtonEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 500, 0, 0, false, "", null, typeof(System.String), (int)ButtonFieldIndex.Description);
			// IsTriggerFunction, AllowRightClick and AllowMultiSelect are three non-null bits, so
			// each must be set before insert.
			this.AddElementFieldMapping("ButtonEntity", "IsTriggerFunction", "IsTriggerFunction", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ButtonFieldIndex.IsTriggerFunction);
			this.AddElementFieldMapping("ButtonEntity", "AllowRightClick", "AllowRightClick", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ButtonFieldIndex.AllowRightClick);
			this.AddElementFieldMapping("ButtonEntity", "AllowMultiSelect", "AllowMultiSelect", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ButtonFieldIndex.AllowMultiSelect);
			this.AddElementFieldMapping("ButtonEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ButtonFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ButtonEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ButtonEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ButtonFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ButtonEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ButtonEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ButtonFieldIndex.RowVersion);
			// Type is a non-null int registered after RowVersion.
			this.AddElementFieldMapping("ButtonEntity", "Type", "Type", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ButtonFieldIndex.Type);
		}

		/// <summary>Inits ButtonFunctionEntity's mappings</summary>
		private void InitButtonFunctionEntityMappings()
		{
			// ButtonFunctionEntity maps to Framework.ButtonFunction with 9 fields linking a button
			// to a function.
			this.AddElementMapping("ButtonFunctionEntity", @"G4Template", @"Framework", @"ButtonFunction", 9);
			this.AddElementFieldMapping("ButtonFunctionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionFieldIndex.ID);
			// CustomButtonId and FunctionId are both non-null references.
			this.AddElementFieldMapping("ButtonFunctionEntity", "CustomButtonId", "CustomButtonId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionFieldIndex.CustomButtonId);
			this.AddElementFieldMapping("ButtonFunctionEntity", "FunctionId", "FunctionId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionFieldIndex.FunctionId);
			// RunOrder is a non-null int that ranks the functions of one button.
			this.AddElementFieldMapping("ButtonFunctionEntity", "RunOrder", "RunOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ButtonFunctionFieldIndex.RunOrder);
			this.AddElementFieldMapping("ButtonFunctionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ButtonFunctionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ButtonFunctionEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ButtonFunctionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ButtonFunctionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ButtonFunctionEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ButtonFunctionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ButtonFunctionFieldIndex.RowVersion);
		}

		/// <summary>Inits ButtonFunctionValueEntity's mappings</summary>
		private void InitButtonFunctionValueEntityMappings()
		{
			// ButtonFunctionValueEntity maps to Framework.ButtonFunctionValue with 5 fields and,
			// like ActionFunctionValueEntity, only a RowVersion for tracking.
			this.AddElementMapping("ButtonFunctionValueEntity", @"G4Template", @"Framework", @"ButtonFunctionValue", 5);
			this.AddElementFieldMapping("ButtonFunctionValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionValueFieldIndex.ID);
			this.AddElementFieldMapping("ButtonFunctionValueEntity", "ButtonFunctionId", "ButtonFunctionId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ButtonFunctionValueFieldIndex.ButtonFunctionId);
			// Value is non-null with max length Int32.MaxValue, where ActionFunctionValueEntity's
			// Value stops at 1000 characters.
			this.AddElementFieldMapping("ButtonFunctionValueEntity", "Value", "Value", false, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ButtonFunctionValueFieldIndex.Value);
			// ValueOrder is a non-null int positioning each value within its button function.
			this.AddElementFieldMapping("ButtonFunctionValueEntity", "ValueOrder", "ValueOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ButtonFunctionValueFieldIndex.ValueOrder);
			this.AddElementFieldMapping("ButtonFunctionValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ButtonFunctionValueFieldIndex.RowVersion);
		}

		/// <summary>Inits CategoryEntity's mappings</summary>
		private void InitCategoryEntityMappings()
		{
			// CategoryEntity maps to Custom.Category with 8 fields.
			this.AddElementMapping("CategoryEntity", @"G4Template", @"Custom", @"Category", 8);
			this.AddElementFieldMapping("CategoryEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)CategoryFieldIndex.ID);
			this.AddElementFieldMapping("CategoryEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)CategoryFieldIndex.Name);
			// LocationID is non-null and spelled with a capital D, where Account and Contact spell
			// LocationId.
			this.AddElementFieldMapping("CategoryEntity", "LocationID", "LocationID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)CategoryFieldIndex.LocationID);
			this.AddElementFieldMapping("CategoryEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)CategoryFieldIndex.CreatedDate);
			this.AddElementFieldMapping("CategoryEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)CategoryFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("CategoryEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)CategoryFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("CategoryEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)CategoryFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("CategoryEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)CategoryFieldIndex.RowVersion);
		}

		/// <summary>Inits ChartEntity's mappings</summary>
		private void InitChartEntityMappings()
		{
			// ChartEntity maps to Report.Chart with 29 fields, the most of any entity in the
			// Report schema here.
			this.AddElementMapping("ChartEntity", @"G4Template", @"Report", @"Chart", 29);
			this.AddElementFieldMapping("ChartEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.ID);
			this.AddElementFieldMapping("ChartEntity", "Title", "Title", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.Title);
			// SummaryFieldId and ReportId are the non-null references; the grouping fields below
			// are nullable.
			this.AddElementFieldMapping("ChartEntity", "SummaryFieldId", "SummaryFieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.SummaryFieldId);
			// SummaryType is nullable while Type on the next line is not, so a chart always has a
			// Type but may lack a SummaryType.
			this.AddElementFieldMapping("ChartEntity", "SummaryType", "SummaryType", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.SummaryType);
			this.AddElementFieldMapping("ChartEntity", "Type", "Type", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.Type);
			// GroupChartByField and SubGroupChartByField are nullable guids, so a chart may be
			// ungrouped or have only the first level.
			this.AddElementFieldMapping("ChartEntity", "GroupChartByField", "GroupChartByField", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.GroupChartByField);
			this.AddElementFieldMapping("ChartEntity", "SubGroupChartByField", "SubGroupChartByField", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.SubGroupChartByField);
			// Header and Footer are nullable texts of up to 1000 characters.
			this.AddElementFieldMapping("ChartEntity", "Header", "Header", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.Header);
			this.AddElementFieldMapping("ChartEntity", "Footer", "Footer", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.Footer);
			this.AddElementFieldMapping("ChartEntity", "ReportId", "ReportId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.ReportId);
			this.AddElementFieldMapping("ChartEntity", "ChartType", "ChartType", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.ChartType);
			this.AddElementFieldMapping("ChartEntity", "SortBy", "SortBy", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.SortBy);
			// LegendPosition is a non-null int, unlike most of the chart display settings around
			// it.
			this.AddElementFieldMapping("ChartEntity", "LegendPosition", "LegendPosition", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.LegendPosition);
			this.AddElementFieldMapping("ChartEntity", "MaxDisplayValues", "MaxDisplayValues", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.MaxDisplayValues);
			// SmallMoney is SQL Server's four-decimal money type with a range of about
			// ±214,748.3648; the value is read as System.Decimal, with 18 passed as precision.
			this.AddElementFieldMapping("ChartEntity", "OtherGroupThreshold", "OtherGroupThreshold", true, (int)SqlDbType.SmallMoney, 0, 0, 18, false, "", null, typeof(System.Decimal), (int)ChartFieldIndex.OtherGroupThreshold);
			this.AddElementFieldMapping("ChartEntity", "ShowBreakpointValues", "ShowBreakpointValues", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ChartFieldIndex.ShowBreakpointValues);
			this.AddElementFieldMapping("ChartEntity", "LowPoint", "LowPoint", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.LowPoint);
			this.AddElementFieldMapping("ChartEntity", "HighPoint", "HighPoint", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.HighPoint);
			// LowColor, MidColor and HighColor are nullable texts of at most 9 characters.
			this.AddElementFieldMapping("ChartEntity", "LowColor", "LowColor", true, (int)SqlDbType.NVarChar, 9, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.LowColor);
			this.AddElementFieldMapping("ChartEntity", "MidColor", "MidColor", true, (int)SqlDbType.NVarChar, 9, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.MidColor);
			this.AddElementFieldMapping("ChartEntity", "HighColor", "HighColor", true, (int)SqlDbType.NVarChar, 9, 0, 0, false, "", null, typeof(System.String), (int)ChartFieldIndex.HighColor);
			// MinimumValue and MaximumValue are nullable ints, as are LowPoint and HighPoint
			// above.
			this.AddElementFieldMapping("ChartEntity", "MinimumValue", "MinimumValue", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.MinimumValue);
			this.AddElementFieldMapping("ChartEntity", "MaximumValue", "MaximumValue", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ChartFieldIndex.MaximumValue);
			// SmallDateTime keeps minutes only and covers 1900-01-01 to 2079-06-06, so seconds are
			// rounded away on save; ModifiedDate uses the same type.
			this.AddElementFieldMapping("ChartEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ChartFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ChartEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ChartEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ChartFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ChartFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ChartEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ChartFieldIndex.RowVersion);
			// IsChart3d is a non-null bit after RowVersion, so inserts must set it.
			this.AddElementFieldMapping("ChartEntity", "IsChart3d", "IsChart3d", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ChartFieldIndex.IsChart3d);
		}

		/// <summary>Inits ComponentEntity's mappings</summary>
		private void InitComponentEntityMappings()
		{
			// ComponentEntity maps to Framework.Component with 9 fields.
			this.AddElementMapping("ComponentEntity", @"G4Template", @"Framework", @"Component", 9);
			this.AddElementFieldMapping("ComponentEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentFieldIndex.ID);
			// Name and Description are VarChar, the non-Unicode type, unlike the NVarChar text
			// columns of most other entities.
			this.AddElementFieldMapping("ComponentEntity", "Name", "Name", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ComponentFieldIndex.Name);
			this.AddElementFieldMapping("ComponentEntity", "Description", "Description", true, (int)SqlDbType.VarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ComponentFieldIndex.Description);
			// IsSystem is a non-null bit.
			this.AddElementFieldMapping("ComponentEntity", "IsSystem", "IsSystem", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ComponentFieldIndex.IsSystem);
			this.AddElementFieldMapping("ComponentEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ComponentEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ComponentEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ComponentEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ComponentEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ComponentFieldIndex.RowVersion);
		}

		/// <summary>Inits ComponentParameterEntity's mappings</summary>
		private void InitComponentParameterEntityMappings()
		{
			// ComponentParameterEntity maps to Framework.ComponentParameter with 12 fields.
			this.AddElementMapping("ComponentParameterEntity", @"G4Template", @"Framework", @"ComponentParameter", 12);
			this.AddElementFieldMapping("ComponentParameterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentParameterFieldIndex.ID);
			this.AddElementFieldMapping("ComponentParameterEntity", "ComponentId", "ComponentId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentParameterFieldIndex.ComponentId);
			this.AddElementFieldMapping("ComponentParameterEntity", "Label", "Label", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ComponentParameterFieldIndex.Label);
			// DataType is stored as text of up to 50 characters.
			this.AddElementFieldMapping("ComponentParameterEntity", "DataType", "DataType", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ComponentParameterFieldIndex.DataType);
			// IsRequired is a non-null bit, while DefaultValue below may be null.
			this.AddElementFieldMapping("ComponentParameterEntity", "IsRequired", "IsRequired", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ComponentParameterFieldIndex.IsRequired);
			this.AddElementFieldMapping("ComponentParameterEntity", "DefaultValue", "DefaultValue", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ComponentParameterFieldIndex.DefaultValue);
			// Options maps to an NText column and is read as String; 100 is passed as its max
			// length.
			this.AddElementFieldMapping("ComponentParameterEntity", "Options", "Options", true, (int)SqlDbType.NText, 100, 0, 0, false, "", null, typeof(System.String), (int)ComponentParameterFieldIndex.Options);
			this.AddElementFieldMapping("ComponentParameterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentParameterFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ComponentParameterEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentParameterFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ComponentParameterEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentParameterFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ComponentParameterEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentParameterFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ComponentParameterEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ComponentParameterFieldIndex.RowVersion);
		}

		/// <summary>Inits ComponentProfileEntity's mappings</summary>
		private void InitComponentProfileEntityMappings()
		{
			// ComponentProfileEntity maps to Framework.ComponentProfile with 9 fields.
			this.AddElementMapping("ComponentProfileEntity", @"G4Template", @"Framework", @"ComponentProfile", 9);
			this.AddElementFieldMapping("ComponentProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentProfileFieldIndex.ID);
			// The field is ComponentId but the column passed as third argument is ComponentID; the
			// column name is the one used in SQL, the field name the one used in code.
			this.AddElementFieldMapping("ComponentProfileEntity", "ComponentId", "ComponentID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentProfileFieldIndex.ComponentId);
			// Same pattern: field ProfileId, column ProfileID.
			this.AddElementFieldMapping("ComponentProfileEntity", "ProfileId", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentProfileFieldIndex.ProfileId);
			// IsAvailable is a non-null bit, so each component/profile row states availability
			// explicitly.
			this.AddElementFieldMapping("ComponentProfileEntity", "IsAvailable", "IsAvailable", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ComponentProfileFieldIndex.IsAvailable);
			this.AddElementFieldMapping("ComponentProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ComponentProfileEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentProfileFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ComponentProfileEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ComponentProfileFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ComponentProfileEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ComponentProfileFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ComponentProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ComponentProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits ContactEntity's mappings</summary>
		private void InitContactEntityMappings()
		{
			// ContactEntity maps to Custom.Contact with 30 fields: the eight shared record
			// columns, then 22 contact columns.
			this.AddElementMapping("ContactEntity", @"G4Template", @"Custom", @"Contact", 30);
			this.AddElementFieldMapping("ContactEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.ID);
			this.AddElementFieldMapping("ContactEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.RecordName);
			// LocationId is non-null here, as in AccountEntity.
			this.AddElementFieldMapping("ContactEntity", "LocationId", "LocationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.LocationId);
			this.AddElementFieldMapping("ContactEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ContactFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ContactEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ContactEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ContactFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ContactEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ContactEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ContactFieldIndex.RowVersion);
			// AccountId is a nullable guid, so a contact may exist without an account.
			this.AddElementFieldMapping("ContactEntity", "AccountId", "AccountId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.AccountId);
			this.AddElementFieldMapping("ContactEntity", "Salutation", "Salutation", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Salutation);
			// FirstName and MiddleName are nullable and limited to 40 characters.
			this.AddElementFieldMapping("ContactEntity", "FirstName", "FirstName", true, (int)SqlDbType.NVarChar, 40, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.FirstName);
			this.AddElementFieldMapping("ContactEntity", "MiddleName", "MiddleName", true, (int)SqlDbType.NVarChar, 40, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.MiddleName);
			// LastName is the only non-null name column, limited to 80 characters.
			this.AddElementFieldMapping("ContactEntity", "LastName", "LastName", false, (int)SqlDbType.NVarChar, 80, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.LastName);
			// FullName is a nullable text of up to 121 characters.
			this.AddElementFieldMapping("ContactEntity", "FullName", "FullName", true, (int)SqlDbType.NVarChar, 121, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.FullName);
			// Gender is a nullable text of up to 255 characters.
			this.AddElementFieldMapping("ContactEntity", "Gender", "Gender", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Gender);
			this.AddElementFieldMapping("ContactEntity", "JobTitle", "JobTitle", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.JobTitle);
			this.AddElementFieldMapping("ContactEntity", "Company", "Company", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Company);
			this.AddElementFieldMapping("ContactEntity", "Department", "Department", true, (int)SqlDbType.NVarChar, 80, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Department);
			this.AddElementFieldMapping("ContactEntity", "Division", "Division", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Division);
			// The three phone columns and FaxNumber are all nullable 30-character texts.
			this.AddElementFieldMapping("ContactEntity", "HomePhone", "HomePhone", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.HomePhone);
			this.AddElementFieldMapping("ContactEntity", "WorkPhone", "WorkPhone", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.WorkPhone);
			this.AddElementFieldMapping("ContactEntity", "MobilePhone", "MobilePhone", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.MobilePhone);
			this.AddElementFieldMapping("ContactEntity", "FaxNumber", "FaxNumber", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.FaxNumber);
			this.AddElementFieldMapping("ContactEntity", "Email", "Email", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Email);
			// Website allows 200 characters here, twice AccountEntity's 100.
			this.AddElementFieldMapping("ContactEntity", "Website", "Website", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Website);
			// Birthdate is a nullable DateTime, not a SmallDateTime.
			this.AddElementFieldMapping("ContactEntity", "Birthdate", "Birthdate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ContactFieldIndex.Birthdate);
			// Picture is a nullable VarBinary with max length Int32.MaxValue, read as byte[].
			this.AddElementFieldMapping("ContactEntity", "Picture", "Picture", true, (int)SqlDbType.VarBinary, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), (int)ContactFieldIndex.Picture);
			this.AddElementFieldMapping("ContactEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.Description);
			// LeadId is a nullable guid reference.
			this.AddElementFieldMapping("ContactEntity", "LeadId", "LeadId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactFieldIndex.LeadId);
			// HomePhone_NoSpace allows 50 characters, longer than HomePhone's 30.
			this.AddElementFieldMapping("ContactEntity", "HomePhone_NoSpace", "HomePhone_NoSpace", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ContactFieldIndex.HomePhone_NoSpace);
		}

		/// <summary>Inits ContactCategoryEntity's mappings</summary>
		private void InitContactCategoryEntityMappings()
		{
			// ContactCategoryEntity maps to Custom.ContactCategory with 8 fields joining contacts
			// to categories.
			this.AddElementMapping("ContactCategoryEntity", @"G4Template", @"Custom", @"ContactCategory", 8);
			this.AddElementFieldMapping("ContactCategoryEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactCategoryFieldIndex.ID);
			// ContactID and CategoryID are both non-null, so each row joins one contact to one
			// category.
			this.AddElementFieldMapping("ContactCategoryEntity", "ContactID", "ContactID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactCategoryFieldIndex.ContactID);
			this.AddElementFieldMapping("ContactCategoryEntity", "CategoryID", "CategoryID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactCategoryFieldIndex.CategoryID);
			this.AddElementFieldMapping("ContactCategoryEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ContactCategoryFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ContactCategoryEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactCategoryFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ContactCategoryEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ContactCategoryFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ContactCategoryEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ContactCategoryFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ContactCategoryEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ContactCategoryFieldIndex.RowVersion);
		}

		/// <summary>Inits DashboardEntity's mappings</summary>
		private void InitDashboardEntityMappings()
		{
			// DashboardEntity maps to Report.Dashboard with 15 fields.
			this.AddElementMapping("DashboardEntity", @"G4Template", @"Report", @"Dashboard", 15);
			this.AddElementFieldMapping("DashboardEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardFieldIndex.ID);
			this.AddElementFieldMapping("DashboardEntity", "Title", "Title", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)DashboardFieldIndex.Title);
			// FolderId is non-null, so a dashboard must belong to a folder.
			this.AddElementFieldMapping("DashboardEntity", "FolderId", "FolderId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardFieldIndex.FolderId);
			// Columns and Rows are non-null ints.
			this.AddElementFieldMapping("DashboardEntity", "Columns", "Columns", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DashboardFieldIndex.Columns);
			this.AddElementFieldMapping("DashboardEntity", "Rows", "Rows", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DashboardFieldIndex.Rows);
			this.AddElementFieldMapping("DashboardEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)DashboardFieldIndex.Description);
			// TitleColor and TextColor are nullable texts of up to 9 characters, the same length
			// as ChartEntity's colour columns.
			this.AddElementFieldMapping("DashboardEntity", "TitleColor", "TitleColor", true, (int)SqlDbType.NVarChar, 9, 0, 0, false, "", null, typeof(System.String), (int)DashboardFieldIndex.TitleColor);
			// TitleSize is a nullable int.
			this.AddElementFieldMapping("DashboardEntity", "TitleSize", "TitleSize", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DashboardFieldIndex.TitleSize);
			this.AddElementFieldMapping("DashboardEntity", "TextColor", "TextColor", true, (int)SqlDbType.NVarChar, 9, 0, 0, false, "", null, typeof(System.String), (int)DashboardFieldIndex.TextColor);
			// DisplayHeader is a non-null bit.
			this.AddElementFieldMapping("DashboardEntity", "DisplayHeader", "DisplayHeader", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)DashboardFieldIndex.DisplayHeader);
			this.AddElementFieldMapping("DashboardEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DashboardFieldIndex.CreatedDate);
			this.AddElementFieldMapping("DashboardEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("DashboardEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DashboardFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("DashboardEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("DashboardEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)DashboardFieldIndex.RowVersion);
		}

		/// <summary>Inits DashboardChartEntity's mappings</summary>
		private void InitDashboardChartEntityMappings()
		{
			// DashboardChartEntity maps to Report.DashboardChart with 10 fields placing a chart on
			// a dashboard.
			this.AddElementMapping("DashboardChartEntity", @"G4Template", @"Report", @"DashboardChart", 10);
			this.AddElementFieldMapping("DashboardChartEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardChartFieldIndex.ID);
			// ChartId and DashboardId are both non-null.
			this.AddElementFieldMapping("DashboardChartEntity", "ChartId", "ChartId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardChartFieldIndex.ChartId);
			this.AddElementFieldMapping("DashboardChartEntity", "DashboardId", "DashboardId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardChartFieldIndex.DashboardId);
			// ColumnNumber and RowNumber are non-null ints.
			this.AddElementFieldMapping("DashboardChartEntity", "ColumnNumber", "ColumnNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DashboardChartFieldIndex.ColumnNumber);
			this.AddElementFieldMapping("DashboardChartEntity", "RowNumber", "RowNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DashboardChartFieldIndex.RowNumber);
			this.AddElementFieldMapping("DashboardChartEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DashboardChartFieldIndex.CreatedDate);
			this.AddElementFieldMapping("DashboardChartEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardChartFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("DashboardChartEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DashboardChartFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("DashboardChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DashboardChartFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("DashboardChartEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)DashboardChartFieldIndex.RowVersion);
		}

		/// <summary>Inits DataChangeEntity's mappings</summary>
		private void InitDataChangeEntityMappings()
		{
			// DataChangeEntity maps to Custom.DataChange with 6 fields and has no RowVersion.
			this.AddElementMapping("DataChangeEntity", @"G4Template", @"Custom", @"DataChange", 6);
			// ID is the first identity column in this class: the ninth argument is true and the
			// tenth, SCOPE_IDENTITY(), is the expression the runtime uses after an insert to read
			// back the new value, which SQL Server returns for the current scope only.
			this.AddElementFieldMapping("DataChangeEntity", "ID", "ID", false, (int)SqlDbType.Int, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), (int)DataChangeFieldIndex.ID);
			this.AddElementFieldMapping("DataChangeEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeFieldIndex.Object_ID);
			this.AddElementFieldMapping("DataChangeEntity", "RecordID", "RecordID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeFieldIndex.RecordID);
			// TransactionID is nullable; Object_ID and RecordID above are not.
			this.AddElementFieldMapping("DataChangeEntity", "TransactionID", "TransactionID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeFieldIndex.TransactionID);
			// Status is a non-null int.
			this.AddElementFieldMapping("DataChangeEntity", "Status", "Status", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DataChangeFieldIndex.Status);
			this.AddElementFieldMapping("DataChangeEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DataChangeFieldIndex.ModifiedDate);
		}

		/// <summary>Inits DataChangeOfflineEntity's mappings</summary>
		private void InitDataChangeOfflineEntityMappings()
		{
			// DataChangeOfflineEntity maps to Custom.DataChangeOffline with 7 fields.
			this.AddElementMapping("DataChangeOfflineEntity", @"G4Template", @"Custom", @"DataChangeOffline", 7);
			// Another int identity read back through SCOPE_IDENTITY() after insert.
			this.AddElementFieldMapping("DataChangeOfflineEntity", "ID", "ID", false, (int)SqlDbType.Int, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), (int)DataChangeOfflineFieldIndex.ID);
			// TableName is a nullable text of up to 100 characters.
			this.AddElementFieldMapping("DataChangeOfflineEntity", "TableName", "TableName", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)DataChangeOfflineFieldIndex.TableName);
			// Object_ID is nullable here, while DataChangeEntity's Object_ID is not.
			this.AddElementFieldMapping("DataChangeOfflineEntity", "Object_ID", "Object_ID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeOfflineFieldIndex.Object_ID);
			// RecordID stays non-null, as in DataChangeEntity.
			this.AddElementFieldMapping("DataChangeOfflineEntity", "RecordID", "RecordID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeOfflineFieldIndex.RecordID);
			this.AddElementFieldMapping("DataChangeOfflineEntity", "TransactionID", "TransactionID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeOfflineFieldIndex.TransactionID);
			this.AddElementFieldMapping("DataChangeOfflineEntity", "Status", "Status", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DataChangeOfflineFieldIndex.Status);
			this.AddElementFieldMapping("DataChangeOfflineEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DataChangeOfflineFieldIndex.ModifiedDate);
		}

		/// <summary>Inits DataChangeOffline_OfflineDBEntity's mappings</summary>
		private void InitDataChangeOffline_OfflineDBEntityMappings()
		{
			// DataChangeOffline_OfflineDBEntity maps to Custom.DataChangeOffline_OfflineDB with 4
			// fields.
			this.AddElementMapping("DataChangeOffline_OfflineDBEntity", @"G4Template", @"Custom", @"DataChangeOffline_OfflineDB", 4);
			// ID is a guid, not an identity, unlike DataChangeOffline's int ID.
			this.AddElementFieldMapping("DataChangeOffline_OfflineDBEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeOffline_OfflineDBFieldIndex.ID);
			// DataChangeOfflineID is a non-null int, the same type as DataChangeOfflineEntity's
			// identity ID.
			this.AddElementFieldMapping("DataChangeOffline_OfflineDBEntity", "DataChangeOfflineID", "DataChangeOfflineID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID);
			// OfflineDBID is a non-null guid.
			this.AddElementFieldMapping("DataChangeOffline_OfflineDBEntity", "OfflineDBID", "OfflineDBID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DataChangeOffline_OfflineDBFieldIndex.OfflineDBID);
			// Status is a non-null int.
			this.AddElementFieldMapping("DataChangeOffline_OfflineDBEntity", "Status", "Status", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DataChangeOffline_OfflineDBFieldIndex.Status);
		}

		/// <summary>Inits DeletedRecurReminderEntity's mappings</summary>
		private void InitDeletedRecurReminderEntityMappings()
		{
			// DeletedRecurReminderEntity maps to Custom.DeletedRecurReminder with 3 fields and no
			// tracking columns.
			this.AddElementMapping("DeletedRecurReminderEntity", @"G4Template", @"Custom", @"DeletedRecurReminder", 3);
			this.AddElementFieldMapping("DeletedRecurReminderEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeletedRecurReminderFieldIndex.ID);
			// OccurrenceSequence is a non-null int here, while DeleteOccurrenceEntity's column of
			// the same name is nullable.
			this.AddElementFieldMapping("DeletedRecurReminderEntity", "OccurrenceSequence", "OccurrenceSequence", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DeletedRecurReminderFieldIndex.OccurrenceSequence);
			// RecurrenceId is a non-null guid.
			this.AddElementFieldMapping("DeletedRecurReminderEntity", "RecurrenceId", "RecurrenceId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeletedRecurReminderFieldIndex.RecurrenceId);
		}

		/// <summary>Inits DeleteOccurrenceEntity's mappings</summary>
		private void InitDeleteOccurrenceEntityMappings()
		{
			// DeleteOccurrenceEntity maps to Custom.DeleteOccurrence with 4 fields.
			this.AddElementMapping("DeleteOccurrenceEntity", @"G4Template", @"Custom", @"DeleteOccurrence", 4);
			// The key-like field is spelled Id, not ID, in both the field and the column name.
			this.AddElementFieldMapping("DeleteOccurrenceEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeleteOccurrenceFieldIndex.Id);
			this.AddElementFieldMapping("DeleteOccurrenceEntity", "RecurrenceId", "RecurrenceId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeleteOccurrenceFieldIndex.RecurrenceId);
			// Date is a non-null DateTime.
			this.AddElementFieldMapping("DeleteOccurrenceEntity", "Date", "Date", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)DeleteOccurrenceFieldIndex.Date);
			// OccurrenceSequence is nullable here, so a row may carry only the date.
			this.AddElementFieldMapping("DeleteOccurrenceEntity", "OccurrenceSequence", "OccurrenceSequence", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)DeleteOccurrenceFieldIndex.OccurrenceSequence);
		}

		/// <summary>Inits DeploymentAddInEntity's mappings</summary>
		private void InitDeploymentAddInEntityMappings()
		{
			// DeploymentAddInEntity maps to Framework.DeploymentAddIn with 3 fields joining an
			// add-in to a deployment.
			this.AddElementMapping("DeploymentAddInEntity", @"G4Template", @"Framework", @"DeploymentAddIn", 3);
			this.AddElementFieldMapping("DeploymentAddInEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeploymentAddInFieldIndex.ID);
			// AddInID and DeploymentID are both non-null.
			this.AddElementFieldMapping("DeploymentAddInEntity", "AddInID", "AddInID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeploymentAddInFieldIndex.AddInID);
			this.AddElementFieldMapping("DeploymentAddInEntity", "DeploymentID", "DeploymentID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)DeploymentAddInFieldIndex.DeploymentID);
		}

		/// <summary>Inits EventResourceSetupEntity's mappings</summary>
		private void InitEventResourceSetupEntityMappings()
		{
			// EventResourceSetupEntity maps to table ResourceSetup in schema Framework with 5
			// fields; the table name differs from the entity name.
			this.AddElementMapping("EventResourceSetupEntity", @"G4Template", @"Framework", @"ResourceSetup", 5);
			this.AddElementFieldMapping("EventResourceSetupEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)EventResourceSetupFieldIndex.ID);
			// PlannerObjectId is a non-null guid.
			this.AddElementFieldMapping("EventResourceSetupEntity", "PlannerObjectId", "PlannerObjectId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)EventResourceSetupFieldIndex.PlannerObjectId);
			// The field ResourceFieldId reads and writes the column FieldId; code uses the first
			// name, SQL the second.
			this.AddElementFieldMapping("EventResourceSetupEntity", "ResourceFieldId", "FieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)EventResourceSetupFieldIndex.ResourceFieldId);
			this.AddElementFieldMapping("EventResourceSetupEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)EventResourceSetupFieldIndex.CreatedDate);
			// RowVersion is present although the entity has only created columns and no modified
			// ones.
			this.AddElementFieldMapping("EventResourceSetupEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)EventResourceSetupFieldIndex.RowVersion);
		}

		/// <summary>Inits FacebookPageSyncEntity's mappings</summary>
		private void InitFacebookPageSyncEntityMappings()
		{
			// FacebookPageSyncEntity maps to Framework.FacebookPageSync with 7 fields.
			this.AddElementMapping("FacebookPageSyncEntity", @"G4Template", @"Framework", @"FacebookPageSync", 7);
			this.AddElementFieldMapping("FacebookPageSyncEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FacebookPageSyncFieldIndex.ID);
			// PageID is stored as text of up to 50 characters, not as a number.
			this.AddElementFieldMapping("FacebookPageSyncEntity", "PageID", "PageID", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FacebookPageSyncFieldIndex.PageID);
			// SyncType is a non-null int.
			this.AddElementFieldMapping("FacebookPageSyncEntity", "SyncType", "SyncType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FacebookPageSyncFieldIndex.SyncType);
			// AccessToken is non-null and limited to 250 characters.
			this.AddElementFieldMapping("FacebookPageSyncEntity", "AccessToken", "AccessToken", false, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(System.String), (int)FacebookPageSyncFieldIndex.AccessToken);
			this.AddElementFieldMapping("FacebookPageSyncEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FacebookPageSyncFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FacebookPageSyncEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FacebookPageSyncFieldIndex.CreatedByUserID);
			// LastSyncDate is a bigint read as Int64 (precision 19), not a DateTime.
			this.AddElementFieldMapping("FacebookPageSyncEntity", "LastSyncDate", "LastSyncDate", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), (int)FacebookPageSyncFieldIndex.LastSyncDate);
		}

		/// <summary>Inits FieldEntity's mappings</summary>
		private void InitFieldEntityMappings()
		{
			// FieldEntity maps to Framework.Field with 35 fields, the most of any entity in this
			// class.
			this.AddElementMapping("FieldEntity", @"G4Template", @"Framework", @"Field", 35);
			this.AddElementFieldMapping("FieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.ID);
			// FieldTypeID is a non-null int, the same type as FieldTypeEntity's ID.
			this.AddElementFieldMapping("FieldEntity", "FieldTypeID", "FieldTypeID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.FieldTypeID);
			this.AddElementFieldMapping("FieldEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.Object_ID);
			// RelationObjectID and RelationName are both nullable, so an unrelated field leaves
			// both empty.
			this.AddElementFieldMapping("FieldEntity", "RelationObjectID", "RelationObjectID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.RelationObjectID);
			this.AddElementFieldMapping("FieldEntity", "RelationName", "RelationName", true, (int)SqlDbType.NVarChar, 120, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.RelationName);
			// DisplayName and CodeName are both required and limited to 100 characters.
			this.AddElementFieldMapping("FieldEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.DisplayName);
			this.AddElementFieldMapping("FieldEntity", "CodeName", "CodeName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.CodeName);
			// MaxLength and DecimalPlaces are nullable ints.
			this.AddElementFieldMapping("FieldEntity", "MaxLength", "MaxLength", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.MaxLength);
			this.AddElementFieldMapping("FieldEntity", "DecimalPlaces", "DecimalPlaces", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.DecimalPlaces);
			this.AddElementFieldMapping("FieldEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 400, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.Description);
			// DefaultValue allows 4000 characters and may be null.
			this.AddElementFieldMapping("FieldEntity", "DefaultValue", "DefaultValue", true, (int)SqlDbType.NVarChar, 4000, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.DefaultValue);
			// IsSystemField, IsReadOnly, IsNullable, IsActive and CanSearch are five non-null
			// bits.
			this.AddElementFieldMapping("FieldEntity", "IsSystemField", "IsSystemField", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsSystemField);
			this.AddElementFieldMapping("FieldEntity", "IsReadOnly", "IsReadOnly", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsReadOnly);
			this.AddElementFieldMapping("FieldEntity", "IsNullable", "IsNullable", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsNullable);
			this.AddElementFieldMapping("FieldEntity", "IsActive", "IsActive", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsActive);
			this.AddElementFieldMapping("FieldEntity", "CanSearch", "CanSearch", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.CanSearch);
			// ColumnNumber is a nullable int.
			this.AddElementFieldMapping("FieldEntity", "ColumnNumber", "ColumnNumber", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.ColumnNumber);
			// IsUnique and SortPickList are nullable bits, unlike the non-null flags above.
			this.AddElementFieldMapping("FieldEntity", "IsUnique", "IsUnique", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsUnique);
			this.AddElementFieldMapping("FieldEntity", "SortPickList", "SortPickList", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.SortPickList);
			// VisibleLines is a nullable int.
			this.AddElementFieldMapping("FieldEntity", "VisibleLines", "VisibleLines", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.VisibleLines);
			// AutoNumFormat is a nullable 50-character text; AutoNumStart is a nullable int.
			this.AddElementFieldMapping("FieldEntity", "AutoNumFormat", "AutoNumFormat", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.AutoNumFormat);
			this.AddElementFieldMapping("FieldEntity", "AutoNumStart", "AutoNumStart", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.AutoNumStart);
			// FormulaDataType is a nullable 50-character text. If it holds a .NET type name,
			// ConvertDataType.GetSQLDataType maps it, for example "System.Double" to "Float", and
			// any name its switch does not list, null included, to "NVarChar".
			this.AddElementFieldMapping("FieldEntity", "FormulaDataType", "FormulaDataType", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FieldFieldIndex.FormulaDataType);
			// DisplayFormat is a nullable int.
			this.AddElementFieldMapping("FieldEntity", "DisplayFormat", "DisplayFormat", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.DisplayFormat);
			this.AddElementFieldMapping("FieldEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.ModifiedByUserID);
			// IsPlugin is a non-null bit placed among the tracking columns.
			this.AddElementFieldMapping("FieldEntity", "IsPlugin", "IsPlugin", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsPlugin);
			// LookupDisplayId is a nullable guid.
			this.AddElementFieldMapping("FieldEntity", "LookupDisplayId", "LookupDisplayId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldFieldIndex.LookupDisplayId);
			// IsFieldMap is a non-null bit; AddressHideCountry on the next line is nullable.
			this.AddElementFieldMapping("FieldEntity", "IsFieldMap", "IsFieldMap", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsFieldMap);
			this.AddElementFieldMapping("FieldEntity", "AddressHideCountry", "AddressHideCountry", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.AddressHideCountry);
			this.AddElementFieldMapping("FieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldFieldIndex.RowVersion);
			// PicklistType is a nullable int registered after RowVersion.
			this.AddElementFieldMapping("FieldEntity", "PicklistType", "PicklistType", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldFieldIndex.PicklistType);
			// IsRequiredForPageLayout is a non-null bit, the last of the 35 fields.
			this.AddElementFieldMapping("FieldEntity", "IsRequiredForPageLayout", "IsRequiredForPageLayout", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldFieldIndex.IsRequiredForPageLayout);
		}

		/// <summary>Inits FieldAutoNumberEntity's mappings</summary>
		private void InitFieldAutoNumberEntityMappings()
		{
			// FieldAutoNumberEntity maps to Framework.FieldAutoNumber with 4 fields.
			this.AddElementMapping("FieldAutoNumberEntity", @"G4Template", @"Framework", @"FieldAutoNumber", 4);
			// ID is an int identity read back through SCOPE_IDENTITY() after insert.
			this.AddElementFieldMapping("FieldAutoNumberEntity", "ID", "ID", false, (int)SqlDbType.Int, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), (int)FieldAutoNumberFieldIndex.ID);
			// FieldId is a non-null guid.
			this.AddElementFieldMapping("FieldAutoNumberEntity", "FieldId", "FieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldAutoNumberFieldIndex.FieldId);
			// NextSequenceNumber is a non-null int.
			this.AddElementFieldMapping("FieldAutoNumberEntity", "NextSequenceNumber", "NextSequenceNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldAutoNumberFieldIndex.NextSequenceNumber);
			// ModifiedDate is the only date column; there is no CreatedDate.
			this.AddElementFieldMapping("FieldAutoNumberEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldAutoNumberFieldIndex.ModifiedDate);
		}

		/// <summary>Inits FieldDependencyEntity's mappings</summary>
		private void InitFieldDependencyEntityMappings()
		{
			// FieldDependencyEntity maps to Framework.FieldDependency with 9 fields.
			this.AddElementMapping("FieldDependencyEntity", @"G4Template", @"Framework", @"FieldDependency", 9);
			this.AddElementFieldMapping("FieldDependencyEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyFieldIndex.ID);
			// ControlFieldID and DependentFieldID are both non-null guids.
			this.AddElementFieldMapping("FieldDependencyEntity", "ControlFieldID", "ControlFieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyFieldIndex.ControlFieldID);
			this.AddElementFieldMapping("FieldDependencyEntity", "DependentFieldID", "DependentFieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyFieldIndex.DependentFieldID);
			// DependentType is a non-null int.
			this.AddElementFieldMapping("FieldDependencyEntity", "DependentType", "DependentType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldDependencyFieldIndex.DependentType);
			this.AddElementFieldMapping("FieldDependencyEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldDependencyFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldDependencyEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldDependencyEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldDependencyFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldDependencyEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FieldDependencyEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldDependencyFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldDependencyValuesEntity's mappings</summary>
		private void InitFieldDependencyValuesEntityMappings()
		{
			// FieldDependencyValuesEntity maps to Framework.FieldDependencyValues with 5 fields.
			this.AddElementMapping("FieldDependencyValuesEntity", @"G4Template", @"Framework", @"FieldDependencyValues", 5);
			this.AddElementFieldMapping("FieldDependencyValuesEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyValuesFieldIndex.ID);
			// FieldDependencyID and ControlFieldListValueID are non-null guids.
			this.AddElementFieldMapping("FieldDependencyValuesEntity", "FieldDependencyID", "FieldDependencyID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyValuesFieldIndex.FieldDependencyID);
			this.AddElementFieldMapping("FieldDependencyValuesEntity", "ControlFieldListValueID", "ControlFieldListValueID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldDependencyValuesFieldIndex.ControlFieldListValueID);
			// DependentFieldListValues is a non-null VarBinary of at most 7500 bytes, read as
			// byte[] rather than as separate rows.
			this.AddElementFieldMapping("FieldDependencyValuesEntity", "DependentFieldListValues", "DependentFieldListValues", false, (int)SqlDbType.VarBinary, 7500, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldDependencyValuesFieldIndex.DependentFieldListValues);
			this.AddElementFieldMapping("FieldDependencyValuesEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldDependencyValuesFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldListValueEntity's mappings</summary>
		private void InitFieldListValueEntityMappings()
		{
			// FieldListValueEntity maps to Framework.FieldListValue with 11 fields.
			this.AddElementMapping("FieldListValueEntity", @"G4Template", @"Framework", @"FieldListValue", 11);
			this.AddElementFieldMapping("FieldListValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldListValueFieldIndex.ID);
			this.AddElementFieldMapping("FieldListValueEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldListValueFieldIndex.FieldID);
			// ListValue is required text of up to 255 characters.
			this.AddElementFieldMapping("FieldListValueEntity", "ListValue", "ListValue", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)FieldListValueFieldIndex.ListValue);
			// ListOrder is a non-null int.
			this.AddElementFieldMapping("FieldListValueEntity", "ListOrder", "ListOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldListValueFieldIndex.ListOrder);
			// SmallDateTime: minute precision, range 1900-01-01 to 2079-06-06; ModifiedDate below
			// uses the same type.
			this.AddElementFieldMapping("FieldListValueEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldListValueFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldListValueEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldListValueFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldListValueEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldListValueFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldListValueEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldListValueFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FieldListValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldListValueFieldIndex.RowVersion);
			// IconNumber is a nullable int.
			this.AddElementFieldMapping("FieldListValueEntity", "IconNumber", "IconNumber", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldListValueFieldIndex.IconNumber);
			// IsSystem is a non-null bit registered last.
			this.AddElementFieldMapping("FieldListValueEntity", "IsSystem", "IsSystem", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldListValueFieldIndex.IsSystem);
		}

		/// <summary>Inits FieldMappingEntity's mappings</summary>
		private void InitFieldMappingEntityMappings()
		{
			// FieldMappingEntity maps to Framework.FieldMapping with 5 fields.
			this.AddElementMapping("FieldMappingEntity", @"G4Template", @"Framework", @"FieldMapping", 5);
			this.AddElementFieldMapping("FieldMappingEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldMappingFieldIndex.ID);
			// ServiceFieldId and CustomFieldId are both non-null guids.
			this.AddElementFieldMapping("FieldMappingEntity", "ServiceFieldId", "ServiceFieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldMappingFieldIndex.ServiceFieldId);
			this.AddElementFieldMapping("FieldMappingEntity", "CustomFieldId", "CustomFieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldMappingFieldIndex.CustomFieldId);
			// Only CreatedDate and RowVersion track changes here; no user columns are mapped.
			this.AddElementFieldMapping("FieldMappingEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldMappingFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldMappingEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldMappingFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldParentInfoEntity's mappings</summary>
		private void InitFieldParentInfoEntityMappings()
		{
			// FieldParentInfoEntity maps to Framework.FieldParentInfo with 7 fields.
			this.AddElementMapping("FieldParentInfoEntity", @"G4Template", @"Framework", @"FieldParentInfo", 7);
			this.AddElementFieldMapping("FieldParentInfoEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentInfoFieldIndex.ID);
			// StepsToParent is a SmallInt read as Int16 (precision 5), so values range from -32768
			// to 32767.
			this.AddElementFieldMapping("FieldParentInfoEntity", "StepsToParent", "StepsToParent", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)FieldParentInfoFieldIndex.StepsToParent);
			this.AddElementFieldMapping("FieldParentInfoEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldParentInfoFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldParentInfoEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentInfoFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldParentInfoEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldParentInfoFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldParentInfoEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentInfoFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FieldParentInfoEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldParentInfoFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldParentPathEntity's mappings</summary>
		private void InitFieldParentPathEntityMappings()
		{
			// FieldParentPathEntity maps to Framework.FieldParentPath with 7 fields.
			this.AddElementMapping("FieldParentPathEntity", @"G4Template", @"Framework", @"FieldParentPath", 7);
			this.AddElementFieldMapping("FieldParentPathEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentPathFieldIndex.ID);
			// FieldParentID, FieldID, Object_ID and ParentObjectID are all non-null guids.
			this.AddElementFieldMapping("FieldParentPathEntity", "FieldParentID", "FieldParentID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentPathFieldIndex.FieldParentID);
			this.AddElementFieldMapping("FieldParentPathEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentPathFieldIndex.FieldID);
			this.AddElementFieldMapping("FieldParentPathEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentPathFieldIndex.Object_ID);
			this.AddElementFieldMapping("FieldParentPathEntity", "ParentObjectID", "ParentObjectID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldParentPathFieldIndex.ParentObjectID);
			// StepNumber is a SmallInt read as Int16, the same type as FieldParentInfoEntity's
			// StepsToParent.
			this.AddElementFieldMapping("FieldParentPathEntity", "StepNumber", "StepNumber", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)FieldParentPathFieldIndex.StepNumber);
			this.AddElementFieldMapping("FieldParentPathEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldParentPathFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldProfilePermissionEntity's mappings</summary>
		private void InitFieldProfilePermissionEntityMappings()
		{
			// FieldProfilePermissionEntity maps to Framework.FieldProfilePermission with 10
			// fields.
			this.AddElementMapping("FieldProfilePermissionEntity", @"G4Template", @"Framework", @"FieldProfilePermission", 10);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldProfilePermissionFieldIndex.ID);
			// FieldID and ProfileID are both non-null.
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldProfilePermissionFieldIndex.FieldID);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldProfilePermissionFieldIndex.ProfileID);
			// Visible and ReadOnly are non-null bits; every row states both.
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "Visible", "Visible", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldProfilePermissionFieldIndex.Visible);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "ReadOnly", "ReadOnly", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FieldProfilePermissionFieldIndex.ReadOnly);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldProfilePermissionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldProfilePermissionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldProfilePermissionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldProfilePermissionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FieldProfilePermissionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldProfilePermissionFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldTriggerFunctionEntity's mappings</summary>
		private void InitFieldTriggerFunctionEntityMappings()
		{
			// FieldTriggerFunctionEntity maps to Framework.FieldTriggerFunction with 8 fields.
			this.AddElementMapping("FieldTriggerFunctionEntity", @"G4Template", @"Framework", @"FieldTriggerFunction", 8);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldTriggerFunctionFieldIndex.ID);
			// FieldID and TriggerFunctionID are both non-null guids.
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldTriggerFunctionFieldIndex.FieldID);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "TriggerFunctionID", "TriggerFunctionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldTriggerFunctionFieldIndex.TriggerFunctionID);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldTriggerFunctionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldTriggerFunctionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldTriggerFunctionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FieldTriggerFunctionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FieldTriggerFunctionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FieldTriggerFunctionFieldIndex.RowVersion);
		}

		/// <summary>Inits FieldTypeEntity's mappings</summary>
		private void InitFieldTypeEntityMappings()
		{
			// FieldTypeEntity maps to Framework.FieldType with 5 fields.
			this.AddElementMapping("FieldTypeEntity", @"G4Template", @"Framework", @"FieldType", 5);
			// ID is a non-null int without the identity flag, so no value is read back after an
			// insert.
			this.AddElementFieldMapping("FieldTypeEntity", "ID", "ID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FieldTypeFieldIndex.ID);
			this.AddElementFieldMapping("FieldTypeEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FieldTypeFieldIndex.Name);
			// ActualType is required text of up to 50 characters.
			this.AddElementFieldMapping("FieldTypeEntity", "ActualType", "ActualType", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FieldTypeFieldIndex.ActualType);
			// DatabaseType is nullable text of up to 50 characters.
			this.AddElementFieldMapping("FieldTypeEntity", "DatabaseType", "DatabaseType", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FieldTypeFieldIndex.DatabaseType);
			this.AddElementFieldMapping("FieldTypeEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FieldTypeFieldIndex.CreatedDate);
		}

		/// <summary>Inits FilterEntity's mappings</summary>
		private void InitFilterEntityMappings()
		{
			// FilterEntity maps to Framework.Filter with 17 fields.
			this.AddElementMapping("FilterEntity", @"G4Template", @"Framework", @"Filter", 17);
			this.AddElementFieldMapping("FilterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldIndex.ID);
			this.AddElementFieldMapping("FilterEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.Name);
			// Object_ID is a non-null guid.
			this.AddElementFieldMapping("FilterEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldIndex.Object_ID);
			// AdvanceFilter is nullable text of up to 1000 characters, the same length as
			// AdvancedJoin and AdvancedWhere below.
			this.AddElementFieldMapping("FilterEntity", "AdvanceFilter", "AdvanceFilter", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.AdvanceFilter);
			// IsSystemFilter, IsShared and UseLocationFilter are non-null bits.
			this.AddElementFieldMapping("FilterEntity", "IsSystemFilter", "IsSystemFilter", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FilterFieldIndex.IsSystemFilter);
			this.AddElementFieldMapping("FilterEntity", "IsShared", "IsShared", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FilterFieldIndex.IsShared);
			this.AddElementFieldMapping("FilterEntity", "UseLocationFilter", "UseLocationFilter", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FilterFieldIndex.UseLocationFilter);
			// FilterType is a non-null int.
			this.AddElementFieldMapping("FilterEntity", "FilterType", "FilterType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FilterFieldIndex.FilterType);
			// This entity lists CreatedByUserID before CreatedDate; only the field index at the
			// end fixes each field's slot.
			this.AddElementFieldMapping("FilterEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FilterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FilterFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FilterEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FilterEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FilterFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FilterEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FilterFieldIndex.RowVersion);
			// AdvancedJoin is nullable text of up to 1000 characters.
			this.AddElementFieldMapping("FilterEntity", "AdvancedJoin", "AdvancedJoin", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.AdvancedJoin);
			// AdvancedWhere is nullable text of up to 1000 characters.
			this.AddElementFieldMapping("FilterEntity", "AdvancedWhere", "AdvancedWhere", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.AdvancedWhere);
			// TimeZone is nullable text here, while LocationEntity's TimeZone is a nullable int.
			this.AddElementFieldMapping("FilterEntity", "TimeZone", "TimeZone", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.TimeZone);
			// DynamicFilter is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("FilterEntity", "DynamicFilter", "DynamicFilter", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldIndex.DynamicFilter);
		}

		/// <summary>Inits FilterFieldEntity's mappings</summary>
		private void InitFilterFieldEntityMappings()
		{
			// FilterFieldEntity maps to Framework.FilterField with 15 fields.
			this.AddElementMapping("FilterFieldEntity", @"G4Template", @"Framework", @"FilterField", 15);
			this.AddElementFieldMapping("FilterFieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.ID);
			// FilterID and FieldID are both non-null.
			this.AddElementFieldMapping("FilterFieldEntity", "FilterID", "FilterID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.FilterID);
			this.AddElementFieldMapping("FilterFieldEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.FieldID);
			// OperatorID is a non-null int.
			this.AddElementFieldMapping("FilterFieldEntity", "OperatorID", "OperatorID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FilterFieldFieldIndex.OperatorID);
			// FilterValue is required text of up to 1024 characters.
			this.AddElementFieldMapping("FilterFieldEntity", "FilterValue", "FilterValue", false, (int)SqlDbType.NVarChar, 1024, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldFieldIndex.FilterValue);
			// FilterOrder is a non-null int.
			this.AddElementFieldMapping("FilterFieldEntity", "FilterOrder", "FilterOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FilterFieldFieldIndex.FilterOrder);
			// Adjustable is a nullable bit.
			this.AddElementFieldMapping("FilterFieldEntity", "Adjustable", "Adjustable", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FilterFieldFieldIndex.Adjustable);
			this.AddElementFieldMapping("FilterFieldEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FilterFieldFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FilterFieldEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FilterFieldEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FilterFieldFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FilterFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FilterFieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FilterFieldFieldIndex.RowVersion);
			// RelatedFieldId and FieldParentInfoId are nullable guids.
			this.AddElementFieldMapping("FilterFieldEntity", "RelatedFieldId", "RelatedFieldId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.RelatedFieldId);
			// RelationName is nullable text of up to 100 characters.
			this.AddElementFieldMapping("FilterFieldEntity", "RelationName", "RelationName", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FilterFieldFieldIndex.RelationName);
			this.AddElementFieldMapping("FilterFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterFieldFieldIndex.FieldParentInfoId);
		}

		/// <summary>Inits FilterProfileEntity's mappings</summary>
		private void InitFilterProfileEntityMappings()
		{
			// FilterProfileEntity maps to Framework.FilterProfile with 5 fields.
			this.AddElementMapping("FilterProfileEntity", @"G4Template", @"Framework", @"FilterProfile", 5);
			this.AddElementFieldMapping("FilterProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterProfileFieldIndex.ID);
			// FilterID and ProfileID are both non-null.
			this.AddElementFieldMapping("FilterProfileEntity", "FilterID", "FilterID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterProfileFieldIndex.FilterID);
			this.AddElementFieldMapping("FilterProfileEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FilterProfileFieldIndex.ProfileID);
			this.AddElementFieldMapping("FilterProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FilterProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FilterProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FilterProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits FolderEntity's mappings</summary>
		private void InitFolderEntityMappings()
		{
			// FolderEntity maps to Report.Folder with 10 fields.
			this.AddElementMapping("FolderEntity", @"G4Template", @"Report", @"Folder", 10);
			this.AddElementFieldMapping("FolderEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.ID);
			// RecordName is required and limited to 100 characters.
			this.AddElementFieldMapping("FolderEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FolderFieldIndex.RecordName);
			// ParentFolderID is a nullable guid.
			this.AddElementFieldMapping("FolderEntity", "ParentFolderID", "ParentFolderID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.ParentFolderID);
			// OwnerUserID and OwnerLocationID are both nullable.
			this.AddElementFieldMapping("FolderEntity", "OwnerUserID", "OwnerUserID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.OwnerUserID);
			this.AddElementFieldMapping("FolderEntity", "OwnerLocationID", "OwnerLocationID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.OwnerLocationID);
			this.AddElementFieldMapping("FolderEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FolderFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FolderEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FolderEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FolderFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FolderEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FolderEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FolderFieldIndex.RowVersion);
		}

		/// <summary>Inits FolderProfilePermissionEntity's mappings</summary>
		private void InitFolderProfilePermissionEntityMappings()
		{
			// FolderProfilePermissionEntity maps to Report.FolderProfilePermission with 10 fields.
			this.AddElementMapping("FolderProfilePermissionEntity", @"G4Template", @"Report", @"FolderProfilePermission", 10);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderProfilePermissionFieldIndex.ID);
			// FolderID and ProfileID are both non-null.
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "FolderID", "FolderID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderProfilePermissionFieldIndex.FolderID);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderProfilePermissionFieldIndex.ProfileID);
			// Visible and FullAccess are non-null bits.
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "Visible", "Visible", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FolderProfilePermissionFieldIndex.Visible);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "FullAccess", "FullAccess", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FolderProfilePermissionFieldIndex.FullAccess);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FolderProfilePermissionFieldIndex.CreatedDate);
			// This entity spells CreatedByUserId with a lower-case d, where FolderEntity spells
			// CreatedByUserID.
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderProfilePermissionFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FolderProfilePermissionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FolderProfilePermissionFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("FolderProfilePermissionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FolderProfilePermissionFieldIndex.RowVersion);
		}

		/// <summary>Inits FormEntity's mappings</summary>
		private void InitFormEntityMappings()
		{
			// FormEntity maps to Framework.Form with 9 fields.
			this.AddElementMapping("FormEntity", @"G4Template", @"Framework", @"Form", 9);
			this.AddElementFieldMapping("FormEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormFieldIndex.ID);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("FormEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FormFieldIndex.Name);
			// Object_ID is a non-null guid.
			this.AddElementFieldMapping("FormEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormFieldIndex.Object_ID);
			this.AddElementFieldMapping("FormEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FormFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FormEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("FormEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FormFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FormEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("FormEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FormFieldIndex.RowVersion);
			// ShowTabsInline is a non-null bit registered after RowVersion.
			this.AddElementFieldMapping("FormEntity", "ShowTabsInline", "ShowTabsInline", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FormFieldIndex.ShowTabsInline);
		}

		/// <summary>Inits FormButtonEntity's mappings</summary>
		private void InitFormButtonEntityMappings()
		{
			// FormButtonEntity maps to Framework.FormButton with 9 fields.
			this.AddElementMapping("FormButtonEntity", @"G4Template", @"Framework", @"FormButton", 9);
			this.AddElementFieldMapping("FormButtonEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormButtonFieldIndex.ID);
			// FormId and ButtonId are both non-null.
			this.AddElementFieldMapping("FormButtonEntity", "FormId", "FormId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormButtonFieldIndex.FormId);
			this.AddElementFieldMapping("FormButtonEntity", "ButtonId", "ButtonId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormButtonFieldIndex.ButtonId);
			// ColumnNumber is a non-null int.
			this.AddElementFieldMapping("FormButtonEntity", "ColumnNumber", "ColumnNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FormButtonFieldIndex.ColumnNumber);
			this.AddElementFieldMapping("FormButtonEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FormButtonFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FormButtonEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormButtonFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("FormButtonEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FormButtonFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("FormButtonEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormButtonFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("FormButtonEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FormButtonFieldIndex.RowVersion);
		}

		/// <summary>Inits FormObjectTabEntity's mappings</summary>
		private void InitFormObjectTabEntityMappings()
		{
			// FormObjectTabEntity maps to Framework.FormObjectTab with 10 fields and no created or
			// modified columns.
			this.AddElementMapping("FormObjectTabEntity", @"G4Template", @"Framework", @"FormObjectTab", 10);
			this.AddElementFieldMapping("FormObjectTabEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormObjectTabFieldIndex.ID);
			// FormID and RelatedObject_ID are non-null guids.
			this.AddElementFieldMapping("FormObjectTabEntity", "FormID", "FormID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormObjectTabFieldIndex.FormID);
			this.AddElementFieldMapping("FormObjectTabEntity", "RelatedObject_ID", "RelatedObject_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormObjectTabFieldIndex.RelatedObject_ID);
			// RelatedFormId is a nullable guid.
			this.AddElementFieldMapping("FormObjectTabEntity", "RelatedFormId", "RelatedFormId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormObjectTabFieldIndex.RelatedFormId);
			// SortOrder is a non-null int.
			this.AddElementFieldMapping("FormObjectTabEntity", "SortOrder", "SortOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FormObjectTabFieldIndex.SortOrder);
			// IncludeInSummary is a non-null bit, while CanCollapsed below is nullable.
			this.AddElementFieldMapping("FormObjectTabEntity", "IncludeInSummary", "IncludeInSummary", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FormObjectTabFieldIndex.IncludeInSummary);
			this.AddElementFieldMapping("FormObjectTabEntity", "CanCollapsed", "CanCollapsed", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FormObjectTabFieldIndex.CanCollapsed);
			this.AddElementFieldMapping("FormObjectTabEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FormObjectTabFieldIndex.RowVersion);
			// RelatedFieldId is a nullable guid.
			this.AddElementFieldMapping("FormObjectTabEntity", "RelatedFieldId", "RelatedFieldId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormObjectTabFieldIndex.RelatedFieldId);
			// SaveNavigateType is a non-null int.
			this.AddElementFieldMapping("FormObjectTabEntity", "SaveNavigateType", "SaveNavigateType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FormObjectTabFieldIndex.SaveNavigateType);
		}

		/// <summary>Inits FormTabFieldEntity's mappings</summary>
		private void InitFormTabFieldEntityMappings()
		{
			// FormTabFieldEntity maps to Framework.FormTabField with 9 fields and only a
			// RowVersion for tracking.
			this.AddElementMapping("FormTabFieldEntity", @"G4Template", @"Framework", @"FormTabField", 9);
			this.AddElementFieldMapping("FormTabFieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormTabFieldFieldIndex.ID);
			// FormObjectTabID and FieldID are both non-null.
			this.AddElementFieldMapping("FormTabFieldEntity", "FormObjectTabID", "FormObjectTabID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormTabFieldFieldIndex.FormObjectTabID);
			this.AddElementFieldMapping("FormTabFieldEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FormTabFieldFieldIndex.FieldID);
			// FieldOrder is a non-null int.
			this.AddElementFieldMapping("FormTabFieldEntity", "FieldOrder", "FieldOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FormTabFieldFieldIndex.FieldOrder);
			// IsSortField is a non-null bit.
			this.AddElementFieldMapping("FormTabFieldEntity", "IsSortField", "IsSortField", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FormTabFieldFieldIndex.IsSortField);
			// SortOrder is a nullable int.
			this.AddElementFieldMapping("FormTabFieldEntity", "SortOrder", "SortOrder", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FormTabFieldFieldIndex.SortOrder);
			// SortDirection is nullable text of exactly one character at most.
			this.AddElementFieldMapping("FormTabFieldEntity", "SortDirection", "SortDirection", true, (int)SqlDbType.NVarChar, 1, 0, 0, false, "", null, typeof(System.String), (int)FormTabFieldFieldIndex.SortDirection);
			// IncludeInSummary is a non-null bit.
			this.AddElementFieldMapping("FormTabFieldEntity", "IncludeInSummary", "IncludeInSummary", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FormTabFieldFieldIndex.IncludeInSummary);
			this.AddElementFieldMapping("FormTabFieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FormTabFieldFieldIndex.RowVersion);
		}

		/// <summary>Inits FunctionEntity's mappings</summary>
		private void InitFunctionEntityMappings()
		{
			// FunctionEntity maps to Framework.Function with 13 fields; it has a CreatedDate but
			// no modified columns or RowVersion.
			this.AddElementMapping("FunctionEntity", @"G4Template", @"Framework", @"Function", 13);
			this.AddElementFieldMapping("FunctionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionFieldIndex.ID);
			// ServiceId is nullable.
			this.AddElementFieldMapping("FunctionEntity", "ServiceId", "ServiceId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionFieldIndex.ServiceId);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("FunctionEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FunctionFieldIndex.Name);
			// Number is a non-null int.
			this.AddElementFieldMapping("FunctionEntity", "Number", "Number", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FunctionFieldIndex.Number);
			this.AddElementFieldMapping("FunctionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FunctionFieldIndex.CreatedDate);
			// RunTiming and FunctionType are non-null ints.
			this.AddElementFieldMapping("FunctionEntity", "RunTiming", "RunTiming", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FunctionFieldIndex.RunTiming);
			this.AddElementFieldMapping("FunctionEntity", "FunctionType", "FunctionType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FunctionFieldIndex.FunctionType);
			// IsButton, IsMultiSelect, IsWorkflow and IsGlobalMenu are four non-null bits.
			this.AddElementFieldMapping("FunctionEntity", "IsButton", "IsButton", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FunctionFieldIndex.IsButton);
			this.AddElementFieldMapping("FunctionEntity", "IsMultiSelect", "IsMultiSelect", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FunctionFieldIndex.IsMultiSelect);
			this.AddElementFieldMapping("FunctionEntity", "IsWorkflow", "IsWorkflow", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FunctionFieldIndex.IsWorkflow);
			this.AddElementFieldMapping("FunctionEntity", "IsGlobalMenu", "IsGlobalMenu", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)FunctionFieldIndex.IsGlobalMenu);
			// AddInID is nullable.
			this.AddElementFieldMapping("FunctionEntity", "AddInID", "AddInID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionFieldIndex.AddInID);
			// CodeName is nullable here, while FieldEntity's CodeName is required.
			this.AddElementFieldMapping("FunctionEntity", "CodeName", "CodeName", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)FunctionFieldIndex.CodeName);
		}

		/// <summary>Inits FunctionObjectEntity's mappings</summary>
		private void InitFunctionObjectEntityMappings()
		{
			// FunctionObjectEntity maps to Framework.FunctionObject with 5 fields.
			this.AddElementMapping("FunctionObjectEntity", @"G4Template", @"Framework", @"FunctionObject", 5);
			this.AddElementFieldMapping("FunctionObjectEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionObjectFieldIndex.ID);
			// FunctionID and Object_ID are both non-null.
			this.AddElementFieldMapping("FunctionObjectEntity", "FunctionID", "FunctionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionObjectFieldIndex.FunctionID);
			this.AddElementFieldMapping("FunctionObjectEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionObjectFieldIndex.Object_ID);
			this.AddElementFieldMapping("FunctionObjectEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FunctionObjectFieldIndex.CreatedDate);
			this.AddElementFieldMapping("FunctionObjectEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)FunctionObjectFieldIndex.RowVersion);
		}

		/// <summary>Inits FunctionParameterEntity's mappings</summary>
		private void InitFunctionParameterEntityMappings()
		{
			// FunctionParameterEntity maps to Framework.FunctionParameter with 5 fields and no
			// RowVersion.
			this.AddElementMapping("FunctionParameterEntity", @"G4Template", @"Framework", @"FunctionParameter", 5);
			this.AddElementFieldMapping("FunctionParameterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionParameterFieldIndex.ID);
			this.AddElementFieldMapping("FunctionParameterEntity", "FunctionId", "FunctionId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)FunctionParameterFieldIndex.FunctionId);
			// FieldTypeId is a non-null int.
			this.AddElementFieldMapping("FunctionParameterEntity", "FieldTypeId", "FieldTypeId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FunctionParameterFieldIndex.FieldTypeId);
			// DisplayOrder is a non-null int.
			this.AddElementFieldMapping("FunctionParameterEntity", "DisplayOrder", "DisplayOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)FunctionParameterFieldIndex.DisplayOrder);
			this.AddElementFieldMapping("FunctionParameterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)FunctionParameterFieldIndex.CreatedDate);
		}

		/// <summary>Inits HomePageEntity's mappings</summary>
		private void InitHomePageEntityMappings()
		{
			// HomePageEntity maps to User.HomePage with 7 fields.
			this.AddElementMapping("HomePageEntity", @"G4Template", @"User", @"HomePage", 7);
			this.AddElementFieldMapping("HomePageEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageFieldIndex.ID);
			// UserId is non-null.
			this.AddElementFieldMapping("HomePageEntity", "UserId", "UserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageFieldIndex.UserId);
			this.AddElementFieldMapping("HomePageEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageFieldIndex.CreatedDate);
			this.AddElementFieldMapping("HomePageEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("HomePageEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("HomePageEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("HomePageEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)HomePageFieldIndex.RowVersion);
		}

		/// <summary>Inits HomePageComponentEntity's mappings</summary>
		private void InitHomePageComponentEntityMappings()
		{
			// HomePageComponentEntity maps to User.HomePageComponent with 13 fields.
			this.AddElementMapping("HomePageComponentEntity", @"G4Template", @"User", @"HomePageComponent", 13);
			this.AddElementFieldMapping("HomePageComponentEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentFieldIndex.ID);
			// The field HomePageId reads the column HomePageID; ComponentId on the next line reads
			// ComponentID.
			this.AddElementFieldMapping("HomePageComponentEntity", "HomePageId", "HomePageID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentFieldIndex.HomePageId);
			this.AddElementFieldMapping("HomePageComponentEntity", "ComponentId", "ComponentID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentFieldIndex.ComponentId);
			// Top, Left, Height and Width are non-null ints.
			this.AddElementFieldMapping("HomePageComponentEntity", "Top", "Top", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)HomePageComponentFieldIndex.Top);
			this.AddElementFieldMapping("HomePageComponentEntity", "Left", "Left", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)HomePageComponentFieldIndex.Left);
			this.AddElementFieldMapping("HomePageComponentEntity", "Height", "Height", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)HomePageComponentFieldIndex.Height);
			this.AddElementFieldMapping("HomePageComponentEntity", "Width", "Width", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)HomePageComponentFieldIndex.Width);
			// Color is non-Unicode VarChar of up to 10 characters.
			this.AddElementFieldMapping("HomePageComponentEntity", "Color", "Color", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(System.String), (int)HomePageComponentFieldIndex.Color);
			this.AddElementFieldMapping("HomePageComponentEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageComponentFieldIndex.CreatedDate);
			// The field CreatedByUserId reads the column CreatedByUserID.
			this.AddElementFieldMapping("HomePageComponentEntity", "CreatedByUserId", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("HomePageComponentEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageComponentFieldIndex.ModifiedDate);
			// The field ModifiedByUserId reads the column ModifiedByUserID.
			this.AddElementFieldMapping("HomePageComponentEntity", "ModifiedByUserId", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("HomePageComponentEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)HomePageComponentFieldIndex.RowVersion);
		}

		/// <summary>Inits HomePageComponentValueEntity's mappings</summary>
		private void InitHomePageComponentValueEntityMappings()
		{
			// HomePageComponentValueEntity maps to User.HomePageComponentValue with 9 fields.
			this.AddElementMapping("HomePageComponentValueEntity", @"G4Template", @"User", @"HomePageComponentValue", 9);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentValueFieldIndex.ID);
			// HomePageComponentId and ComponentParameterId are both non-null.
			this.AddElementFieldMapping("HomePageComponentValueEntity", "HomePageComponentId", "HomePageComponentId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentValueFieldIndex.HomePageComponentId);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "ComponentParameterId", "ComponentParameterId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentValueFieldIndex.ComponentParameterId);
			// Value is non-null and maps to the non-Unicode Text type, not NVarChar.
			this.AddElementFieldMapping("HomePageComponentValueEntity", "Value", "Value", false, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)HomePageComponentValueFieldIndex.Value);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageComponentValueFieldIndex.CreatedDate);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentValueFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)HomePageComponentValueFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)HomePageComponentValueFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("HomePageComponentValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)HomePageComponentValueFieldIndex.RowVersion);
		}

		/// <summary>Inits ImportFieldEntity's mappings</summary>
		private void InitImportFieldEntityMappings()
		{
			// ImportFieldEntity maps to Framework.ImportField with 5 fields.
			this.AddElementMapping("ImportFieldEntity", @"G4Template", @"Framework", @"ImportField", 5);
			this.AddElementFieldMapping("ImportFieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFieldFieldIndex.ID);
			// ImportMapId and FieldId are both non-null.
			this.AddElementFieldMapping("ImportFieldEntity", "ImportMapId", "ImportMapId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFieldFieldIndex.ImportMapId);
			this.AddElementFieldMapping("ImportFieldEntity", "FieldId", "FieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFieldFieldIndex.FieldId);
			// InputFieldName is required text of up to 100 characters.
			this.AddElementFieldMapping("ImportFieldEntity", "InputFieldName", "InputFieldName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ImportFieldFieldIndex.InputFieldName);
			this.AddElementFieldMapping("ImportFieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ImportFieldFieldIndex.RowVersion);
		}

		/// <summary>Inits ImportFilterEntity's mappings</summary>
		private void InitImportFilterEntityMappings()
		{
			// ImportFilterEntity maps to Framework.ImportFilter with 10 fields.
			this.AddElementMapping("ImportFilterEntity", @"G4Template", @"Framework", @"ImportFilter", 10);
			this.AddElementFieldMapping("ImportFilterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFilterFieldIndex.ID);
			// ImportMapFieldId is a non-null guid.
			this.AddElementFieldMapping("ImportFilterEntity", "ImportMapFieldId", "ImportMapFieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFilterFieldIndex.ImportMapFieldId);
			// OperatorId is a non-null int.
			this.AddElementFieldMapping("ImportFilterEntity", "OperatorId", "OperatorId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ImportFilterFieldIndex.OperatorId);
			// FilterValue is required text of up to 1024 characters.
			this.AddElementFieldMapping("ImportFilterEntity", "FilterValue", "FilterValue", false, (int)SqlDbType.NVarChar, 1024, 0, 0, false, "", null, typeof(System.String), (int)ImportFilterFieldIndex.FilterValue);
			// FilterOrder is a non-null int.
			this.AddElementFieldMapping("ImportFilterEntity", "FilterOrder", "FilterOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ImportFilterFieldIndex.FilterOrder);
			this.AddElementFieldMapping("ImportFilterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ImportFilterFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ImportFilterEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFilterFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ImportFilterEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ImportFilterFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ImportFilterEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportFilterFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ImportFilterEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ImportFilterFieldIndex.RowVersion);
		}

		/// <summary>Inits ImportMapEntity's mappings</summary>
		private void InitImportMapEntityMappings()
		{
			// ImportMapEntity maps to Framework.ImportMap with 14 fields.
			this.AddElementMapping("ImportMapEntity", @"G4Template", @"Framework", @"ImportMap", 14);
			this.AddElementFieldMapping("ImportMapEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportMapFieldIndex.ID);
			// Name is required and limited to 50 characters.
			this.AddElementFieldMapping("ImportMapEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ImportMapFieldIndex.Name);
			// PrimaryObjectId is nullable.
			this.AddElementFieldMapping("ImportMapEntity", "PrimaryObjectId", "PrimaryObjectId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportMapFieldIndex.PrimaryObjectId);
			// SourceType and Action are non-null ints.
			this.AddElementFieldMapping("ImportMapEntity", "SourceType", "SourceType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ImportMapFieldIndex.SourceType);
			this.AddElementFieldMapping("ImportMapEntity", "Action", "Action", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ImportMapFieldIndex.Action);
			// Delimiter is a nullable NChar of length 10; NChar is fixed-length, so SQL Server
			// stores shorter values padded with spaces.
			this.AddElementFieldMapping("ImportMapEntity", "Delimiter", "Delimiter", true, (int)SqlDbType.NChar, 10, 0, 0, false, "", null, typeof(System.String), (int)ImportMapFieldIndex.Delimiter);
			// IsFirstRowHeader is a non-null bit.
			this.AddElementFieldMapping("ImportMapEntity", "IsFirstRowHeader", "IsFirstRowHeader", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ImportMapFieldIndex.IsFirstRowHeader);
			// DateFormat is nullable text of up to 50 characters.
			this.AddElementFieldMapping("ImportMapEntity", "DateFormat", "DateFormat", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ImportMapFieldIndex.DateFormat);
			// CustomDateFormat is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("ImportMapEntity", "CustomDateFormat", "CustomDateFormat", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ImportMapFieldIndex.CustomDateFormat);
			this.AddElementFieldMapping("ImportMapEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ImportMapFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ImportMapEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportMapFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("ImportMapEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ImportMapFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ImportMapEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportMapFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ImportMapEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ImportMapFieldIndex.RowVersion);
		}

		/// <summary>Inits ImportTranslationEntity's mappings</summary>
		private void InitImportTranslationEntityMappings()
		{
			// ImportTranslationEntity maps to Framework.ImportTranslation with 5 fields.
			this.AddElementMapping("ImportTranslationEntity", @"G4Template", @"Framework", @"ImportTranslation", 5);
			this.AddElementFieldMapping("ImportTranslationEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportTranslationFieldIndex.ID);
			// ImportMapFieldId is a non-null guid.
			this.AddElementFieldMapping("ImportTranslationEntity", "ImportMapFieldId", "ImportMapFieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ImportTranslationFieldIndex.ImportMapFieldId);
			// OldValue is required text of up to 100 characters.
			this.AddElementFieldMapping("ImportTranslationEntity", "OldValue", "OldValue", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ImportTranslationFieldIndex.OldValue);
			// NewValue is nullable, so a translation may map an old value to null.
			this.AddElementFieldMapping("ImportTranslationEntity", "NewValue", "NewValue", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ImportTranslationFieldIndex.NewValue);
			this.AddElementFieldMapping("ImportTranslationEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ImportTranslationFieldIndex.RowVersion);
		}

		/// <summary>Inits LocationEntity's mappings</summary>
		private void InitLocationEntityMappings()
		{
			// LocationEntity maps to Custom.Location with 28 fields.
			this.AddElementMapping("LocationEntity", @"G4Template", @"Custom", @"Location", 28);
			this.AddElementFieldMapping("LocationEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.ID);
			// Number is a nullable int.
			this.AddElementFieldMapping("LocationEntity", "Number", "Number", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.Number);
			// ParentID and RegionID are nullable guids.
			this.AddElementFieldMapping("LocationEntity", "ParentID", "ParentID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.ParentID);
			this.AddElementFieldMapping("LocationEntity", "RegionID", "RegionID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.RegionID);
			// OwnerUserID is non-null.
			this.AddElementFieldMapping("LocationEntity", "OwnerUserID", "OwnerUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.OwnerUserID);
			// Name is required and limited to 50 characters.
			this.AddElementFieldMapping("LocationEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Name);
			// Phone and Fax are nullable texts of up to 30 characters.
			this.AddElementFieldMapping("LocationEntity", "Phone", "Phone", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Phone);
			this.AddElementFieldMapping("LocationEntity", "Fax", "Fax", true, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Fax);
			// Email and Website are nullable texts of up to 100 characters.
			this.AddElementFieldMapping("LocationEntity", "Email", "Email", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Email);
			this.AddElementFieldMapping("LocationEntity", "Website", "Website", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Website);
			// Description is nullable text of up to 1000 characters.
			this.AddElementFieldMapping("LocationEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.Description);
			// LocationLicenses and UserLicenses are non-null ints.
			this.AddElementFieldMapping("LocationEntity", "LocationLicenses", "LocationLicenses", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.LocationLicenses);
			this.AddElementFieldMapping("LocationEntity", "UserLicenses", "UserLicenses", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.UserLicenses);
			// LanguageID is a non-null int.
			this.AddElementFieldMapping("LocationEntity", "LanguageID", "LanguageID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.LanguageID);
			this.AddElementFieldMapping("LocationEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)LocationFieldIndex.CreatedDate);
			this.AddElementFieldMapping("LocationEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("LocationEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)LocationFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("LocationEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("LocationEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)LocationFieldIndex.RowVersion);
			// Active is a non-null bit.
			this.AddElementFieldMapping("LocationEntity", "Active", "Active", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)LocationFieldIndex.Active);
			// Address is a nullable guid, not a text column.
			this.AddElementFieldMapping("LocationEntity", "Address", "Address", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.Address);
			// Country is a nullable int.
			this.AddElementFieldMapping("LocationEntity", "Country", "Country", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.Country);
			// Locale is a nullable guid.
			this.AddElementFieldMapping("LocationEntity", "Locale", "Locale", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.Locale);
			// PrimaryCurrency is a nullable int.
			this.AddElementFieldMapping("LocationEntity", "PrimaryCurrency", "PrimaryCurrency", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.PrimaryCurrency);
			// TimeZone is a nullable int here, while FilterEntity's TimeZone is text.
			this.AddElementFieldMapping("LocationEntity", "TimeZone", "TimeZone", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)LocationFieldIndex.TimeZone);
			// BillingGateWay is nullable text of up to 255 characters.
			this.AddElementFieldMapping("LocationEntity", "BillingGateWay", "BillingGateWay", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.BillingGateWay);
			// PortalDomainKey is nullable text of up to 100 characters.
			this.AddElementFieldMapping("LocationEntity", "PortalDomainKey", "PortalDomainKey", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)LocationFieldIndex.PortalDomainKey);
			// SiteSkinId is a nullable guid, the last of the 28 fields.
			this.AddElementFieldMapping("LocationEntity", "SiteSkinId", "SiteSkinId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)LocationFieldIndex.SiteSkinId);
		}

		/// <summary>Inits MenuEntity's mappings</summary>
		private void InitMenuEntityMappings()
		{
			// MenuEntity maps to Framework.Menu with 10 fields.
			this.AddElementMapping("MenuEntity", @"G4Template", @"Framework", @"Menu", 10);
			this.AddElementFieldMapping("MenuEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuFieldIndex.ID);
			// DisplayName is required and limited to 100 characters.
			this.AddElementFieldMapping("MenuEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)MenuFieldIndex.DisplayName);
			// SortOrder is a non-null int.
			this.AddElementFieldMapping("MenuEntity", "SortOrder", "SortOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)MenuFieldIndex.SortOrder);
			// ParentMenuID is a nullable guid.
			this.AddElementFieldMapping("MenuEntity", "ParentMenuID", "ParentMenuID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuFieldIndex.ParentMenuID);
			this.AddElementFieldMapping("MenuEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MenuFieldIndex.CreatedDate);
			this.AddElementFieldMapping("MenuEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("MenuEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MenuFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("MenuEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("MenuEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)MenuFieldIndex.RowVersion);
			// IsSystem is a nullable bit here, while ComponentEntity's IsSystem is non-null.
			this.AddElementFieldMapping("MenuEntity", "IsSystem", "IsSystem", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)MenuFieldIndex.IsSystem);
		}

		/// <summary>Inits MenuActionEntity's mappings</summary>
		private void InitMenuActionEntityMappings()
		{
			// MenuActionEntity maps to Framework.MenuAction with 11 fields.
			this.AddElementMapping("MenuActionEntity", @"G4Template", @"Framework", @"MenuAction", 11);
			this.AddElementFieldMapping("MenuActionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuActionFieldIndex.ID);
			this.AddElementFieldMapping("MenuActionEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)MenuActionFieldIndex.DisplayName);
			this.AddElementFieldMapping("MenuActionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MenuActionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("MenuActionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuActionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("MenuActionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MenuActionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("MenuActionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuActionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("MenuActionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)MenuActionFieldIndex.RowVersion);
			// MenuID is a non-null guid.
			this.AddElementFieldMapping("MenuActionEntity", "MenuID", "MenuID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuActionFieldIndex.MenuID);
			// RunOrder is a non-null int.
			this.AddElementFieldMapping("MenuActionEntity", "RunOrder", "RunOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)MenuActionFieldIndex.RunOrder);
			// FunctionID is nullable.
			this.AddElementFieldMapping("MenuActionEntity", "FunctionID", "FunctionID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MenuActionFieldIndex.FunctionID);
			// IsSystem is a nullable bit.
			this.AddElementFieldMapping("MenuActionEntity", "IsSystem", "IsSystem", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)MenuActionFieldIndex.IsSystem);
		}

		/// <summary>Inits MultiLookupEntity's mappings</summary>
		private void InitMultiLookupEntityMappings()
		{
			// MultiLookupEntity maps to Framework.MultiLookup with 11 fields.
			this.AddElementMapping("MultiLookupEntity", @"G4Template", @"Framework", @"MultiLookup", 11);
			this.AddElementFieldMapping("MultiLookupEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.ID);
			// BaseObjectID, LookupObjectID, JoinObjectID, JoinBaseFieldID and JoinLookupFieldID
			// are all non-null guids.
			this.AddElementFieldMapping("MultiLookupEntity", "BaseObjectID", "BaseObjectID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.BaseObjectID);
			this.AddElementFieldMapping("MultiLookupEntity", "LookupObjectID", "LookupObjectID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.LookupObjectID);
			this.AddElementFieldMapping("MultiLookupEntity", "JoinObjectID", "JoinObjectID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.JoinObjectID);
			this.AddElementFieldMapping("MultiLookupEntity", "JoinBaseFieldID", "JoinBaseFieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.JoinBaseFieldID);
			this.AddElementFieldMapping("MultiLookupEntity", "JoinLookupFieldID", "JoinLookupFieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.JoinLookupFieldID);
			this.AddElementFieldMapping("MultiLookupEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MultiLookupFieldIndex.CreatedDate);
			this.AddElementFieldMapping("MultiLookupEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("MultiLookupEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)MultiLookupFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("MultiLookupEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)MultiLookupFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("MultiLookupEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)MultiLookupFieldIndex.RowVersion);
		}

		/// <summary>Inits PlannerEmailEntity's mappings</summary>
		private void InitPlannerEmailEntityMappings()
		{
			// PlannerEmailEntity maps to Custom.PlannerEmail with 10 fields; it has user columns
			// but no created or modified date and no RowVersion.
			this.AddElementMapping("PlannerEmailEntity", @"G4Template", @"Custom", @"PlannerEmail", 10);
			this.AddElementFieldMapping("PlannerEmailEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.ID);
			// EventObjectId, EventId and ScheduledEmailId are non-null guids.
			this.AddElementFieldMapping("PlannerEmailEntity", "EventObjectId", "EventObjectId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.EventObjectId);
			this.AddElementFieldMapping("PlannerEmailEntity", "EventId", "EventId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.EventId);
			this.AddElementFieldMapping("PlannerEmailEntity", "ScheduledEmailId", "ScheduledEmailId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.ScheduledEmailId);
			// ScheduleType is a non-null int.
			this.AddElementFieldMapping("PlannerEmailEntity", "ScheduleType", "ScheduleType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PlannerEmailFieldIndex.ScheduleType);
			// ScheduledDate is non-null, while ExpireDate on the next line is nullable.
			this.AddElementFieldMapping("PlannerEmailEntity", "ScheduledDate", "ScheduledDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerEmailFieldIndex.ScheduledDate);
			this.AddElementFieldMapping("PlannerEmailEntity", "ExpireDate", "ExpireDate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerEmailFieldIndex.ExpireDate);
			// ModifiedByUserId precedes CreatedByUserID in this entity.
			this.AddElementFieldMapping("PlannerEmailEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("PlannerEmailEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.CreatedByUserID);
			// RecurrenceId is nullable.
			this.AddElementFieldMapping("PlannerEmailEntity", "RecurrenceId", "RecurrenceId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerEmailFieldIndex.RecurrenceId);
		}

		/// <summary>Inits PlannerObjectEntity's mappings</summary>
		private void InitPlannerObjectEntityMappings()
		{
			// PlannerObjectEntity maps to Framework.PlannerObject with 21 fields.
			this.AddElementMapping("PlannerObjectEntity", @"G4Template", @"Framework", @"PlannerObject", 21);
			this.AddElementFieldMapping("PlannerObjectEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerObjectFieldIndex.ID);
			// Object_Id is a non-null guid.
			this.AddElementFieldMapping("PlannerObjectEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerObjectFieldIndex.Object_Id);
			// DefaultView is a non-null int.
			this.AddElementFieldMapping("PlannerObjectEntity", "DefaultView", "DefaultView", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PlannerObjectFieldIndex.DefaultView);
			// Sunday through Saturday are seven non-null bits, one per weekday.
			this.AddElementFieldMapping("PlannerObjectEntity", "Sunday", "Sunday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Sunday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Monday", "Monday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Monday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Tuesday", "Tuesday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Tuesday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Wednesday", "Wednesday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Wednesday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Thursday", "Thursday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Thursday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Friday", "Friday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Friday);
			this.AddElementFieldMapping("PlannerObjectEntity", "Saturday", "Saturday", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.Saturday);
			// StartTime and EndTime are nullable DateTime values.
			this.AddElementFieldMapping("PlannerObjectEntity", "StartTime", "StartTime", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerObjectFieldIndex.StartTime);
			this.AddElementFieldMapping("PlannerObjectEntity", "EndTime", "EndTime", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerObjectFieldIndex.EndTime);
			// AllDay is a nullable bit.
			this.AddElementFieldMapping("PlannerObjectEntity", "AllDay", "AllDay", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.AllDay);
			this.AddElementFieldMapping("PlannerObjectEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerObjectFieldIndex.CreatedDate);
			this.AddElementFieldMapping("PlannerObjectEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerObjectFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("PlannerObjectEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerObjectFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("PlannerObjectEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerObjectFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("PlannerObjectEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)PlannerObjectFieldIndex.RowVersion);
			// IncludeEventReminder and LockDragDrop are nullable bits.
			this.AddElementFieldMapping("PlannerObjectEntity", "IncludeEventReminder", "IncludeEventReminder", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.IncludeEventReminder);
			this.AddElementFieldMapping("PlannerObjectEntity", "LockDragDrop", "LockDragDrop", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.LockDragDrop);
			// UseLocationTimeZone is a non-null bit, the last of the 21 fields.
			this.AddElementFieldMapping("PlannerObjectEntity", "UseLocationTimeZone", "UseLocationTimeZone", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)PlannerObjectFieldIndex.UseLocationTimeZone);
		}

		/// <summary>Inits PlannerReminderEntity's mappings</summary>
		private void InitPlannerReminderEntityMappings()
		{
			// PlannerReminderEntity maps to Custom.PlannerReminder with 7 fields and no tracking
			// columns.
			this.AddElementMapping("PlannerReminderEntity", @"G4Template", @"Custom", @"PlannerReminder", 7);
			this.AddElementFieldMapping("PlannerReminderEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerReminderFieldIndex.ID);
			// Object_Id and RecordId are non-null guids.
			this.AddElementFieldMapping("PlannerReminderEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerReminderFieldIndex.Object_Id);
			this.AddElementFieldMapping("PlannerReminderEntity", "RecordId", "RecordId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerReminderFieldIndex.RecordId);
			// ReminderTypeId is a non-null guid.
			this.AddElementFieldMapping("PlannerReminderEntity", "ReminderTypeId", "ReminderTypeId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerReminderFieldIndex.ReminderTypeId);
			// RemindMinutesBefore is a non-null int.
			this.AddElementFieldMapping("PlannerReminderEntity", "RemindMinutesBefore", "RemindMinutesBefore", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PlannerReminderFieldIndex.RemindMinutesBefore);
			// UserId is nullable here, while ReminderEntity's UserId is non-null.
			this.AddElementFieldMapping("PlannerReminderEntity", "UserId", "UserId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)PlannerReminderFieldIndex.UserId);
			// RemindedDate is a nullable DateTime.
			this.AddElementFieldMapping("PlannerReminderEntity", "RemindedDate", "RemindedDate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)PlannerReminderFieldIndex.RemindedDate);
		}

		/// <summary>Inits ProfileEntity's mappings</summary>
		private void InitProfileEntityMappings()
		{
			// ProfileEntity maps to User.Profile with 12 fields.
			this.AddElementMapping("ProfileEntity", @"G4Template", @"User", @"Profile", 12);
			this.AddElementFieldMapping("ProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.ID);
			// Name is required and limited to 128 characters.
			this.AddElementFieldMapping("ProfileEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 128, 0, 0, false, "", null, typeof(System.String), (int)ProfileFieldIndex.Name);
			// ParentProfileID is a nullable guid.
			this.AddElementFieldMapping("ProfileEntity", "ParentProfileID", "ParentProfileID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.ParentProfileID);
			// ProfileTypeID is a non-null int.
			this.AddElementFieldMapping("ProfileEntity", "ProfileTypeID", "ProfileTypeID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProfileFieldIndex.ProfileTypeID);
			// OwnerLocationID and OwnerRegionID are both nullable.
			this.AddElementFieldMapping("ProfileEntity", "OwnerLocationID", "OwnerLocationID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.OwnerLocationID);
			this.AddElementFieldMapping("ProfileEntity", "OwnerRegionID", "OwnerRegionID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.OwnerRegionID);
			// InheritPermissions is a non-null bit.
			this.AddElementFieldMapping("ProfileEntity", "InheritPermissions", "InheritPermissions", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProfileFieldIndex.InheritPermissions);
			this.AddElementFieldMapping("ProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfileEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfileEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfileEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits ProfileAccessDateEntity's mappings</summary>
		private void InitProfileAccessDateEntityMappings()
		{
			// ProfileAccessDateEntity maps to User.ProfileAccessDate with 9 fields.
			this.AddElementMapping("ProfileAccessDateEntity", @"G4Template", @"User", @"ProfileAccessDate", 9);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessDateFieldIndex.ID);
			// ProfileID is non-null.
			this.AddElementFieldMapping("ProfileAccessDateEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessDateFieldIndex.ProfileID);
			// StartDate and EndDate are both non-null.
			this.AddElementFieldMapping("ProfileAccessDateEntity", "StartDate", "StartDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessDateFieldIndex.StartDate);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "EndDate", "EndDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessDateFieldIndex.EndDate);
			// CreatedByUserID precedes CreatedDate in this entity.
			this.AddElementFieldMapping("ProfileAccessDateEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessDateFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessDateFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessDateFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessDateFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfileAccessDateEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfileAccessDateFieldIndex.RowVersion);
		}

		/// <summary>Inits ProfileAccessIPEntity's mappings</summary>
		private void InitProfileAccessIPEntityMappings()
		{
			// ProfileAccessIPEntity maps to User.ProfileAccessIP with 9 fields.
			this.AddElementMapping("ProfileAccessIPEntity", @"G4Template", @"User", @"ProfileAccessIP", 9);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessIPFieldIndex.ID);
			// ProfileID is non-null.
			this.AddElementFieldMapping("ProfileAccessIPEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessIPFieldIndex.ProfileID);
			// IPStart and IPEnd are required texts of up to 30 characters.
			this.AddElementFieldMapping("ProfileAccessIPEntity", "IPStart", "IPStart", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ProfileAccessIPFieldIndex.IPStart);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "IPEnd", "IPEnd", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), (int)ProfileAccessIPFieldIndex.IPEnd);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessIPFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessIPFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessIPFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessIPFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfileAccessIPEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfileAccessIPFieldIndex.RowVersion);
		}

		/// <summary>Inits ProfileAccessTimeEntity's mappings</summary>
		private void InitProfileAccessTimeEntityMappings()
		{
			// ProfileAccessTimeEntity maps to User.ProfileAccessTime with 21 fields.
			this.AddElementMapping("ProfileAccessTimeEntity", @"G4Template", @"User", @"ProfileAccessTime", 21);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessTimeFieldIndex.ID);
			// ProfileID is non-null.
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessTimeFieldIndex.ProfileID);
			// Each weekday has two nullable DateTime columns, Time1 and Time2.
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "SuTime1", "SuTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.SuTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "SuTime2", "SuTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.SuTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "MoTime1", "MoTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.MoTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "MoTime2", "MoTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.MoTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "TuTime1", "TuTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.TuTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "TuTime2", "TuTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.TuTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "WeTime1", "WeTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.WeTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "WeTime2", "WeTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.WeTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ThTime1", "ThTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.ThTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ThTime2", "ThTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.ThTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "FrTime1", "FrTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.FrTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "FrTime2", "FrTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.FrTime2);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "SaTime1", "SaTime1", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.SaTime1);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "SaTime2", "SaTime2", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.SaTime2);
			// CreatedByUserID precedes CreatedDate in this entity.
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessTimeFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileAccessTimeFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileAccessTimeFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfileAccessTimeEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfileAccessTimeFieldIndex.RowVersion);
		}

		/// <summary>Inits ProfileFormEntity's mappings</summary>
		private void InitProfileFormEntityMappings()
		{
			// ProfileFormEntity maps to User.ProfileForm with 8 fields.
			this.AddElementMapping("ProfileFormEntity", @"G4Template", @"User", @"ProfileForm", 8);
			this.AddElementFieldMapping("ProfileFormEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFormFieldIndex.ID);
			// ProfileID and FormID are both non-null.
			this.AddElementFieldMapping("ProfileFormEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFormFieldIndex.ProfileID);
			this.AddElementFieldMapping("ProfileFormEntity", "FormID", "FormID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFormFieldIndex.FormID);
			this.AddElementFieldMapping("ProfileFormEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileFormFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfileFormEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFormFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfileFormEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfileFormFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfileFormEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfileFormFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfileFormEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfileFormFieldIndex.RowVersion);
		}

		/// <summary>Inits ProfilePermissionEntity's mappings</summary>
		private void InitProfilePermissionEntityMappings()
		{
			// ProfilePermissionEntity maps to User.ProfilePermission with 9 fields.
			this.AddElementMapping("ProfilePermissionEntity", @"G4Template", @"User", @"ProfilePermission", 9);
			this.AddElementFieldMapping("ProfilePermissionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfilePermissionFieldIndex.ID);
			// ProfileID and PermissionID are both non-null.
			this.AddElementFieldMapping("ProfilePermissionEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfilePermissionFieldIndex.ProfileID);
			this.AddElementFieldMapping("ProfilePermissionEntity", "PermissionID", "PermissionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfilePermissionFieldIndex.PermissionID);
			// BitMask is a non-null int.
			this.AddElementFieldMapping("ProfilePermissionEntity", "BitMask", "BitMask", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProfilePermissionFieldIndex.BitMask);
			this.AddElementFieldMapping("ProfilePermissionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfilePermissionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ProfilePermissionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfilePermissionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProfilePermissionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ProfilePermissionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProfilePermissionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ProfilePermissionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ProfilePermissionFieldIndex.RowVersion);
		}

		/// <summary>Inits RecurrenceEntity's mappings</summary>
		private void InitRecurrenceEntityMappings()
		{
			// RecurrenceEntity maps to Custom.Recurrence with 15 fields.
			this.AddElementMapping("RecurrenceEntity", @"G4Template", @"Custom", @"Recurrence", 15);
			// The key-like field is spelled Id.
			this.AddElementFieldMapping("RecurrenceEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RecurrenceFieldIndex.Id);
			// PatternTypeId is a non-null int.
			this.AddElementFieldMapping("RecurrenceEntity", "PatternTypeId", "PatternTypeId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)RecurrenceFieldIndex.PatternTypeId);
			// Name is nullable text of up to 50 characters.
			this.AddElementFieldMapping("RecurrenceEntity", "Name", "Name", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)RecurrenceFieldIndex.Name);
			// StartDate is non-null, while EndDate is nullable.
			this.AddElementFieldMapping("RecurrenceEntity", "StartDate", "StartDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RecurrenceFieldIndex.StartDate);
			this.AddElementFieldMapping("RecurrenceEntity", "EndDate", "EndDate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RecurrenceFieldIndex.EndDate);
			// StartTime and EndTime are required texts of up to 8 characters, not DateTime values.
			this.AddElementFieldMapping("RecurrenceEntity", "StartTime", "StartTime", false, (int)SqlDbType.NVarChar, 8, 0, 0, false, "", null, typeof(System.String), (int)RecurrenceFieldIndex.StartTime);
			this.AddElementFieldMapping("RecurrenceEntity", "EndTime", "EndTime", false, (int)SqlDbType.NVarChar, 8, 0, 0, false, "", null, typeof(System.String), (int)RecurrenceFieldIndex.EndTime);
			// Duration is decimal(10,2): up to 8 digits before the point and 2 after, e.g.
			// 12345678.25.
			this.AddElementFieldMapping("RecurrenceEntity", "Duration", "Duration", false, (int)SqlDbType.Decimal, 0, 2, 10, false, "", null, typeof(System.Decimal), (int)RecurrenceFieldIndex.Duration);
			// Properties is required text of up to 4096 characters.
			this.AddElementFieldMapping("RecurrenceEntity", "Properties", "Properties", false, (int)SqlDbType.NVarChar, 4096, 0, 0, false, "", null, typeof(System.String), (int)RecurrenceFieldIndex.Properties);
			this.AddElementFieldMapping("RecurrenceEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RecurrenceFieldIndex.CreatedDate);
			this.AddElementFieldMapping("RecurrenceEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RecurrenceFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("RecurrenceEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RecurrenceFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("RecurrenceEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RecurrenceFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("RecurrenceEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RecurrenceFieldIndex.RowVersion);
			// Object_ID is a non-null guid, the last of the 15 fields.
			this.AddElementFieldMapping("RecurrenceEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RecurrenceFieldIndex.Object_ID);
		}

		/// <summary>Inits RecycleBinEntity's mappings</summary>
		private void InitRecycleBinEntityMappings()
		{
			// RecycleBinEntity maps to Framework.RecycleBin with 2 fields.
			this.AddElementMapping("RecycleBinEntity", @"G4Template", @"Framework", @"RecycleBin", 2);
			// AuditId is a non-null guid.
			this.AddElementFieldMapping("RecycleBinEntity", "AuditId", "AuditId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RecycleBinFieldIndex.AuditId);
			this.AddElementFieldMapping("RecycleBinEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RecycleBinFieldIndex.RowVersion);
		}

		/// <summary>Inits RegionEntity's mappings</summary>
		private void InitRegionEntityMappings()
		{
			// RegionEntity maps to table g4_Region in schema Custom with 9 fields; the table name
			// differs from the entity name.
			this.AddElementMapping("RegionEntity", @"G4Template", @"Custom", @"g4_Region", 9);
			this.AddElementFieldMapping("RegionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RegionFieldIndex.ID);
			// RecordName is required and limited to 200 characters.
			this.AddElementFieldMapping("RegionEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)RegionFieldIndex.RecordName);
			// ParentID is a nullable guid.
			this.AddElementFieldMapping("RegionEntity", "ParentID", "ParentID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RegionFieldIndex.ParentID);
			// SortOrder is a non-null int.
			this.AddElementFieldMapping("RegionEntity", "SortOrder", "SortOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)RegionFieldIndex.SortOrder);
			this.AddElementFieldMapping("RegionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RegionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("RegionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RegionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("RegionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RegionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("RegionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RegionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("RegionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RegionFieldIndex.RowVersion);
		}

		/// <summary>Inits ReminderEntity's mappings</summary>
		private void InitReminderEntityMappings()
		{
			// ReminderEntity maps to Custom.Reminder with 10 fields and no tracking columns.
			this.AddElementMapping("ReminderEntity", @"G4Template", @"Custom", @"Reminder", 10);
			this.AddElementFieldMapping("ReminderEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReminderFieldIndex.ID);
			// ObjectId, RecordId and ReminderTypeId are non-null guids.
			this.AddElementFieldMapping("ReminderEntity", "ObjectId", "ObjectId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReminderFieldIndex.ObjectId);
			this.AddElementFieldMapping("ReminderEntity", "RecordId", "RecordId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReminderFieldIndex.RecordId);
			this.AddElementFieldMapping("ReminderEntity", "ReminderTypeId", "ReminderTypeId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReminderFieldIndex.ReminderTypeId);
			// SnoozedRemindMinutesBefore and SnoozedRemindDate are nullable.
			this.AddElementFieldMapping("ReminderEntity", "SnoozedRemindMinutesBefore", "SnoozedRemindMinutesBefore", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReminderFieldIndex.SnoozedRemindMinutesBefore);
			this.AddElementFieldMapping("ReminderEntity", "SnoozedRemindDate", "SnoozedRemindDate", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ReminderFieldIndex.SnoozedRemindDate);
			// IsSnoozedRemindTimeRelative, IsSnoozed and IsRelative are non-null bits.
			this.AddElementFieldMapping("ReminderEntity", "IsSnoozedRemindTimeRelative", "IsSnoozedRemindTimeRelative", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReminderFieldIndex.IsSnoozedRemindTimeRelative);
			this.AddElementFieldMapping("ReminderEntity", "IsSnoozed", "IsSnoozed", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReminderFieldIndex.IsSnoozed);
			this.AddElementFieldMapping("ReminderEntity", "IsRelative", "IsRelative", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReminderFieldIndex.IsRelative);
			// UserId is non-null here.
			this.AddElementFieldMapping("ReminderEntity", "UserId", "UserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReminderFieldIndex.UserId);
		}

		/// <summary>Inits ReportEntity's mappings</summary>
		private void InitReportEntityMappings()
		{
			// ReportEntity maps to Report.Report with 16 fields.
			this.AddElementMapping("ReportEntity", @"G4Template", @"Report", @"Report", 16);
			this.AddElementFieldMapping("ReportEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldIndex.ID);
			// RecordName is required and limited to 100 characters.
			this.AddElementFieldMapping("ReportEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ReportFieldIndex.RecordName);
			// Type is a non-null int.
			this.AddElementFieldMapping("ReportEntity", "Type", "Type", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldIndex.Type);
			// FilterID is non-null, while FolderID is nullable.
			this.AddElementFieldMapping("ReportEntity", "FilterID", "FilterID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldIndex.FilterID);
			this.AddElementFieldMapping("ReportEntity", "FolderID", "FolderID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldIndex.FolderID);
			// ShowDetails is a nullable bit, while ShowHeader and ShowGridLines are non-null.
			this.AddElementFieldMapping("ReportEntity", "ShowDetails", "ShowDetails", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReportFieldIndex.ShowDetails);
			this.AddElementFieldMapping("ReportEntity", "ShowHeader", "ShowHeader", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReportFieldIndex.ShowHeader);
			this.AddElementFieldMapping("ReportEntity", "ShowGridLines", "ShowGridLines", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ReportFieldIndex.ShowGridLines);
			// GrandTotalPosition is a SmallInt read as Int16.
			this.AddElementFieldMapping("ReportEntity", "GrandTotalPosition", "GrandTotalPosition", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ReportFieldIndex.GrandTotalPosition);
			// Description is nullable text of up to 200 characters.
			this.AddElementFieldMapping("ReportEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)ReportFieldIndex.Description);
			this.AddElementFieldMapping("ReportEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ReportFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ReportEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ReportEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ReportFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ReportEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ReportEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ReportFieldIndex.RowVersion);
			// PlugInName is nullable text of up to 200 characters.
			this.AddElementFieldMapping("ReportEntity", "PlugInName", "PlugInName", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)ReportFieldIndex.PlugInName);
		}

		/// <summary>Inits ReportFieldEntity's mappings</summary>
		private void InitReportFieldEntityMappings()
		{
			// ReportFieldEntity maps to Report.ReportField with 16 fields.
			this.AddElementMapping("ReportFieldEntity", @"G4Template", @"Report", @"ReportField", 16);
			this.AddElementFieldMapping("ReportFieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.ID);
			// ReportID and FieldID are both non-null.
			this.AddElementFieldMapping("ReportFieldEntity", "ReportID", "ReportID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.ReportID);
			this.AddElementFieldMapping("ReportFieldEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.FieldID);
			// FieldUsage is a non-null int.
			this.AddElementFieldMapping("ReportFieldEntity", "FieldUsage", "FieldUsage", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldFieldIndex.FieldUsage);
			// FieldOrder, GroupOrder, GroupDatesBy and SummaryBitMask are nullable ints.
			this.AddElementFieldMapping("ReportFieldEntity", "FieldOrder", "FieldOrder", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldFieldIndex.FieldOrder);
			this.AddElementFieldMapping("ReportFieldEntity", "GroupOrder", "GroupOrder", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldFieldIndex.GroupOrder);
			this.AddElementFieldMapping("ReportFieldEntity", "GroupDatesBy", "GroupDatesBy", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldFieldIndex.GroupDatesBy);
			this.AddElementFieldMapping("ReportFieldEntity", "SummaryBitMask", "SummaryBitMask", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ReportFieldFieldIndex.SummaryBitMask);
			// SortDirection is nullable text of at most one character, as in FormTabFieldEntity.
			this.AddElementFieldMapping("ReportFieldEntity", "SortDirection", "SortDirection", true, (int)SqlDbType.NVarChar, 1, 0, 0, false, "", null, typeof(System.String), (int)ReportFieldFieldIndex.SortDirection);
			this.AddElementFieldMapping("ReportFieldEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ReportFieldFieldIndex.CreatedDate);
			this.AddElementFieldMapping("ReportFieldEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("ReportFieldEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ReportFieldFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("ReportFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("ReportFieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)ReportFieldFieldIndex.RowVersion);
			// RelatedFieldId and FieldParentInfoId are nullable guids.
			this.AddElementFieldMapping("ReportFieldEntity", "RelatedFieldId", "RelatedFieldId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.RelatedFieldId);
			this.AddElementFieldMapping("ReportFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ReportFieldFieldIndex.FieldParentInfoId);
		}

		/// <summary>Inits RoleEntity's mappings</summary>
		private void InitRoleEntityMappings()
		{
			// RoleEntity maps to User.Role with 8 fields.
			this.AddElementMapping("RoleEntity", @"G4Template", @"User", @"Role", 8);
			this.AddElementFieldMapping("RoleEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleFieldIndex.ID);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("RoleEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)RoleFieldIndex.Name);
			// ParentRoleId is a nullable guid.
			this.AddElementFieldMapping("RoleEntity", "ParentRoleId", "ParentRoleId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleFieldIndex.ParentRoleId);
			this.AddElementFieldMapping("RoleEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RoleFieldIndex.CreatedDate);
			this.AddElementFieldMapping("RoleEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("RoleEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RoleFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("RoleEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("RoleEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RoleFieldIndex.RowVersion);
		}

		/// <summary>Inits RoleLocationEntity's mappings</summary>
		private void InitRoleLocationEntityMappings()
		{
			// RoleLocationEntity maps to User.RoleLocation with 10 fields.
			this.AddElementMapping("RoleLocationEntity", @"G4Template", @"User", @"RoleLocation", 10);
			this.AddElementFieldMapping("RoleLocationEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.ID);
			// RoleId is non-null.
			this.AddElementFieldMapping("RoleLocationEntity", "RoleId", "RoleId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.RoleId);
			// LocationId and RegionId are both nullable.
			this.AddElementFieldMapping("RoleLocationEntity", "LocationId", "LocationId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.LocationId);
			this.AddElementFieldMapping("RoleLocationEntity", "RegionId", "RegionId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.RegionId);
			// IncludeSubRegions is a non-null bit.
			this.AddElementFieldMapping("RoleLocationEntity", "IncludeSubRegions", "IncludeSubRegions", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)RoleLocationFieldIndex.IncludeSubRegions);
			this.AddElementFieldMapping("RoleLocationEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RoleLocationFieldIndex.CreatedDate);
			this.AddElementFieldMapping("RoleLocationEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("RoleLocationEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RoleLocationFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("RoleLocationEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RoleLocationFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("RoleLocationEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RoleLocationFieldIndex.RowVersion);
		}

		/// <summary>Inits RuleEntity's mappings</summary>
		private void InitRuleEntityMappings()
		{
			// RuleEntity maps to Framework.Rule with 10 fields.
			this.AddElementMapping("RuleEntity", @"G4Template", @"Framework", @"Rule", 10);
			this.AddElementFieldMapping("RuleEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RuleFieldIndex.ID);
			// WorkFlowID is non-null.
			this.AddElementFieldMapping("RuleEntity", "WorkFlowID", "WorkFlowID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RuleFieldIndex.WorkFlowID);
			// FilterId is nullable.
			this.AddElementFieldMapping("RuleEntity", "FilterId", "FilterId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RuleFieldIndex.FilterId);
			// SeqOrder is a non-null int.
			this.AddElementFieldMapping("RuleEntity", "SeqOrder", "SeqOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)RuleFieldIndex.SeqOrder);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("RuleEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)RuleFieldIndex.Name);
			this.AddElementFieldMapping("RuleEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RuleFieldIndex.CreatedDate);
			this.AddElementFieldMapping("RuleEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RuleFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("RuleEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)RuleFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("RuleEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)RuleFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("RuleEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)RuleFieldIndex.RowVersion);
		}

		/// <summary>Inits SectionEntity's mappings</summary>
		private void InitSectionEntityMappings()
		{
			// SectionEntity maps to Report.Section with 17 fields.
			this.AddElementMapping("SectionEntity", @"G4Template", @"Report", @"Section", 17);
			this.AddElementFieldMapping("SectionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldIndex.ID);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("SectionEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SectionFieldIndex.Name);
			// FormID is non-null.
			this.AddElementFieldMapping("SectionEntity", "FormID", "FormID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldIndex.FormID);
			// NumColumns is non-null, while NumRows and SplitOffset are nullable.
			this.AddElementFieldMapping("SectionEntity", "NumColumns", "NumColumns", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldIndex.NumColumns);
			this.AddElementFieldMapping("SectionEntity", "NumRows", "NumRows", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldIndex.NumRows);
			this.AddElementFieldMapping("SectionEntity", "SplitOffset", "SplitOffset", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldIndex.SplitOffset);
			// DisplayNameOnDetail and DisplayNameOnEdit are non-null bits.
			this.AddElementFieldMapping("SectionEntity", "DisplayNameOnDetail", "DisplayNameOnDetail", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldIndex.DisplayNameOnDetail);
			this.AddElementFieldMapping("SectionEntity", "DisplayNameOnEdit", "DisplayNameOnEdit", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldIndex.DisplayNameOnEdit);
			// DisplayOrder is a non-null int.
			this.AddElementFieldMapping("SectionEntity", "DisplayOrder", "DisplayOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldIndex.DisplayOrder);
			// Expandable is a nullable bit.
			this.AddElementFieldMapping("SectionEntity", "Expandable", "Expandable", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldIndex.Expandable);
			// SectionType is a non-null int.
			this.AddElementFieldMapping("SectionEntity", "SectionType", "SectionType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldIndex.SectionType);
			this.AddElementFieldMapping("SectionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SectionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("SectionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SectionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("SectionEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SectionFieldIndex.RowVersion);
			// ExpandedByDefault is a nullable bit.
			this.AddElementFieldMapping("SectionEntity", "ExpandedByDefault", "ExpandedByDefault", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldIndex.ExpandedByDefault);
		}

		/// <summary>Inits SectionChartEntity's mappings</summary>
		private void InitSectionChartEntityMappings()
		{
			// SectionChartEntity maps to Report.SectionChart with 10 fields.
			this.AddElementMapping("SectionChartEntity", @"G4Template", @"Report", @"SectionChart", 10);
			this.AddElementFieldMapping("SectionChartEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionChartFieldIndex.ID);
			// SectionId and ChartId are both non-null.
			this.AddElementFieldMapping("SectionChartEntity", "SectionId", "SectionId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionChartFieldIndex.SectionId);
			this.AddElementFieldMapping("SectionChartEntity", "ChartId", "ChartId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionChartFieldIndex.ChartId);
			// RowNumber and ColumnNumber are non-null ints.
			this.AddElementFieldMapping("SectionChartEntity", "RowNumber", "RowNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionChartFieldIndex.RowNumber);
			this.AddElementFieldMapping("SectionChartEntity", "ColumnNumber", "ColumnNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionChartFieldIndex.ColumnNumber);
			this.AddElementFieldMapping("SectionChartEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionChartFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SectionChartEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionChartFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SectionChartEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionChartFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SectionChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionChartFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SectionChartEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SectionChartFieldIndex.RowVersion);
		}

		/// <summary>Inits SectionFieldEntity's mappings</summary>
		private void InitSectionFieldEntityMappings()
		{
			// SectionFieldEntity maps to Report.SectionField with 14 fields.
			this.AddElementMapping("SectionFieldEntity", @"G4Template", @"Report", @"SectionField", 14);
			this.AddElementFieldMapping("SectionFieldEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.ID);
			// SectionID and FieldID are both non-null.
			this.AddElementFieldMapping("SectionFieldEntity", "SectionID", "SectionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.SectionID);
			this.AddElementFieldMapping("SectionFieldEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.FieldID);
			// ColumnNumber and RowNumber are non-null ints.
			this.AddElementFieldMapping("SectionFieldEntity", "ColumnNumber", "ColumnNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldFieldIndex.ColumnNumber);
			this.AddElementFieldMapping("SectionFieldEntity", "RowNumber", "RowNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionFieldFieldIndex.RowNumber);
			// IsRequired, IsReadOnly and IsInSummary are non-null bits.
			this.AddElementFieldMapping("SectionFieldEntity", "IsRequired", "IsRequired", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldFieldIndex.IsRequired);
			this.AddElementFieldMapping("SectionFieldEntity", "IsReadOnly", "IsReadOnly", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldFieldIndex.IsReadOnly);
			this.AddElementFieldMapping("SectionFieldEntity", "IsInSummary", "IsInSummary", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SectionFieldFieldIndex.IsInSummary);
			this.AddElementFieldMapping("SectionFieldEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionFieldFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SectionFieldEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("SectionFieldEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionFieldFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SectionFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("SectionFieldEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SectionFieldFieldIndex.RowVersion);
			// RelatedFieldId is a nullable guid.
			this.AddElementFieldMapping("SectionFieldEntity", "RelatedFieldId", "RelatedFieldId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionFieldFieldIndex.RelatedFieldId);
		}

		/// <summary>Inits SectionLookupEntity's mappings</summary>
		private void InitSectionLookupEntityMappings()
		{
			// SectionLookupEntity maps to Report.SectionLookup with 13 fields.
			this.AddElementMapping("SectionLookupEntity", @"G4Template", @"Report", @"SectionLookup", 13);
			this.AddElementFieldMapping("SectionLookupEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.ID);
			// SectionID, MultiLookupID and JoinViewID are non-null guids.
			this.AddElementFieldMapping("SectionLookupEntity", "SectionID", "SectionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.SectionID);
			this.AddElementFieldMapping("SectionLookupEntity", "MultiLookupID", "MultiLookupID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.MultiLookupID);
			this.AddElementFieldMapping("SectionLookupEntity", "JoinViewID", "JoinViewID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.JoinViewID);
			// RowNumber and ColumnNumber are non-null ints.
			this.AddElementFieldMapping("SectionLookupEntity", "RowNumber", "RowNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionLookupFieldIndex.RowNumber);
			this.AddElementFieldMapping("SectionLookupEntity", "ColumnNumber", "ColumnNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionLookupFieldIndex.ColumnNumber);
			// MaxSelectedItems and DisplayColumns are non-null ints.
			this.AddElementFieldMapping("SectionLookupEntity", "MaxSelectedItems", "MaxSelectedItems", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionLookupFieldIndex.MaxSelectedItems);
			this.AddElementFieldMapping("SectionLookupEntity", "DisplayColumns", "DisplayColumns", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SectionLookupFieldIndex.DisplayColumns);
			this.AddElementFieldMapping("SectionLookupEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionLookupFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SectionLookupEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SectionLookupEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SectionLookupFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SectionLookupEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SectionLookupFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SectionLookupEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SectionLookupFieldIndex.RowVersion);
		}

		/// <summary>Inits ServiceEntity's mappings</summary>
		private void InitServiceEntityMappings()
		{
			// ServiceEntity maps to Framework.Service with 7 fields and no tracking columns.
			this.AddElementMapping("ServiceEntity", @"G4Template", @"Framework", @"Service", 7);
			this.AddElementFieldMapping("ServiceEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ServiceFieldIndex.ID);
			// CodeName and Name are required texts of up to 50 characters.
			this.AddElementFieldMapping("ServiceEntity", "CodeName", "CodeName", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ServiceFieldIndex.CodeName);
			this.AddElementFieldMapping("ServiceEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ServiceFieldIndex.Name);
			// DeploymentID is nullable.
			this.AddElementFieldMapping("ServiceEntity", "DeploymentID", "DeploymentID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ServiceFieldIndex.DeploymentID);
			// Description is nullable text of up to 1000 characters.
			this.AddElementFieldMapping("ServiceEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 1000, 0, 0, false, "", null, typeof(System.String), (int)ServiceFieldIndex.Description);
			// HelpID is a nullable int.
			this.AddElementFieldMapping("ServiceEntity", "HelpID", "HelpID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ServiceFieldIndex.HelpID);
			// URL is nullable text of up to 300 characters.
			this.AddElementFieldMapping("ServiceEntity", "URL", "URL", true, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(System.String), (int)ServiceFieldIndex.URL);
		}

		/// <summary>Inits SetupEntity's mappings</summary>
		private void InitSetupEntityMappings()
		{
			// SetupEntity maps to Custom.Setup with 3 fields and has no ID column.
			this.AddElementMapping("SetupEntity", @"G4Template", @"Custom", @"Setup", 3);
			// Setup_Name is required text of up to 50 characters.
			this.AddElementFieldMapping("SetupEntity", "Setup_Name", "Setup_Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)SetupFieldIndex.Setup_Name);
			// Setup_Value is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("SetupEntity", "Setup_Value", "Setup_Value", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)SetupFieldIndex.Setup_Value);
			// Setup_Description is nullable text of up to 250 characters.
			this.AddElementFieldMapping("SetupEntity", "Setup_Description", "Setup_Description", true, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(System.String), (int)SetupFieldIndex.Setup_Description);
		}

		/// <summary>Inits SharingRuleEntity's mappings</summary>
		private void InitSharingRuleEntityMappings()
		{
			// SharingRuleEntity maps to Framework.SharingRule with 12 fields.
			this.AddElementMapping("SharingRuleEntity", @"G4Template", @"Framework", @"SharingRule", 12);
			this.AddElementFieldMapping("SharingRuleEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleFieldIndex.ID);
			// Name is required and limited to 50 characters.
			this.AddElementFieldMapping("SharingRuleEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)SharingRuleFieldIndex.Name);
			// Description is nullable text of up to 200 characters.
			this.AddElementFieldMapping("SharingRuleEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)SharingRuleFieldIndex.Description);
			// SharingPermission and ChangingOwnership are non-null ints.
			this.AddElementFieldMapping("SharingRuleEntity", "SharingPermission", "SharingPermission", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SharingRuleFieldIndex.SharingPermission);
			this.AddElementFieldMapping("SharingRuleEntity", "ChangingOwnership", "ChangingOwnership", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SharingRuleFieldIndex.ChangingOwnership);
			// ObjectSharingID and LocationID are non-null guids.
			this.AddElementFieldMapping("SharingRuleEntity", "ObjectSharingID", "ObjectSharingID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleFieldIndex.ObjectSharingID);
			this.AddElementFieldMapping("SharingRuleEntity", "LocationID", "LocationID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleFieldIndex.LocationID);
			this.AddElementFieldMapping("SharingRuleEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SharingRuleFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SharingRuleEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SharingRuleEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SharingRuleFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SharingRuleEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SharingRuleEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SharingRuleFieldIndex.RowVersion);
		}

		/// <summary>Inits SharingRuleProfileEntity's mappings</summary>
		private void InitSharingRuleProfileEntityMappings()
		{
			// SharingRuleProfileEntity maps to Framework.SharingRuleProfile with 9 fields.
			this.AddElementMapping("SharingRuleProfileEntity", @"G4Template", @"Framework", @"SharingRuleProfile", 9);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleProfileFieldIndex.ID);
			// SharingRuleID and ProfileID are both non-null.
			this.AddElementFieldMapping("SharingRuleProfileEntity", "SharingRuleID", "SharingRuleID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleProfileFieldIndex.SharingRuleID);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "ProfileID", "ProfileID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleProfileFieldIndex.ProfileID);
			// IsOwnedBy is a non-null bit.
			this.AddElementFieldMapping("SharingRuleProfileEntity", "IsOwnedBy", "IsOwnedBy", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SharingRuleProfileFieldIndex.IsOwnedBy);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SharingRuleProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleProfileFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SharingRuleProfileFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SharingRuleProfileFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SharingRuleProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SharingRuleProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits SignupOptionEntity's mappings</summary>
		private void InitSignupOptionEntityMappings()
		{
			// SignupOptionEntity maps to Framework.SignupOption with 21 fields and no RowVersion.
			this.AddElementMapping("SignupOptionEntity", @"G4Template", @"Framework", @"SignupOption", 21);
			this.AddElementFieldMapping("SignupOptionEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.ID);
			// RecordName is required and limited to 100 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "RecordName", "RecordName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.RecordName);
			// LocationId is non-null.
			this.AddElementFieldMapping("SignupOptionEntity", "LocationId", "LocationId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.LocationId);
			this.AddElementFieldMapping("SignupOptionEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SignupOptionFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SignupOptionEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("SignupOptionEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SignupOptionFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SignupOptionEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.ModifiedByUserID);
			// ContactMemberProfileID and LeadMemberProfileID are nullable guids.
			this.AddElementFieldMapping("SignupOptionEntity", "ContactMemberProfileID", "ContactMemberProfileID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.ContactMemberProfileID);
			this.AddElementFieldMapping("SignupOptionEntity", "LeadMemberProfileID", "LeadMemberProfileID", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.LeadMemberProfileID);
			// FormID is non-null.
			this.AddElementFieldMapping("SignupOptionEntity", "FormID", "FormID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.FormID);
			// PrimaryTableNames and TableNameForNewUser are nullable texts of up to 100
			// characters.
			this.AddElementFieldMapping("SignupOptionEntity", "PrimaryTableNames", "PrimaryTableNames", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.PrimaryTableNames);
			this.AddElementFieldMapping("SignupOptionEntity", "TableNameForNewUser", "TableNameForNewUser", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.TableNameForNewUser);
			// IsMerge is nullable text of up to 5 characters, not a bit.
			this.AddElementFieldMapping("SignupOptionEntity", "IsMerge", "IsMerge", true, (int)SqlDbType.NVarChar, 5, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.IsMerge);
			// DuplicateFilter is nullable text of up to 200 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "DuplicateFilter", "DuplicateFilter", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.DuplicateFilter);
			// ReturnURL and ErrorURL are nullable texts of up to 250 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "ReturnURL", "ReturnURL", true, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.ReturnURL);
			this.AddElementFieldMapping("SignupOptionEntity", "ErrorURL", "ErrorURL", true, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.ErrorURL);
			// Title is nullable text of up to 100 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "Title", "Title", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.Title);
			// Description is nullable text of up to 500 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 500, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.Description);
			// SubmitText is required text of up to 50 characters.
			this.AddElementFieldMapping("SignupOptionEntity", "SubmitText", "SubmitText", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionFieldIndex.SubmitText);
			// IsSystem is a non-null bit.
			this.AddElementFieldMapping("SignupOptionEntity", "IsSystem", "IsSystem", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SignupOptionFieldIndex.IsSystem);
			// Object_ID is a non-null guid, the last of the 21 fields.
			this.AddElementFieldMapping("SignupOptionEntity", "Object_ID", "Object_ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionFieldIndex.Object_ID);
		}

		/// <summary>Inits SignupOptionValueEntity's mappings</summary>
		private void InitSignupOptionValueEntityMappings()
		{
			// SignupOptionValueEntity maps to Framework.SignupOptionValue with 9 fields.
			this.AddElementMapping("SignupOptionValueEntity", @"G4Template", @"Framework", @"SignupOptionValue", 9);
			this.AddElementFieldMapping("SignupOptionValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionValueFieldIndex.ID);
			// SignupOptionID and FieldID are both non-null.
			this.AddElementFieldMapping("SignupOptionValueEntity", "SignupOptionID", "SignupOptionID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionValueFieldIndex.SignupOptionID);
			this.AddElementFieldMapping("SignupOptionValueEntity", "FieldID", "FieldID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionValueFieldIndex.FieldID);
			// Value is nullable text of up to 500 characters.
			this.AddElementFieldMapping("SignupOptionValueEntity", "Value", "Value", true, (int)SqlDbType.NVarChar, 500, 0, 0, false, "", null, typeof(System.String), (int)SignupOptionValueFieldIndex.Value);
			this.AddElementFieldMapping("SignupOptionValueEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionValueFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SignupOptionValueEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SignupOptionValueFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SignupOptionValueEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SignupOptionValueFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SignupOptionValueEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SignupOptionValueFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SignupOptionValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SignupOptionValueFieldIndex.RowVersion);
		}

		/// <summary>Inits SkinEntity's mappings</summary>
		private void InitSkinEntityMappings()
		{
			// SkinEntity maps to Framework.Skin with 3 fields and no tracking columns.
			this.AddElementMapping("SkinEntity", @"G4Template", @"Framework", @"Skin", 3);
			this.AddElementFieldMapping("SkinEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SkinFieldIndex.ID);
			// DisplayName and Folder are required texts of up to 100 characters.
			this.AddElementFieldMapping("SkinEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SkinFieldIndex.DisplayName);
			this.AddElementFieldMapping("SkinEntity", "Folder", "Folder", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SkinFieldIndex.Folder);
		}

		/// <summary>Inits SMTPAccountEntity's mappings</summary>
		private void InitSMTPAccountEntityMappings()
		{
			// SMTPAccountEntity maps to User.SMTPAccount with 15 fields.
			this.AddElementMapping("SMTPAccountEntity", @"G4Template", @"User", @"SMTPAccount", 15);
			this.AddElementFieldMapping("SMTPAccountEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SMTPAccountFieldIndex.ID);
			// Name and SMTPServer are required texts of up to 100 characters.
			this.AddElementFieldMapping("SMTPAccountEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SMTPAccountFieldIndex.Name);
			this.AddElementFieldMapping("SMTPAccountEntity", "SMTPServer", "SMTPServer", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SMTPAccountFieldIndex.SMTPServer);
			// SMTPPort is a nullable int here, while SmtpServerEntity's PortNumber is non-null.
			this.AddElementFieldMapping("SMTPAccountEntity", "SMTPPort", "SMTPPort", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SMTPAccountFieldIndex.SMTPPort);
			// LoginUsername and LoginPassword are nullable texts of up to 50 characters.
			this.AddElementFieldMapping("SMTPAccountEntity", "LoginUsername", "LoginUsername", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)SMTPAccountFieldIndex.LoginUsername);
			this.AddElementFieldMapping("SMTPAccountEntity", "LoginPassword", "LoginPassword", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)SMTPAccountFieldIndex.LoginPassword);
			// FromAddress is required text of up to 100 characters.
			this.AddElementFieldMapping("SMTPAccountEntity", "FromAddress", "FromAddress", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SMTPAccountFieldIndex.FromAddress);
			this.AddElementFieldMapping("SMTPAccountEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SMTPAccountFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("SMTPAccountEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SMTPAccountFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SMTPAccountEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SMTPAccountFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("SMTPAccountEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SMTPAccountFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SMTPAccountEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SMTPAccountFieldIndex.RowVersion);
			// EnableSSL and UseSPA are non-null bits.
			this.AddElementFieldMapping("SMTPAccountEntity", "EnableSSL", "EnableSSL", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SMTPAccountFieldIndex.EnableSSL);
			this.AddElementFieldMapping("SMTPAccountEntity", "UseSPA", "UseSPA", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SMTPAccountFieldIndex.UseSPA);
			// SMTPUserID is a non-null guid, the last of the 15 fields.
			this.AddElementFieldMapping("SMTPAccountEntity", "SMTPUserID", "SMTPUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SMTPAccountFieldIndex.SMTPUserID);
		}

		/// <summary>Inits SmtpServerEntity's mappings</summary>
		private void InitSmtpServerEntityMappings()
		{
			// SmtpServerEntity maps to Framework.SmtpServer with 14 fields.
			this.AddElementMapping("SmtpServerEntity", @"G4Template", @"Framework", @"SmtpServer", 14);
			this.AddElementFieldMapping("SmtpServerEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SmtpServerFieldIndex.ID);
			// Name and SMTPServer are required texts of up to 100 characters.
			this.AddElementFieldMapping("SmtpServerEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SmtpServerFieldIndex.Name);
			this.AddElementFieldMapping("SmtpServerEntity", "SMTPServer", "SMTPServer", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)SmtpServerFieldIndex.SMTPServer);
			// PortNumber is a non-null int.
			this.AddElementFieldMapping("SmtpServerEntity", "PortNumber", "PortNumber", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SmtpServerFieldIndex.PortNumber);
			// EnableSSL and UseSPA are non-null bits.
			this.AddElementFieldMapping("SmtpServerEntity", "EnableSSL", "EnableSSL", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SmtpServerFieldIndex.EnableSSL);
			this.AddElementFieldMapping("SmtpServerEntity", "UseSPA", "UseSPA", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)SmtpServerFieldIndex.UseSPA);
			// Type is a non-null int.
			this.AddElementFieldMapping("SmtpServerEntity", "Type", "Type", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)SmtpServerFieldIndex.Type);
			// Message is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("SmtpServerEntity", "Message", "Message", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)SmtpServerFieldIndex.Message);
			// Link is nullable text of up to 1024 characters.
			this.AddElementFieldMapping("SmtpServerEntity", "Link", "Link", true, (int)SqlDbType.NVarChar, 1024, 0, 0, false, "", null, typeof(System.String), (int)SmtpServerFieldIndex.Link);
			this.AddElementFieldMapping("SmtpServerEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SmtpServerFieldIndex.CreatedDate);
			this.AddElementFieldMapping("SmtpServerEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SmtpServerFieldIndex.CreatedByUserID);
			this.AddElementFieldMapping("SmtpServerEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)SmtpServerFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("SmtpServerEntity", "ModifiedByUserID", "ModifiedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)SmtpServerFieldIndex.ModifiedByUserID);
			this.AddElementFieldMapping("SmtpServerEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)SmtpServerFieldIndex.RowVersion);
		}

		/// <summary>Inits TaskObjectEntity's mappings</summary>
		private void InitTaskObjectEntityMappings()
		{
			// TaskObjectEntity maps to Framework.TaskObject with 3 fields and no tracking columns.
			this.AddElementMapping("TaskObjectEntity", @"G4Template", @"Framework", @"TaskObject", 3);
			this.AddElementFieldMapping("TaskObjectEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TaskObjectFieldIndex.ID);
			// Object_Id is a non-null guid.
			this.AddElementFieldMapping("TaskObjectEntity", "Object_Id", "Object_Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TaskObjectFieldIndex.Object_Id);
			// IncludeTaskReminder is a nullable bit.
			this.AddElementFieldMapping("TaskObjectEntity", "IncludeTaskReminder", "IncludeTaskReminder", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)TaskObjectFieldIndex.IncludeTaskReminder);
		}

		/// <summary>Inits TemplateEntity's mappings</summary>
		private void InitTemplateEntityMappings()
		{
			// TemplateEntity maps to Framework.Template with 11 fields.
			this.AddElementMapping("TemplateEntity", @"G4Template", @"Framework", @"Template", 11);
			this.AddElementFieldMapping("TemplateEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateFieldIndex.ID);
			// Name is required and limited to 100 characters.
			this.AddElementFieldMapping("TemplateEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)TemplateFieldIndex.Name);
			// ObjectId is a non-null guid.
			this.AddElementFieldMapping("TemplateEntity", "ObjectId", "ObjectId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateFieldIndex.ObjectId);
			// TypeCode is a SmallInt read as Int16.
			this.AddElementFieldMapping("TemplateEntity", "TypeCode", "TypeCode", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)TemplateFieldIndex.TypeCode);
			// IsSystem is a non-null bit.
			this.AddElementFieldMapping("TemplateEntity", "IsSystem", "IsSystem", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)TemplateFieldIndex.IsSystem);
			// Description is nullable text of up to 200 characters.
			this.AddElementFieldMapping("TemplateEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 200, 0, 0, false, "", null, typeof(System.String), (int)TemplateFieldIndex.Description);
			this.AddElementFieldMapping("TemplateEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateProfileEntity's mappings</summary>
		private void InitTemplateProfileEntityMappings()
		{
			// TemplateProfileEntity maps to Framework.TemplateProfile with 8 fields.
			this.AddElementMapping("TemplateProfileEntity", @"G4Template", @"Framework", @"TemplateProfile", 8);
			this.AddElementFieldMapping("TemplateProfileEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateProfileFieldIndex.ID);
			// TemplateId and ProfileId are both non-null.
			this.AddElementFieldMapping("TemplateProfileEntity", "TemplateId", "TemplateId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateProfileFieldIndex.TemplateId);
			this.AddElementFieldMapping("TemplateProfileEntity", "ProfileId", "ProfileId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateProfileFieldIndex.ProfileId);
			this.AddElementFieldMapping("TemplateProfileEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateProfileFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateProfileEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateProfileFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateProfileEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateProfileFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateProfileEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateProfileFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateProfileEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateProfileFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateTagEntity's mappings</summary>
		private void InitTemplateTagEntityMappings()
		{
			// TemplateTagEntity maps to Framework.TemplateTag with 10 fields.
			this.AddElementMapping("TemplateTagEntity", @"G4Template", @"Framework", @"TemplateTag", 10);
			this.AddElementFieldMapping("TemplateTagEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldIndex.ID);
			// DisplayName is required text of up to 100 characters.
			this.AddElementFieldMapping("TemplateTagEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagFieldIndex.DisplayName);
			// Description is nullable text with max length Int32.MaxValue.
			this.AddElementFieldMapping("TemplateTagEntity", "Description", "Description", true, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagFieldIndex.Description);
			// Tag and TagFunction are required texts of up to 50 characters.
			this.AddElementFieldMapping("TemplateTagEntity", "Tag", "Tag", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagFieldIndex.Tag);
			this.AddElementFieldMapping("TemplateTagEntity", "TagFunction", "TagFunction", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagFieldIndex.TagFunction);
			this.AddElementFieldMapping("TemplateTagEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateTagEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateTagEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateTagEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateTagEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateTagFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateTagFieldTypeEntity's mappings</summary>
		private void InitTemplateTagFieldTypeEntityMappings()
		{
			// TemplateTagFieldTypeEntity maps to Framework.TemplateTagFieldType with 8 fields.
			this.AddElementMapping("TemplateTagFieldTypeEntity", @"G4Template", @"Framework", @"TemplateTagFieldType", 8);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldTypeFieldIndex.ID);
			// TemplateTagId is a non-null guid.
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "TemplateTagId", "TemplateTagId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldTypeFieldIndex.TemplateTagId);
			// FieldTypeId is a non-null int.
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "FieldTypeId", "FieldTypeId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)TemplateTagFieldTypeFieldIndex.FieldTypeId);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldTypeFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagFieldTypeFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagFieldTypeFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagFieldTypeFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateTagFieldTypeEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateTagFieldTypeFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateTagParamEntity's mappings</summary>
		private void InitTemplateTagParamEntityMappings()
		{
			// TemplateTagParamEntity maps to Framework.TemplateTagParam with 11 fields.
			this.AddElementMapping("TemplateTagParamEntity", @"G4Template", @"Framework", @"TemplateTagParam", 11);
			this.AddElementFieldMapping("TemplateTagParamEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagParamFieldIndex.ID);
			// TemplateTagId is a non-null guid.
			this.AddElementFieldMapping("TemplateTagParamEntity", "TemplateTagId", "TemplateTagId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagParamFieldIndex.TemplateTagId);
			// ParamName and ParamType are required texts of up to 50 characters.
			this.AddElementFieldMapping("TemplateTagParamEntity", "ParamName", "ParamName", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagParamFieldIndex.ParamName);
			this.AddElementFieldMapping("TemplateTagParamEntity", "ParamType", "ParamType", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)TemplateTagParamFieldIndex.ParamType);
			// Sequence is a non-null int.
			this.AddElementFieldMapping("TemplateTagParamEntity", "Sequence", "Sequence", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)TemplateTagParamFieldIndex.Sequence);
			// DefaultValue is a nullable VarBinary with max length Int32.MaxValue, read as byte[].
			this.AddElementFieldMapping("TemplateTagParamEntity", "DefaultValue", "DefaultValue", true, (int)SqlDbType.VarBinary, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateTagParamFieldIndex.DefaultValue);
			this.AddElementFieldMapping("TemplateTagParamEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagParamFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateTagParamEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagParamFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateTagParamEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateTagParamFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateTagParamEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateTagParamFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateTagParamEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateTagParamFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateValueEntity's mappings</summary>
		private void InitTemplateValueEntityMappings()
		{
			// TemplateValueEntity maps to Framework.TemplateValue with 9 fields.
			this.AddElementMapping("TemplateValueEntity", @"G4Template", @"Framework", @"TemplateValue", 9);
			this.AddElementFieldMapping("TemplateValueEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueFieldIndex.ID);
			// TemplateId and FieldId are both non-null.
			this.AddElementFieldMapping("TemplateValueEntity", "TemplateId", "TemplateId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueFieldIndex.TemplateId);
			this.AddElementFieldMapping("TemplateValueEntity", "FieldId", "FieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueFieldIndex.FieldId);
			// Value is a nullable VarBinary with max length Int32.MaxValue, read as byte[].
			this.AddElementFieldMapping("TemplateValueEntity", "Value", "Value", true, (int)SqlDbType.VarBinary, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateValueFieldIndex.Value);
			this.AddElementFieldMapping("TemplateValueEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateValueEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateValueEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateValueEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateValueEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateValueFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateValueTagEntity's mappings</summary>
		private void InitTemplateValueTagEntityMappings()
		{
			// TemplateValueTagEntity maps to Framework.TemplateValueTag with 9 fields.
			this.AddElementMapping("TemplateValueTagEntity", @"G4Template", @"Framework", @"TemplateValueTag", 9);
			this.AddElementFieldMapping("TemplateValueTagEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagFieldIndex.ID);
			// TemplateValueId and TemplateTagId are both non-null.
			this.AddElementFieldMapping("TemplateValueTagEntity", "TemplateValueId", "TemplateValueId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagFieldIndex.TemplateValueId);
			this.AddElementFieldMapping("TemplateValueTagEntity", "TemplateTagId", "TemplateTagId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagFieldIndex.TemplateTagId);
			// TagOrder is a non-null int.
			this.AddElementFieldMapping("TemplateValueTagEntity", "TagOrder", "TagOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)TemplateValueTagFieldIndex.TagOrder);
			this.AddElementFieldMapping("TemplateValueTagEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateValueTagEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueTagFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateValueTagEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateValueTagEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueTagFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateValueTagEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateValueTagFieldIndex.RowVersion);
		}

		/// <summary>Inits TemplateValueTagParameterEntity's mappings</summary>
		private void InitTemplateValueTagParameterEntityMappings()
		{
			// TemplateValueTagParameterEntity maps to Framework.TemplateValueTagParameter with 9
			// fields.
			this.AddElementMapping("TemplateValueTagParameterEntity", @"G4Template", @"Framework", @"TemplateValueTagParameter", 9);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagParameterFieldIndex.ID);
			// TemplateValueTagId is a non-null guid.
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "TemplateValueTagId", "TemplateValueTagId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagParameterFieldIndex.TemplateValueTagId);
			// Value is required text of up to 100 characters.
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "Value", "Value", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)TemplateValueTagParameterFieldIndex.Value);
			// ValueOrder is a non-null int.
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "ValueOrder", "ValueOrder", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)TemplateValueTagParameterFieldIndex.ValueOrder);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "CreatedByUserId", "CreatedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagParameterFieldIndex.CreatedByUserId);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "CreatedDate", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueTagParameterFieldIndex.CreatedDate);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)TemplateValueTagParameterFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "ModifiedDate", "ModifiedDate", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), (int)TemplateValueTagParameterFieldIndex.ModifiedDate);
			this.AddElementFieldMapping("TemplateValueTagParameterEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), (int)TemplateValueTagParameterFieldIndex.RowVersion);
		}

		/// <summary>Inits ThemeEntity's mappings</summary>
		private void InitThemeEntityMappings()
		{
			// ThemeEntity maps to Framework.Theme with 4 fields and no tracking columns.
			this.AddElementMapping("ThemeEntity", @"G4Template", @"Framework", @"Theme", 4);
			this.AddElementFieldMapping("ThemeEntity", "ID", "ID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeFieldIndex.ID);
			// SkinId is a non-null guid.
			this.AddElementFieldMapping("ThemeEntity", "SkinId", "SkinId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeFieldIndex.SkinId);
			// DisplayName and Folder are required texts of up to 100 characters.
			this.AddElementFieldMapping("ThemeEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ThemeFieldIndex.DisplayName);
			this.AddElementFieldMapping("ThemeEntity", "Folder", "Folder", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), (int)ThemeFieldIndex.Folder);
		}

		/// <summary>Inits ThemeSkinEntity's mappings</summary>
		private void InitThemeSkinEntityMappings()
		{
			// ThemeSkinEntity maps to Framework.ThemeSkin with 6 fields; it has user columns but
			// no dates or RowVersion.
			this.AddElementMapping("ThemeSkinEntity", @"G4Template", @"Framework", @"ThemeSkin", 6);
			// The key-like field is spelled Id.
			this.AddElementFieldMapping("ThemeSkinEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldIndex.Id);
			// Name is required text of up to 255 characters.
			this.AddElementFieldMapping("ThemeSkinEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ThemeSkinFieldIndex.Name);
			// TemplateId is a non-null guid.
			this.AddElementFieldMapping("ThemeSkinEntity", "TemplateId", "TemplateId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldIndex.TemplateId);
			// Active is a non-null bit.
			this.AddElementFieldMapping("ThemeSkinEntity", "Active", "Active", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ThemeSkinFieldIndex.Active);
			this.AddElementFieldMapping("ThemeSkinEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ThemeSkinEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldIndex.CreatedByUserID);
		}

		/// <summary>Inits ThemeSkinFieldValueEntity's mappings</summary>
		private void InitThemeSkinFieldValueEntityMappings()
		{
			// ThemeSkinFieldValueEntity maps to Framework.ThemeSkinFieldValue with 6 fields.
			this.AddElementMapping("ThemeSkinFieldValueEntity", @"G4Template", @"Framework", @"ThemeSkinFieldValue", 6);
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldValueFieldIndex.Id);
			// SkinId and FieldId are both non-null.
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "SkinId", "SkinId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldValueFieldIndex.SkinId);
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "FieldId", "FieldId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldValueFieldIndex.FieldId);
			// OverrideValue is required text of up to 512 characters.
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "OverrideValue", "OverrideValue", false, (int)SqlDbType.NVarChar, 512, 0, 0, false, "", null, typeof(System.String), (int)ThemeSkinFieldValueFieldIndex.OverrideValue);
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldValueFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ThemeSkinFieldValueEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeSkinFieldValueFieldIndex.CreatedByUserID);
		}

		/// <summary>Inits ThemeTemplateEntity's mappings</summary>
		private void InitThemeTemplateEntityMappings()
		{
			// ThemeTemplateEntity maps to Framework.ThemeTemplate with 6 fields.
			this.AddElementMapping("ThemeTemplateEntity", @"G4Template", @"Framework", @"ThemeTemplate", 6);
			this.AddElementFieldMapping("ThemeTemplateEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldIndex.Id);
			// Name is required text of up to 255 characters.
			this.AddElementFieldMapping("ThemeTemplateEntity", "Name", "Name", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldIndex.Name);
			// Body is required text with max length Int32.MaxValue.
			this.AddElementFieldMapping("ThemeTemplateEntity", "Body", "Body", false, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldIndex.Body);
			// ParentId is a nullable guid.
			this.AddElementFieldMapping("ThemeTemplateEntity", "ParentId", "ParentId", true, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldIndex.ParentId);
			this.AddElementFieldMapping("ThemeTemplateEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ThemeTemplateEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldIndex.CreatedByUserID);
		}

		/// <summary>Inits ThemeTemplateFieldEntity's mappings</summary>
		private void InitThemeTemplateFieldEntityMappings()
		{
			// ThemeTemplateFieldEntity maps to Framework.ThemeTemplateField with 9 fields.
			this.AddElementMapping("ThemeTemplateFieldEntity", @"G4Template", @"Framework", @"ThemeTemplateField", 9);
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "Id", "Id", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldFieldIndex.Id);
			// TemplateId is a non-null guid.
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "TemplateId", "TemplateId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldFieldIndex.TemplateId);
			// CodeName and DisplayName are required texts of up to 255 characters.
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "CodeName", "CodeName", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldFieldIndex.CodeName);
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "DisplayName", "DisplayName", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldFieldIndex.DisplayName);
			// Description is required text with max length Int32.MaxValue.
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "Description", "Description", false, (int)SqlDbType.NVarChar, 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldFieldIndex.Description);
			// FactoryValue is required text of up to 512 characters.
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "FactoryValue", "FactoryValue", false, (int)SqlDbType.NVarChar, 512, 0, 0, false, "", null, typeof(System.String), (int)ThemeTemplateFieldFieldIndex.FactoryValue);
			// FieldType is a non-null int.
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "FieldType", "FieldType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ThemeTemplateFieldFieldIndex.FieldType);
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "ModifiedByUserId", "ModifiedByUserId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldFieldIndex.ModifiedByUserId);
			this.AddElementFieldMapping("ThemeTemplateFieldEntity", "CreatedByUserID", "CreatedByUserID", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), (int)ThemeTemplateFieldFieldIndex.CreatedByUserID);
		}
	}
}
