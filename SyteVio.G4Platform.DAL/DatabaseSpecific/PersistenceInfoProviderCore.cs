/*
 * Builds the fixed table-to-entity mapping store that LLBLGen uses for the G4Platform database.
 * The constructor runs Init, which passes 73 to InitClass and then calls one Init...EntityMappings
 * method per entity. Each of those methods declares the element with catalog, schema, table and
 * field count, then adds every column with indexes counting up from 0. The fifth argument of each
 * field call is a SqlDbType value written as a plain int (14 UniqueIdentifier, 8 Int, 4 DateTime,
 * 19 Timestamp, 12 NVarChar, 2 Bit, 22 VarChar, 16 SmallInt, 5 Decimal, 21 VarBinary), followed by
 * max length, scale and precision. Nullability is carried only by the fourth argument, and the
 * .NET type stays non-nullable, for example typeof(System.Guid) for a nullable uniqueidentifier.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.DatabaseSpecific
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider core which is the object which serves PersistenceInfo objects which it caches as well.</summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes a new instance of the <see cref="PersistenceInfoProviderCore"/> class.</summary>
		internal PersistenceInfoProviderCore()
		{
			// Every mapping is registered while the constructor runs, so a new instance already
			// holds all 73 entities when construction returns; this class has no lazy loading
			// path.
			Init();
		}

		/// <summary>Method which initializes the internal datastores with the structure of hierarchical types.</summary>
		private void Init()
		{
			// Passes 73, the number of Init...EntityMappings calls below. When an entity is added
			// or removed, this count and the call list need to change together.
			base.InitClass(73);
			// The calls follow the alphabetical order of entity names, and none of the methods
			// below reads anything another one has registered.
			InitActionEntityMappings();
			InitActionFunctionValueEntityMappings();
			InitAddInEntityMappings();
			InitAddressEntityMappings();
			InitApplicationEntityMappings();
			InitApplicationObjectEntityMappings();
			InitApplicationProfileEntityMappings();
			InitButtonEntityMappings();
			InitButtonFunctionEntityMappings();
			InitButtonFunctionValueEntityMappings();
			InitCategoryEntityMappings();
			InitChartEntityMappings();
			InitDashboardEntityMappings();
			InitDashboardChartEntityMappings();
			InitDataChange_ServiceEntityMappings();
			InitDeplObjectSyncEntityMappings();
			InitDeploymentEntityMappings();
			InitDeploymentRequirementEntityMappings();
			InitDeplPermissionEntityMappings();
			InitFieldEntityMappings();
			InitFieldAutoNumberEntityMappings();
			InitFieldDependencyEntityMappings();
			InitFieldDependencyValuesEntityMappings();
			InitFieldListValueEntityMappings();
			InitFieldMappingEntityMappings();
			InitFieldParentInfoEntityMappings();
			InitFieldParentPathEntityMappings();
			InitFieldProfilePermissionEntityMappings();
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
			InitLocationEntityMappings();
			InitMenuEntityMappings();
			InitMenuActionEntityMappings();
			InitMultiLookupEntityMappings();
			InitObjectEntityMappings();
			InitObjectSharingEntityMappings();
			InitOrganizationEntityMappings();
			InitPermissionEntityMappings();
			InitPluginEntityMappings();
			InitProfileEntityMappings();
			InitProfileFormEntityMappings();
			InitProfilePermissionEntityMappings();
			InitReportEntityMappings();
			InitReportFieldEntityMappings();
			InitRuleEntityMappings();
			InitSectionEntityMappings();
			InitSectionChartEntityMappings();
			InitSectionFieldEntityMappings();
			InitSectionLookupEntityMappings();
			InitServiceEntityMappings();
			InitServiceCategoryEntityMappings();
			InitSignupEntityMappings();
			InitSubscriberEntityMappings();
			InitTemplateEntityMappings();
			InitTemplateProfileEntityMappings();
			InitTemplateValueEntityMappings();
			InitTemplateValueTagEntityMappings();
			InitTemplateValueTagParameterEntityMappings();
			InitUserEntityMappings();
			InitViewEntityMappings();
			InitViewFieldEntityMappings();
			InitViewProfileEntityMappings();
			InitWorkFlowEntityMappings();
		}

		/// <summary>Inits ActionEntity's mappings</summary>
		private void InitActionEntityMappings()
		{
			// Declares ActionEntity as table Framework.Action in catalog G4Platform with 13 field
			// slots, matching the 13 calls below, which use indexes 0 through 12 in order.
			base.AddElementMapping("ActionEntity", @"G4Platform", @"Framework", @"Action", 13);
			// Code 14 is SqlDbType.UniqueIdentifier, mapped to Guid. Length, scale and precision
			// are 0 because the type has a fixed size, and the trailing 0 is the field index.
			base.AddElementFieldMapping("ActionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ActionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// TemplateId passes true for nullability yet keeps typeof(System.Guid). Null handling
			// therefore rests on the flag, not on a Nullable<Guid> type, as for every nullable
			// column in this class.
			base.AddElementFieldMapping("ActionEntity", "TemplateId", "TemplateId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ActionEntity", "RuleId", "RuleId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("ActionEntity", "FilterId", "FilterId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// Code 8 is SqlDbType.Int. The 10 sits in the precision slot, which is the digit count
			// of a 32-bit int, and scale stays 0.
			base.AddElementFieldMapping("ActionEntity", "ActionType", "ActionType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("ActionEntity", "SubWorkflowId", "SubWorkflowId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			// Code 4 is SqlDbType.DateTime, mapped to System.DateTime with length, scale and
			// precision 0.
			base.AddElementFieldMapping("ActionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ActionEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ActionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("ActionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			// Code 19 is SqlDbType.Timestamp, mapped to byte[]. Every RowVersion field in this
			// class is non-nullable except the one in ReportFieldEntity.
			base.AddElementFieldMapping("ActionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
			// FunctionId sits at index 12, after RowVersion, so the audit columns are not the last
			// fields of this entity. Code that reads fields by index must use these numbers.
			base.AddElementFieldMapping("ActionEntity", "FunctionId", "FunctionId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
		}

		/// <summary>Inits ActionFunctionValueEntity's mappings</summary>
		private void InitActionFunctionValueEntityMappings()
		{
			// ActionFunctionValueEntity has 5 slots, indexes 0 to 4. It has no ClientID and no
			// created or modified audit columns, only RowVersion.
			base.AddElementMapping("ActionFunctionValueEntity", @"G4Platform", @"Framework", @"ActionFunctionValue", 5);
			base.AddElementFieldMapping("ActionFunctionValueEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ActionFunctionValueEntity", "ActionID", "ActionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Code 12 is SqlDbType.NVarChar. Value is a required text column with max length 1000,
			// passed in the length slot, and scale and precision stay 0.
			base.AddElementFieldMapping("ActionFunctionValueEntity", "Value", "Value", false, 12, 1000, 0, 0, false, "", null, typeof(System.String), 2);
			// ValueOrder is a required Int with precision 10, placed between Value and RowVersion.
			base.AddElementFieldMapping("ActionFunctionValueEntity", "ValueOrder", "ValueOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("ActionFunctionValueEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 4);
		}

		/// <summary>Inits AddInEntity's mappings</summary>
		private void InitAddInEntityMappings()
		{
			// AddInEntity maps to Framework.AddIn with 14 slots, indexes 0 to 13.
			base.AddElementMapping("AddInEntity", @"G4Platform", @"Framework", @"AddIn", 14);
			base.AddElementFieldMapping("AddInEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// Name, Version, Author and Filename are all required NVarChar columns of max length
			// 255. Version is kept as text rather than a numeric type.
			base.AddElementFieldMapping("AddInEntity", "Name", "Name", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("AddInEntity", "Version", "Version", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("AddInEntity", "Author", "Author", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("AddInEntity", "Filename", "Filename", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 4);
			// Status is a required Int column at index 5.
			base.AddElementFieldMapping("AddInEntity", "Status", "Status", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("AddInEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("AddInEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("AddInEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("AddInEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("AddInEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
			// Code 2 is SqlDbType.Bit, mapped to bool; IsolateAppDomain is required.
			base.AddElementFieldMapping("AddInEntity", "IsolateAppDomain", "IsolateAppDomain", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			// DeploymentId is a nullable uniqueidentifier at index 12, placed after RowVersion.
			base.AddElementFieldMapping("AddInEntity", "DeploymentId", "DeploymentId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			// ClientID comes last here, at index 13, instead of directly after ID as in most
			// entities. Any code that addresses fields by position must use this entity's own
			// numbers.
			base.AddElementFieldMapping("AddInEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
		}

		/// <summary>Inits AddressEntity's mappings</summary>
		private void InitAddressEntityMappings()
		{
			// AddressEntity lives in the Custom schema rather than Framework, with 16 slots,
			// indexes 0 to 15.
			base.AddElementMapping("AddressEntity", @"G4Platform", @"Custom", @"Address", 16);
			base.AddElementFieldMapping("AddressEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("AddressEntity", "ParentID", "ParentID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("AddressEntity", "Object_ID", "Object_ID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// AddressTypeID, StateProvID and CountryID are nullable Int columns, each still typed
			// as plain System.Int32.
			base.AddElementFieldMapping("AddressEntity", "AddressTypeID", "AddressTypeID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// Street is a nullable NVarChar of 250; City below allows 50.
			base.AddElementFieldMapping("AddressEntity", "Street", "Street", true, 12, 250, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("AddressEntity", "City", "City", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("AddressEntity", "StateProvID", "StateProvID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("AddressEntity", "CountryID", "CountryID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			// PostalCode is a nullable NVarChar with max length 10, the shortest text column of
			// this entity.
			base.AddElementFieldMapping("AddressEntity", "PostalCode", "PostalCode", true, 12, 10, 0, 0, false, "", null, typeof(System.String), 8);
			// SameAsAddressID is a nullable uniqueidentifier, like ParentID and Object_ID above.
			base.AddElementFieldMapping("AddressEntity", "SameAsAddressID", "SameAsAddressID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("AddressEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("AddressEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("AddressEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 12);
			base.AddElementFieldMapping("AddressEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
			base.AddElementFieldMapping("AddressEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 14);
			// Field_ID follows RowVersion at index 15 and is a nullable uniqueidentifier.
			base.AddElementFieldMapping("AddressEntity", "Field_ID", "Field_ID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
		}

		/// <summary>Inits ApplicationEntity's mappings</summary>
		private void InitApplicationEntityMappings()
		{
			// ApplicationEntity maps to Framework.Application with 10 slots, indexes 0 to 9.
			base.AddElementMapping("ApplicationEntity", @"G4Platform", @"Framework", @"Application", 10);
			base.AddElementFieldMapping("ApplicationEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ApplicationEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Code 22 is SqlDbType.VarChar. Name (50) and Description (128) use it instead of the
			// NVarChar code 12 that most text columns in this class use.
			base.AddElementFieldMapping("ApplicationEntity", "Name", "Name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ApplicationEntity", "Description", "Description", true, 22, 128, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("ApplicationEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("ApplicationEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("ApplicationEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("ApplicationEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ApplicationEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// ApplicationType is a required Int at the final index 9, after RowVersion.
			base.AddElementFieldMapping("ApplicationEntity", "ApplicationType", "ApplicationType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
		}

		/// <summary>Inits ApplicationObjectEntity's mappings</summary>
		private void InitApplicationObjectEntityMappings()
		{
			// ApplicationObjectEntity maps to Framework.ApplicationObject with 10 slots, indexes 0
			// to 9.
			base.AddElementMapping("ApplicationObjectEntity", @"G4Platform", @"Framework", @"ApplicationObject", 10);
			base.AddElementFieldMapping("ApplicationObjectEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ApplicationObjectEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ApplicationID and Object_ID at indexes 2 and 3 are both required uniqueidentifiers.
			base.AddElementFieldMapping("ApplicationObjectEntity", "ApplicationID", "ApplicationID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ApplicationObjectEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// Order is a reserved word in SQL, and here it is both the field name and the column
			// name. It is a required Int with precision 10.
			base.AddElementFieldMapping("ApplicationObjectEntity", "Order", "Order", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ApplicationObjectEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ApplicationObjectEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ApplicationObjectEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ApplicationObjectEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ApplicationObjectEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits ApplicationProfileEntity's mappings</summary>
		private void InitApplicationProfileEntityMappings()
		{
			// ApplicationProfileEntity maps to Framework.ApplicationProfile with 10 slots, indexes
			// 0 to 9.
			base.AddElementMapping("ApplicationProfileEntity", @"G4Platform", @"Framework", @"ApplicationProfile", 10);
			base.AddElementFieldMapping("ApplicationProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ApplicationProfileEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ApplicationId and ProfileId are required uniqueidentifiers. Their spelling with a
			// lowercase d is kept in both the field and the column names.
			base.AddElementFieldMapping("ApplicationProfileEntity", "ApplicationId", "ApplicationId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ApplicationProfileEntity", "ProfileId", "ProfileId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// IsDefault is a nullable Bit, so a stored row can hold true, false or null even
			// though the mapped type is plain bool.
			base.AddElementFieldMapping("ApplicationProfileEntity", "IsDefault", "IsDefault", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping("ApplicationProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ApplicationProfileEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ApplicationProfileEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ApplicationProfileEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ApplicationProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits ButtonEntity's mappings</summary>
		private void InitButtonEntityMappings()
		{
			// ButtonEntity maps to Framework.Button with 14 slots, indexes 0 to 13.
			base.AddElementMapping("ButtonEntity", @"G4Platform", @"Framework", @"Button", 14);
			// The field name ID maps to the source column Id, and ClientID on the next line maps
			// to ClientId. Here the third argument, the database column, differs in case from the
			// entity field name.
			base.AddElementFieldMapping("ButtonEntity", "ID", "Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ButtonEntity", "ClientID", "ClientId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 200. Description at index 4 is a nullable NVarChar of
			// 500.
			base.AddElementFieldMapping("ButtonEntity", "Name", "Name", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ButtonEntity", "Object_Id", "Object_Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("ButtonEntity", "Description", "Description", true, 12, 500, 0, 0, false, "", null, typeof(System.String), 4);
			// AllowRightClick and AllowMultiSelect are required Bit columns mapped to bool.
			base.AddElementFieldMapping("ButtonEntity", "AllowRightClick", "AllowRightClick", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("ButtonEntity", "AllowMultiSelect", "AllowMultiSelect", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("ButtonEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ButtonEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ButtonEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("ButtonEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			base.AddElementFieldMapping("ButtonEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
			// IsTriggerFunction and Type follow RowVersion at indexes 12 and 13.
			base.AddElementFieldMapping("ButtonEntity", "IsTriggerFunction", "IsTriggerFunction", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			// Type is a required Int with precision 10.
			base.AddElementFieldMapping("ButtonEntity", "Type", "Type", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
		}

		/// <summary>Inits ButtonFunctionEntity's mappings</summary>
		private void InitButtonFunctionEntityMappings()
		{
			// ButtonFunctionEntity maps to Framework.ButtonFunction with 10 slots, indexes 0 to 9.
			base.AddElementMapping("ButtonFunctionEntity", @"G4Platform", @"Framework", @"ButtonFunction", 10);
			base.AddElementFieldMapping("ButtonFunctionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ButtonFunctionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// CustomButtonId and FunctionId are required uniqueidentifiers.
			base.AddElementFieldMapping("ButtonFunctionEntity", "CustomButtonId", "CustomButtonId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ButtonFunctionEntity", "FunctionId", "FunctionId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// RunOrder is a required Int with precision 10 and scale 0.
			base.AddElementFieldMapping("ButtonFunctionEntity", "RunOrder", "RunOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ButtonFunctionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ButtonFunctionEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ButtonFunctionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ButtonFunctionEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ButtonFunctionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits ButtonFunctionValueEntity's mappings</summary>
		private void InitButtonFunctionValueEntityMappings()
		{
			// ButtonFunctionValueEntity has 6 slots and no created or modified audit columns, only
			// RowVersion.
			base.AddElementMapping("ButtonFunctionValueEntity", @"G4Platform", @"Framework", @"ButtonFunctionValue", 6);
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ButtonFunctionId is a required uniqueidentifier at index 2.
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "ButtonFunctionId", "ButtonFunctionId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// The length 2147483647 is int.MaxValue rather than a character count. The other large
			// text columns in this class (DeploymentEntity, OrganizationEntity, UserEntity) use
			// the same value.
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "Value", "Value", false, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 3);
			// ValueOrder is a required Int at index 4, with RowVersion after it at index 5.
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "ValueOrder", "ValueOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ButtonFunctionValueEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 5);
		}

		/// <summary>Inits CategoryEntity's mappings</summary>
		private void InitCategoryEntityMappings()
		{
			// CategoryEntity lives in the dbo schema with 6 slots. Its key field and column are
			// spelled Id, and it has neither ClientID nor RowVersion.
			base.AddElementMapping("CategoryEntity", @"G4Platform", @"dbo", @"Category", 6);
			base.AddElementFieldMapping("CategoryEntity", "Id", "Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// Name is a required NVarChar with max length 50.
			base.AddElementFieldMapping("CategoryEntity", "Name", "Name", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
			// The audit columns fill indexes 2 to 5; this entity has no RowVersion after them.
			base.AddElementFieldMapping("CategoryEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 2);
			base.AddElementFieldMapping("CategoryEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("CategoryEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("CategoryEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
		}

		/// <summary>Inits ChartEntity's mappings</summary>
		private void InitChartEntityMappings()
		{
			// ChartEntity lives in the Report schema with 30 slots, indexes 0 to 29.
			base.AddElementMapping("ChartEntity", @"G4Platform", @"Report", @"Chart", 30);
			base.AddElementFieldMapping("ChartEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ChartEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Title is a required NVarChar of 100, and SummaryFieldId at index 3 is a required
			// uniqueidentifier.
			base.AddElementFieldMapping("ChartEntity", "Title", "Title", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ChartEntity", "SummaryFieldId", "SummaryFieldId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// SummaryType is a nullable Int, while Type at index 5 is required.
			base.AddElementFieldMapping("ChartEntity", "SummaryType", "SummaryType", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ChartEntity", "Type", "Type", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// GroupChartByField and SubGroupChartByField are nullable uniqueidentifiers, although
			// their names carry no Id suffix.
			base.AddElementFieldMapping("ChartEntity", "GroupChartByField", "GroupChartByField", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ChartEntity", "SubGroupChartByField", "SubGroupChartByField", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			// Header and Footer are nullable NVarChar columns of 256.
			base.AddElementFieldMapping("ChartEntity", "Header", "Header", true, 12, 256, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("ChartEntity", "Footer", "Footer", true, 12, 256, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("ChartEntity", "ReportId", "ReportId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			// ChartType, SortBy and MaxDisplayValues are nullable Int columns; LegendPosition at
			// index 13 is required.
			base.AddElementFieldMapping("ChartEntity", "ChartType", "ChartType", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
			base.AddElementFieldMapping("ChartEntity", "SortBy", "SortBy", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			base.AddElementFieldMapping("ChartEntity", "LegendPosition", "LegendPosition", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
			base.AddElementFieldMapping("ChartEntity", "MaxDisplayValues", "MaxDisplayValues", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 14);
			// Code 5 is SqlDbType.Decimal with scale 2 and precision 5. That allows three digits
			// before the point and two after, up to 999.99.
			base.AddElementFieldMapping("ChartEntity", "OtherGroupThreshold", "OtherGroupThreshold", true, 5, 0, 2, 5, false, "", null, typeof(System.Decimal), 15);
			// ShowBreakpointValues is a nullable Bit mapped to bool.
			base.AddElementFieldMapping("ChartEntity", "ShowBreakpointValues", "ShowBreakpointValues", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			// LowPoint and HighPoint are nullable Int columns, and MinimumValue and MaximumValue
			// at indexes 22 and 23 are nullable Int columns too.
			base.AddElementFieldMapping("ChartEntity", "LowPoint", "LowPoint", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 17);
			base.AddElementFieldMapping("ChartEntity", "HighPoint", "HighPoint", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 18);
			// LowColor, MidColor and HighColor are nullable NVarChar columns of max length 64.
			base.AddElementFieldMapping("ChartEntity", "LowColor", "LowColor", true, 12, 64, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping("ChartEntity", "MidColor", "MidColor", true, 12, 64, 0, 0, false, "", null, typeof(System.String), 20);
			base.AddElementFieldMapping("ChartEntity", "HighColor", "HighColor", true, 12, 64, 0, 0, false, "", null, typeof(System.String), 21);
			base.AddElementFieldMapping("ChartEntity", "MinimumValue", "MinimumValue", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 22);
			base.AddElementFieldMapping("ChartEntity", "MaximumValue", "MaximumValue", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 23);
			base.AddElementFieldMapping("ChartEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 24);
			base.AddElementFieldMapping("ChartEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 25);
			base.AddElementFieldMapping("ChartEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 26);
			base.AddElementFieldMapping("ChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 27);
			base.AddElementFieldMapping("ChartEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 28);
			// IsChart3d is a required Bit that follows RowVersion at the last index, 29.
			base.AddElementFieldMapping("ChartEntity", "IsChart3d", "IsChart3d", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 29);
		}

		/// <summary>Inits DashboardEntity's mappings</summary>
		private void InitDashboardEntityMappings()
		{
			// DashboardEntity lives in the Report schema with 16 slots, indexes 0 to 15.
			base.AddElementMapping("DashboardEntity", @"G4Platform", @"Report", @"Dashboard", 16);
			base.AddElementFieldMapping("DashboardEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("DashboardEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Title is a required NVarChar of 100, and FolderId at index 3 is a required
			// uniqueidentifier.
			base.AddElementFieldMapping("DashboardEntity", "Title", "Title", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("DashboardEntity", "FolderId", "FolderId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// Columns and Rows at indexes 4 and 5 are required Int columns.
			base.AddElementFieldMapping("DashboardEntity", "Columns", "Columns", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("DashboardEntity", "Rows", "Rows", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// Description is a nullable NVarChar of 1000.
			base.AddElementFieldMapping("DashboardEntity", "Description", "Description", true, 12, 1000, 0, 0, false, "", null, typeof(System.String), 6);
			// TitleColor and TextColor are nullable NVarChar columns with max length 9. TitleSize
			// between them is a nullable Int.
			base.AddElementFieldMapping("DashboardEntity", "TitleColor", "TitleColor", true, 12, 9, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("DashboardEntity", "TitleSize", "TitleSize", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping("DashboardEntity", "TextColor", "TextColor", true, 12, 9, 0, 0, false, "", null, typeof(System.String), 9);
			// DisplayHeader is a required Bit mapped to bool.
			base.AddElementFieldMapping("DashboardEntity", "DisplayHeader", "DisplayHeader", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("DashboardEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			base.AddElementFieldMapping("DashboardEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			base.AddElementFieldMapping("DashboardEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 13);
			base.AddElementFieldMapping("DashboardEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 14);
			base.AddElementFieldMapping("DashboardEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 15);
		}

		/// <summary>Inits DashboardChartEntity's mappings</summary>
		private void InitDashboardChartEntityMappings()
		{
			// DashboardChartEntity lives in the Report schema with 11 slots, indexes 0 to 10.
			base.AddElementMapping("DashboardChartEntity", @"G4Platform", @"Report", @"DashboardChart", 11);
			base.AddElementFieldMapping("DashboardChartEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("DashboardChartEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ChartId and DashboardId are required uniqueidentifiers.
			base.AddElementFieldMapping("DashboardChartEntity", "ChartId", "ChartId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("DashboardChartEntity", "DashboardId", "DashboardId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// ColumnNumber and RowNumber are required Int columns at indexes 4 and 5.
			base.AddElementFieldMapping("DashboardChartEntity", "ColumnNumber", "ColumnNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("DashboardChartEntity", "RowNumber", "RowNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("DashboardChartEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("DashboardChartEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("DashboardChartEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("DashboardChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			// RowVersion here uses code 1, SqlDbType.Binary, with length 0, whereas most entities
			// in this class pass 19 (Timestamp) for RowVersion. The .NET type is still byte[].
			base.AddElementFieldMapping("DashboardChartEntity", "RowVersion", "RowVersion", false, 1, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits DataChange_ServiceEntity's mappings</summary>
		private void InitDataChange_ServiceEntityMappings()
		{
			// DataChange_ServiceEntity lives in the Custom schema with 7 slots. Its key is an int
			// identity, not a uniqueidentifier.
			base.AddElementMapping("DataChange_ServiceEntity", @"G4Platform", @"Custom", @"DataChange_Service", 7);
			// ID passes true as the identity flag, with SCOPE_IDENTITY() as the expression that
			// reads the generated value back after an insert. This is one of four identity fields
			// in this class.
			base.AddElementFieldMapping("DataChange_ServiceEntity", "ID", "ID", false, 8, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// OrganizationID, Object_ID and RecordID are required uniqueidentifiers; TransactionID
			// at index 4 is nullable.
			base.AddElementFieldMapping("DataChange_ServiceEntity", "OrganizationID", "OrganizationID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("DataChange_ServiceEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("DataChange_ServiceEntity", "RecordID", "RecordID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("DataChange_ServiceEntity", "TransactionID", "TransactionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// Status is a required Int column.
			base.AddElementFieldMapping("DataChange_ServiceEntity", "Status", "Status", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// ModifiedDate is the only audit column here; there is no CreatedDate and no
			// RowVersion.
			base.AddElementFieldMapping("DataChange_ServiceEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
		}

		/// <summary>Inits DeplObjectSyncEntity's mappings</summary>
		private void InitDeplObjectSyncEntityMappings()
		{
			// DeplObjectSyncEntity has 3 slots, the fewest in this class along with
			// ServiceCategoryEntity.
			base.AddElementMapping("DeplObjectSyncEntity", @"G4Platform", @"Framework", @"DeplObjectSync", 3);
			// Id is an int identity read back through SCOPE_IDENTITY(), so the database assigns it
			// on insert.
			base.AddElementFieldMapping("DeplObjectSyncEntity", "Id", "Id", false, 8, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// DeploymentId and ObjectId are required uniqueidentifiers, and there are no audit or
			// RowVersion columns.
			base.AddElementFieldMapping("DeplObjectSyncEntity", "DeploymentId", "DeploymentId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("DeplObjectSyncEntity", "ObjectId", "ObjectId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
		}

		/// <summary>Inits DeploymentEntity's mappings</summary>
		private void InitDeploymentEntityMappings()
		{
			// DeploymentEntity maps to Framework.Deployment with 21 slots, indexes 0 to 20.
			base.AddElementMapping("DeploymentEntity", @"G4Platform", @"Framework", @"Deployment", 21);
			base.AddElementFieldMapping("DeploymentEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ServiceId is a required uniqueidentifier at index 1; this entity has no ClientID.
			base.AddElementFieldMapping("DeploymentEntity", "ServiceId", "ServiceId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// DevDatabase and TestDriveDatabase are nullable NVarChar columns of 50.
			base.AddElementFieldMapping("DeploymentEntity", "DevDatabase", "DevDatabase", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("DeploymentEntity", "TestDriveDatabase", "TestDriveDatabase", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 3);
			// Version is a required NVarChar with max length 20, stored as text.
			base.AddElementFieldMapping("DeploymentEntity", "Version", "Version", false, 12, 20, 0, 0, false, "", null, typeof(System.String), 4);
			// Status is a required Int column.
			base.AddElementFieldMapping("DeploymentEntity", "Status", "Status", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// ApprovedDate and ApprovedByUserId are both nullable, while the created and modified
			// audit columns further down are required.
			base.AddElementFieldMapping("DeploymentEntity", "ApprovedDate", "ApprovedDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("DeploymentEntity", "ApprovedByUserId", "ApprovedByUserId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			// IsCertified and IsAvailableOnline are required Bit columns mapped to bool.
			base.AddElementFieldMapping("DeploymentEntity", "IsCertified", "IsCertified", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			base.AddElementFieldMapping("DeploymentEntity", "IsAvailableOnline", "IsAvailableOnline", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			// DeploymentDate is a nullable DateTime.
			base.AddElementFieldMapping("DeploymentEntity", "DeploymentDate", "DeploymentDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("DeploymentEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			base.AddElementFieldMapping("DeploymentEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			base.AddElementFieldMapping("DeploymentEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 13);
			base.AddElementFieldMapping("DeploymentEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 14);
			base.AddElementFieldMapping("DeploymentEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 15);
			// SqlUpdate, SqlUninstall, SqlPreUninstall and SqlUpdateLabel are nullable NVarChar
			// columns whose length is int.MaxValue, not a character count.
			base.AddElementFieldMapping("DeploymentEntity", "SqlUpdate", "SqlUpdate", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("DeploymentEntity", "SqlUninstall", "SqlUninstall", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("DeploymentEntity", "SqlPreUninstall", "SqlPreUninstall", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 18);
			// UpdatePageLayouts is a nullable Bit placed between the SQL text columns at index 19.
			base.AddElementFieldMapping("DeploymentEntity", "UpdatePageLayouts", "UpdatePageLayouts", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19);
			base.AddElementFieldMapping("DeploymentEntity", "SqlUpdateLabel", "SqlUpdateLabel", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 20);
		}

		/// <summary>Inits DeploymentRequirementEntity's mappings</summary>
		private void InitDeploymentRequirementEntityMappings()
		{
			// DeploymentRequirementEntity maps to Framework.DeploymentRequirement with 11 slots,
			// indexes 0 to 10.
			base.AddElementMapping("DeploymentRequirementEntity", @"G4Platform", @"Framework", @"DeploymentRequirement", 11);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "DeploymentId", "DeploymentId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// EntityId is a required Int, while RecordId at index 3 is a uniqueidentifier, so the
			// two identifiers of a requirement use different types.
			base.AddElementFieldMapping("DeploymentRequirementEntity", "EntityId", "EntityId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "RecordId", "RecordId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// IsOptional and IsPrerequisite are required Bit columns mapped to bool.
			base.AddElementFieldMapping("DeploymentRequirementEntity", "IsOptional", "IsOptional", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "IsPrerequisite", "IsPrerequisite", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("DeploymentRequirementEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits DeplPermissionEntity's mappings</summary>
		private void InitDeplPermissionEntityMappings()
		{
			// DeplPermissionEntity maps to Framework.DeplPermission with 10 slots. Its key field
			// and column are spelled Id.
			base.AddElementMapping("DeplPermissionEntity", @"G4Platform", @"Framework", @"DeplPermission", 10);
			base.AddElementFieldMapping("DeplPermissionEntity", "Id", "Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// PermissionTypeId is a required Int, and DeploymentId below is a required
			// uniqueidentifier.
			base.AddElementFieldMapping("DeplPermissionEntity", "PermissionTypeId", "PermissionTypeId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("DeplPermissionEntity", "DeploymentId", "DeploymentId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// CodeName is a required NVarChar of 100. Description below has the same length but is
			// nullable.
			base.AddElementFieldMapping("DeplPermissionEntity", "CodeName", "CodeName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("DeplPermissionEntity", "Description", "Description", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("DeplPermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("DeplPermissionEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("DeplPermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("DeplPermissionEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("DeplPermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits FieldEntity's mappings</summary>
		private void InitFieldEntityMappings()
		{
			// FieldEntity maps to Framework.Field with 37 slots, indexes 0 to 36. CodeName,
			// MaxLength, DecimalPlaces, IsNullable, ColumnNumber and FormulaDataType share their
			// names with the IFieldEntity properties that the client-side AddFieldMapping reads.
			base.AddElementMapping("FieldEntity", @"G4Platform", @"Framework", @"Field", 37);
			base.AddElementFieldMapping("FieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FieldTypeID is a required Int, stored as a number rather than as a reference.
			base.AddElementFieldMapping("FieldEntity", "FieldTypeID", "FieldTypeID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("FieldEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// RelationObjectID and RelationName are both nullable: a Guid and an NVarChar of 50.
			base.AddElementFieldMapping("FieldEntity", "RelationObjectID", "RelationObjectID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("FieldEntity", "RelationName", "RelationName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
			// DisplayName and CodeName are required NVarChar columns of max length 50.
			base.AddElementFieldMapping("FieldEntity", "DisplayName", "DisplayName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("FieldEntity", "CodeName", "CodeName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 7);
			// MaxLength and DecimalPlaces are nullable Int columns, so null is a stored state
			// distinct from 0.
			base.AddElementFieldMapping("FieldEntity", "MaxLength", "MaxLength", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping("FieldEntity", "DecimalPlaces", "DecimalPlaces", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
			base.AddElementFieldMapping("FieldEntity", "Description", "Description", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 10);
			// DefaultValue is a nullable NVarChar of 50, kept as text whatever the field's type.
			base.AddElementFieldMapping("FieldEntity", "DefaultValue", "DefaultValue", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 11);
			// IsSystemField through CanSearch are required Bit columns mapped to bool.
			base.AddElementFieldMapping("FieldEntity", "IsSystemField", "IsSystemField", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			base.AddElementFieldMapping("FieldEntity", "IsReadOnly", "IsReadOnly", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			base.AddElementFieldMapping("FieldEntity", "IsNullable", "IsNullable", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
			base.AddElementFieldMapping("FieldEntity", "IsActive", "IsActive", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 15);
			base.AddElementFieldMapping("FieldEntity", "CanSearch", "CanSearch", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			// ColumnNumber is a nullable Int at index 17.
			base.AddElementFieldMapping("FieldEntity", "ColumnNumber", "ColumnNumber", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 17);
			// IsUnique and SortPickList are nullable Bit columns, and VisibleLines is a nullable
			// Int.
			base.AddElementFieldMapping("FieldEntity", "IsUnique", "IsUnique", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 18);
			base.AddElementFieldMapping("FieldEntity", "SortPickList", "SortPickList", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19);
			base.AddElementFieldMapping("FieldEntity", "VisibleLines", "VisibleLines", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 20);
			// AutoNumFormat is a nullable NVarChar of 200, and AutoNumStart below is a nullable
			// Int.
			base.AddElementFieldMapping("FieldEntity", "AutoNumFormat", "AutoNumFormat", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 21);
			base.AddElementFieldMapping("FieldEntity", "AutoNumStart", "AutoNumStart", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 22);
			// FormulaDataType is a nullable NVarChar with max length 15.
			base.AddElementFieldMapping("FieldEntity", "FormulaDataType", "FormulaDataType", true, 12, 15, 0, 0, false, "", null, typeof(System.String), 23);
			// DisplayFormat is a nullable Int.
			base.AddElementFieldMapping("FieldEntity", "DisplayFormat", "DisplayFormat", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 24);
			base.AddElementFieldMapping("FieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 25);
			base.AddElementFieldMapping("FieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 26);
			base.AddElementFieldMapping("FieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 27);
			base.AddElementFieldMapping("FieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 28);
			// IsPlugin and IsFieldMap are required bools, and LookupDisplayId between them is a
			// nullable Guid.
			base.AddElementFieldMapping("FieldEntity", "IsPlugin", "IsPlugin", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 29);
			base.AddElementFieldMapping("FieldEntity", "LookupDisplayId", "LookupDisplayId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 30);
			base.AddElementFieldMapping("FieldEntity", "IsFieldMap", "IsFieldMap", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 31);
			// AddressHideCountry is a nullable Bit, and SyncType below is a required Int.
			base.AddElementFieldMapping("FieldEntity", "AddressHideCountry", "AddressHideCountry", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 32);
			base.AddElementFieldMapping("FieldEntity", "SyncType", "SyncType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 33);
			// RowVersion sits at index 34, followed by PicklistType (nullable Int) and
			// IsRequiredForPageLayout (required bool) at 35 and 36.
			base.AddElementFieldMapping("FieldEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 34);
			base.AddElementFieldMapping("FieldEntity", "PicklistType", "PicklistType", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 35);
			base.AddElementFieldMapping("FieldEntity", "IsRequiredForPageLayout", "IsRequiredForPageLayout", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 36);
		}

		/// <summary>Inits FieldAutoNumberEntity's mappings</summary>
		private void InitFieldAutoNumberEntityMappings()
		{
			// FieldAutoNumberEntity maps to Framework.FieldAutoNumber with 4 slots, indexes 0 to
			// 3.
			base.AddElementMapping("FieldAutoNumberEntity", @"G4Platform", @"Framework", @"FieldAutoNumber", 4);
			// ID is an int identity read back with SCOPE_IDENTITY(), so an insert leaves the value
			// to the database.
			base.AddElementFieldMapping("FieldAutoNumberEntity", "ID", "ID", false, 8, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("FieldAutoNumberEntity", "FieldId", "FieldId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// NextSequenceNumber is a required Int, and FieldId above is a required
			// uniqueidentifier.
			base.AddElementFieldMapping("FieldAutoNumberEntity", "NextSequenceNumber", "NextSequenceNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// ModifiedDate is the only audit column here; there is no RowVersion.
			base.AddElementFieldMapping("FieldAutoNumberEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
		}

		/// <summary>Inits FieldDependencyEntity's mappings</summary>
		private void InitFieldDependencyEntityMappings()
		{
			// FieldDependencyEntity maps to Framework.FieldDependency with 10 slots, indexes 0 to
			// 9.
			base.AddElementMapping("FieldDependencyEntity", @"G4Platform", @"Framework", @"FieldDependency", 10);
			base.AddElementFieldMapping("FieldDependencyEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ControlFieldID and DependentFieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("FieldDependencyEntity", "ControlFieldID", "ControlFieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FieldDependencyEntity", "DependentFieldID", "DependentFieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// DependentType is a required Int with precision 10.
			base.AddElementFieldMapping("FieldDependencyEntity", "DependentType", "DependentType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("FieldDependencyEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("FieldDependencyEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("FieldDependencyEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("FieldDependencyEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("FieldDependencyEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// ClientID comes last, at index 9, after RowVersion.
			base.AddElementFieldMapping("FieldDependencyEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
		}

		/// <summary>Inits FieldDependencyValuesEntity's mappings</summary>
		private void InitFieldDependencyValuesEntityMappings()
		{
			// FieldDependencyValuesEntity has 6 slots and no created or modified audit columns.
			base.AddElementMapping("FieldDependencyValuesEntity", @"G4Platform", @"Framework", @"FieldDependencyValues", 6);
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// FieldDependencyID and ControlFieldListValueID are required uniqueidentifiers.
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "FieldDependencyID", "FieldDependencyID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "ControlFieldListValueID", "ControlFieldListValueID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Code 21 is SqlDbType.VarBinary. DependentFieldListValues is a required binary column
			// of up to 7500 bytes, mapped to byte[].
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "DependentFieldListValues", "DependentFieldListValues", false, 21, 7500, 0, 0, false, "", null, typeof(System.Byte[]), 3);
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			// ClientID is last again, at index 5.
			base.AddElementFieldMapping("FieldDependencyValuesEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
		}

		/// <summary>Inits FieldListValueEntity's mappings</summary>
		private void InitFieldListValueEntityMappings()
		{
			// FieldListValueEntity maps to Framework.FieldListValue with 12 slots, indexes 0 to
			// 11.
			base.AddElementMapping("FieldListValueEntity", @"G4Platform", @"Framework", @"FieldListValue", 12);
			base.AddElementFieldMapping("FieldListValueEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FieldListValueEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ListValue is a required NVarChar with max length 25.
			base.AddElementFieldMapping("FieldListValueEntity", "ListValue", "ListValue", false, 12, 25, 0, 0, false, "", null, typeof(System.String), 2);
			// ListOrder is a required Int with precision 10.
			base.AddElementFieldMapping("FieldListValueEntity", "ListOrder", "ListOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("FieldListValueEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("FieldListValueEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("FieldListValueEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("FieldListValueEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("FieldListValueEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// ClientID at index 9 comes after RowVersion.
			base.AddElementFieldMapping("FieldListValueEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			// IconNumber (nullable Int) and IsSystem (nullable bool) take the last two slots, 10
			// and 11.
			base.AddElementFieldMapping("FieldListValueEntity", "IconNumber", "IconNumber", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			base.AddElementFieldMapping("FieldListValueEntity", "IsSystem", "IsSystem", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
		}

		/// <summary>Inits FieldMappingEntity's mappings</summary>
		private void InitFieldMappingEntityMappings()
		{
			// FieldMappingEntity maps to Framework.FieldMapping with 6 slots, indexes 0 to 5.
			base.AddElementMapping("FieldMappingEntity", @"G4Platform", @"Framework", @"FieldMapping", 6);
			base.AddElementFieldMapping("FieldMappingEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ServiceFieldId and CustomFieldId are both required uniqueidentifiers.
			base.AddElementFieldMapping("FieldMappingEntity", "ServiceFieldId", "ServiceFieldId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FieldMappingEntity", "CustomFieldId", "CustomFieldId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// CreatedDate is the only audit column, and ClientID is last at index 5.
			base.AddElementFieldMapping("FieldMappingEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("FieldMappingEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			base.AddElementFieldMapping("FieldMappingEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
		}

		/// <summary>Inits FieldParentInfoEntity's mappings</summary>
		private void InitFieldParentInfoEntityMappings()
		{
			// FieldParentInfoEntity maps to Framework.FieldParentInfo with 8 slots, indexes 0 to
			// 7.
			base.AddElementMapping("FieldParentInfoEntity", @"G4Platform", @"Framework", @"FieldParentInfo", 8);
			base.AddElementFieldMapping("FieldParentInfoEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FieldParentInfoEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Code 16 is SqlDbType.SmallInt, mapped to Int16. The 5 in the precision slot is the
			// digit count of a 16-bit value.
			base.AddElementFieldMapping("FieldParentInfoEntity", "StepsToParent", "StepsToParent", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			base.AddElementFieldMapping("FieldParentInfoEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("FieldParentInfoEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("FieldParentInfoEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("FieldParentInfoEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("FieldParentInfoEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
		}

		/// <summary>Inits FieldParentPathEntity's mappings</summary>
		private void InitFieldParentPathEntityMappings()
		{
			// FieldParentPathEntity maps to Framework.FieldParentPath with 8 slots, indexes 0 to
			// 7.
			base.AddElementMapping("FieldParentPathEntity", @"G4Platform", @"Framework", @"FieldParentPath", 8);
			base.AddElementFieldMapping("FieldParentPathEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FieldParentPathEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FieldParentID, FieldID, Object_ID and ParentObjectID are all required
			// uniqueidentifiers.
			base.AddElementFieldMapping("FieldParentPathEntity", "FieldParentID", "FieldParentID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FieldParentPathEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("FieldParentPathEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("FieldParentPathEntity", "ParentObjectID", "ParentObjectID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			// StepNumber is a required SmallInt mapped to Int16 with precision 5.
			base.AddElementFieldMapping("FieldParentPathEntity", "StepNumber", "StepNumber", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 6);
			base.AddElementFieldMapping("FieldParentPathEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
		}

		/// <summary>Inits FieldProfilePermissionEntity's mappings</summary>
		private void InitFieldProfilePermissionEntityMappings()
		{
			// FieldProfilePermissionEntity maps to Framework.FieldProfilePermission with 10 slots,
			// indexes 0 to 9.
			base.AddElementMapping("FieldProfilePermissionEntity", @"G4Platform", @"Framework", @"FieldProfilePermission", 10);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// FieldID and ProfileID are required uniqueidentifiers; this entity has no ClientID.
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Visible and ReadOnly are required Bit columns mapped to bool.
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "Visible", "Visible", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "ReadOnly", "ReadOnly", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("FieldProfilePermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits FilterEntity's mappings</summary>
		private void InitFilterEntityMappings()
		{
			// FilterEntity maps to Framework.Filter with 17 slots, indexes 0 to 16.
			base.AddElementMapping("FilterEntity", @"G4Platform", @"Framework", @"Filter", 17);
			base.AddElementFieldMapping("FilterEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ClientID is nullable here, as it is in FormEntity and SectionEntity, whereas most
			// entities in this class require it.
			base.AddElementFieldMapping("FilterEntity", "ClientID", "ClientID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 100, and Object_ID below is a required
			// uniqueidentifier.
			base.AddElementFieldMapping("FilterEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("FilterEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// AdvanceFilter is a nullable NVarChar of 100.
			base.AddElementFieldMapping("FilterEntity", "AdvanceFilter", "AdvanceFilter", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
			// IsSystemFilter, IsShared and UseLocationFilter are required Bit columns mapped to
			// bool.
			base.AddElementFieldMapping("FilterEntity", "IsSystemFilter", "IsSystemFilter", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("FilterEntity", "IsShared", "IsShared", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("FilterEntity", "UseLocationFilter", "UseLocationFilter", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			// FilterType is a required Int with precision 10.
			base.AddElementFieldMapping("FilterEntity", "FilterType", "FilterType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			// CreatedByUserID comes before CreatedDate in this entity, so the audit columns run in
			// a different order than in most others.
			base.AddElementFieldMapping("FilterEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("FilterEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("FilterEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("FilterEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 12);
			base.AddElementFieldMapping("FilterEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 13);
			// AdvancedJoin and AdvancedWhere are nullable NVarChar columns of 1000, placed after
			// RowVersion.
			base.AddElementFieldMapping("FilterEntity", "AdvancedJoin", "AdvancedJoin", true, 12, 1000, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("FilterEntity", "AdvancedWhere", "AdvancedWhere", true, 12, 1000, 0, 0, false, "", null, typeof(System.String), 15);
			// TimeZone is a nullable NVarChar of 50 here, while LocationEntity, SignupEntity and
			// UserEntity store TimeZone as a nullable Int.
			base.AddElementFieldMapping("FilterEntity", "TimeZone", "TimeZone", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 16);
		}

		/// <summary>Inits FilterFieldEntity's mappings</summary>
		private void InitFilterFieldEntityMappings()
		{
			// FilterFieldEntity maps to Framework.FilterField with 16 slots, indexes 0 to 15.
			base.AddElementMapping("FilterFieldEntity", @"G4Platform", @"Framework", @"FilterField", 16);
			base.AddElementFieldMapping("FilterFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FilterFieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FilterID and FieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("FilterFieldEntity", "FilterID", "FilterID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FilterFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// OperatorID is a required Int.
			base.AddElementFieldMapping("FilterFieldEntity", "OperatorID", "OperatorID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			// FilterValue is a required NVarChar with max length 1024.
			base.AddElementFieldMapping("FilterFieldEntity", "FilterValue", "FilterValue", false, 12, 1024, 0, 0, false, "", null, typeof(System.String), 5);
			// FilterOrder is a required Int.
			base.AddElementFieldMapping("FilterFieldEntity", "FilterOrder", "FilterOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// Adjustable is a nullable Bit mapped to bool.
			base.AddElementFieldMapping("FilterFieldEntity", "Adjustable", "Adjustable", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("FilterFieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("FilterFieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("FilterFieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("FilterFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("FilterFieldEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 12);
			// RelatedFieldId, RelationName (NVarChar 100) and FieldParentInfoId follow RowVersion,
			// and all three are nullable.
			base.AddElementFieldMapping("FilterFieldEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
			base.AddElementFieldMapping("FilterFieldEntity", "RelationName", "RelationName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("FilterFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
		}

		/// <summary>Inits FilterProfileEntity's mappings</summary>
		private void InitFilterProfileEntityMappings()
		{
			// FilterProfileEntity maps to Framework.FilterProfile with 6 slots, indexes 0 to 5.
			base.AddElementMapping("FilterProfileEntity", @"G4Platform", @"Framework", @"FilterProfile", 6);
			base.AddElementFieldMapping("FilterProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FilterProfileEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FilterID and ProfileID are required uniqueidentifiers.
			base.AddElementFieldMapping("FilterProfileEntity", "FilterID", "FilterID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FilterProfileEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// CreatedDate is the only audit column, followed by RowVersion.
			base.AddElementFieldMapping("FilterProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("FilterProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 5);
		}

		/// <summary>Inits FolderEntity's mappings</summary>
		private void InitFolderEntityMappings()
		{
			// FolderEntity maps to Framework.Folder with 11 slots, indexes 0 to 10.
			base.AddElementMapping("FolderEntity", @"G4Platform", @"Framework", @"Folder", 11);
			base.AddElementFieldMapping("FolderEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FolderEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// RecordName is a required NVarChar of 100.
			base.AddElementFieldMapping("FolderEntity", "RecordName", "RecordName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			// ParentFolderID, OwnerUserID and OwnerLocationID are nullable uniqueidentifiers, so a
			// folder can have none of them set.
			base.AddElementFieldMapping("FolderEntity", "ParentFolderID", "ParentFolderID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("FolderEntity", "OwnerUserID", "OwnerUserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("FolderEntity", "OwnerLocationID", "OwnerLocationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("FolderEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("FolderEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("FolderEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("FolderEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("FolderEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits FolderProfilePermissionEntity's mappings</summary>
		private void InitFolderProfilePermissionEntityMappings()
		{
			// FolderProfilePermissionEntity maps to Framework.FolderProfilePermission with 11
			// slots, indexes 0 to 10.
			base.AddElementMapping("FolderProfilePermissionEntity", @"G4Platform", @"Framework", @"FolderProfilePermission", 11);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FolderID and ProfileID are required uniqueidentifiers.
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "FolderID", "FolderID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// Visible and FullAccess are required Bit columns mapped to bool.
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "Visible", "Visible", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "FullAccess", "FullAccess", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("FolderProfilePermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits FormEntity's mappings</summary>
		private void InitFormEntityMappings()
		{
			// FormEntity maps to Framework.Form with 12 slots, indexes 0 to 11.
			base.AddElementMapping("FormEntity", @"G4Platform", @"Framework", @"Form", 12);
			base.AddElementFieldMapping("FormEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ClientID is nullable in this entity.
			base.AddElementFieldMapping("FormEntity", "ClientID", "ClientID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 100, and Object_ID is a required uniqueidentifier.
			base.AddElementFieldMapping("FormEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("FormEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// IsDefault is a required bool, unlike the nullable IsDefault in
			// ApplicationProfileEntity.
			base.AddElementFieldMapping("FormEntity", "IsDefault", "IsDefault", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			// CreatedDate passes 3 in the scale slot, and so does ModifiedDate two lines down,
			// where DateTime columns in most other entities pass 0.
			base.AddElementFieldMapping("FormEntity", "CreatedDate", "CreatedDate", false, 4, 0, 3, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("FormEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("FormEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 3, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("FormEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("FormEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			// ShowTabsInline and IsMemberDefault follow RowVersion at indexes 10 and 11 and are
			// required bools.
			base.AddElementFieldMapping("FormEntity", "ShowTabsInline", "ShowTabsInline", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("FormEntity", "IsMemberDefault", "IsMemberDefault", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
		}

		/// <summary>Inits FormButtonEntity's mappings</summary>
		private void InitFormButtonEntityMappings()
		{
			// FormButtonEntity maps to Framework.FormButton with 10 slots, indexes 0 to 9.
			base.AddElementMapping("FormButtonEntity", @"G4Platform", @"Framework", @"FormButton", 10);
			base.AddElementFieldMapping("FormButtonEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FormButtonEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// FormId and ButtonId are required uniqueidentifiers.
			base.AddElementFieldMapping("FormButtonEntity", "FormId", "FormId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FormButtonEntity", "ButtonId", "ButtonId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// ColumnNumber is a required Int.
			base.AddElementFieldMapping("FormButtonEntity", "ColumnNumber", "ColumnNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			// CreatedDate and ModifiedDate pass 7 in the scale slot, compared with 3 in FormEntity
			// and 0 elsewhere.
			base.AddElementFieldMapping("FormButtonEntity", "CreatedDate", "CreatedDate", false, 4, 0, 7, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("FormButtonEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("FormButtonEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 7, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("FormButtonEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("FormButtonEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits FormObjectTabEntity's mappings</summary>
		private void InitFormObjectTabEntityMappings()
		{
			// FormObjectTabEntity maps to Framework.FormObjectTab with 10 slots, indexes 0 to 9.
			base.AddElementMapping("FormObjectTabEntity", @"G4Platform", @"Framework", @"FormObjectTab", 10);
			base.AddElementFieldMapping("FormObjectTabEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FormObjectTabEntity", "FormID", "FormID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// RelatedObject_ID is required, while RelatedFormId on the next line is nullable.
			base.AddElementFieldMapping("FormObjectTabEntity", "RelatedObject_ID", "RelatedObject_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FormObjectTabEntity", "RelatedFormId", "RelatedFormId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// SortOrder is a required Int, and IncludeInSummary is a required bool.
			base.AddElementFieldMapping("FormObjectTabEntity", "SortOrder", "SortOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("FormObjectTabEntity", "IncludeInSummary", "IncludeInSummary", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			// CanCollapsed is a nullable Bit.
			base.AddElementFieldMapping("FormObjectTabEntity", "CanCollapsed", "CanCollapsed", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("FormObjectTabEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
			// RelatedFieldId (nullable) and ClientID (required) come after RowVersion.
			base.AddElementFieldMapping("FormObjectTabEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("FormObjectTabEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
		}

		/// <summary>Inits FormTabFieldEntity's mappings</summary>
		private void InitFormTabFieldEntityMappings()
		{
			// FormTabFieldEntity maps to Framework.FormTabField with 10 slots, indexes 0 to 9.
			base.AddElementMapping("FormTabFieldEntity", @"G4Platform", @"Framework", @"FormTabField", 10);
			base.AddElementFieldMapping("FormTabFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FormTabFieldEntity", "FormObjectTabID", "FormObjectTabID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FormTabFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// FieldOrder is a required Int, and IsSortField is a required bool.
			base.AddElementFieldMapping("FormTabFieldEntity", "FieldOrder", "FieldOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("FormTabFieldEntity", "IsSortField", "IsSortField", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			// SortOrder is a nullable Int here, unlike the required SortOrder in
			// FormObjectTabEntity.
			base.AddElementFieldMapping("FormTabFieldEntity", "SortOrder", "SortOrder", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// SortDirection is a nullable NVarChar with max length 1, so it holds a single
			// character. ReportFieldEntity uses the same width, while ViewFieldEntity allows 30.
			base.AddElementFieldMapping("FormTabFieldEntity", "SortDirection", "SortDirection", true, 12, 1, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("FormTabFieldEntity", "IncludeInSummary", "IncludeInSummary", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("FormTabFieldEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// ClientID is last at index 9, after RowVersion.
			base.AddElementFieldMapping("FormTabFieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
		}

		/// <summary>Inits FunctionEntity's mappings</summary>
		private void InitFunctionEntityMappings()
		{
			// FunctionEntity maps to Framework.Function with 14 slots, indexes 0 to 13, and has no
			// RowVersion.
			base.AddElementMapping("FunctionEntity", @"G4Platform", @"Framework", @"Function", 14);
			base.AddElementFieldMapping("FunctionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FunctionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ServiceId is nullable here, whereas ObjectEntity requires its ServiceId.
			base.AddElementFieldMapping("FunctionEntity", "ServiceId", "ServiceId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Name is a required NVarChar of 100, and Number below is a required Int.
			base.AddElementFieldMapping("FunctionEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("FunctionEntity", "Number", "Number", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("FunctionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			// RunTiming and FunctionType are required Int columns.
			base.AddElementFieldMapping("FunctionEntity", "RunTiming", "RunTiming", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("FunctionEntity", "FunctionType", "FunctionType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			// IsButton, IsMultiSelect, IsWorkflow and IsGlobalMenu are required Bit columns mapped
			// to bool.
			base.AddElementFieldMapping("FunctionEntity", "IsButton", "IsButton", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			base.AddElementFieldMapping("FunctionEntity", "IsMultiSelect", "IsMultiSelect", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			base.AddElementFieldMapping("FunctionEntity", "IsWorkflow", "IsWorkflow", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("FunctionEntity", "IsGlobalMenu", "IsGlobalMenu", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			// AddInID is a nullable uniqueidentifier, and CodeName at index 13 is a nullable
			// NVarChar of 100.
			base.AddElementFieldMapping("FunctionEntity", "AddInID", "AddInID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			base.AddElementFieldMapping("FunctionEntity", "CodeName", "CodeName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 13);
		}

		/// <summary>Inits FunctionObjectEntity's mappings</summary>
		private void InitFunctionObjectEntityMappings()
		{
			// FunctionObjectEntity maps to Framework.FunctionObject with 6 slots, indexes 0 to 5.
			base.AddElementMapping("FunctionObjectEntity", @"G4Platform", @"Framework", @"FunctionObject", 6);
			base.AddElementFieldMapping("FunctionObjectEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// FunctionID and Object_ID are required uniqueidentifiers.
			base.AddElementFieldMapping("FunctionObjectEntity", "FunctionID", "FunctionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FunctionObjectEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("FunctionObjectEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("FunctionObjectEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			// ClientID follows RowVersion at the last index, 5.
			base.AddElementFieldMapping("FunctionObjectEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
		}

		/// <summary>Inits FunctionParameterEntity's mappings</summary>
		private void InitFunctionParameterEntityMappings()
		{
			// FunctionParameterEntity has 6 slots and no RowVersion or modified audit columns.
			base.AddElementMapping("FunctionParameterEntity", @"G4Platform", @"Framework", @"FunctionParameter", 6);
			base.AddElementFieldMapping("FunctionParameterEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("FunctionParameterEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("FunctionParameterEntity", "FunctionId", "FunctionId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// FieldTypeId and DisplayOrder are required Int columns.
			base.AddElementFieldMapping("FunctionParameterEntity", "FieldTypeId", "FieldTypeId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("FunctionParameterEntity", "DisplayOrder", "DisplayOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("FunctionParameterEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
		}

		/// <summary>Inits LocationEntity's mappings</summary>
		private void InitLocationEntityMappings()
		{
			// LocationEntity lives in the Custom schema with 26 slots, indexes 0 to 25.
			base.AddElementMapping("LocationEntity", @"G4Platform", @"Custom", @"Location", 26);
			base.AddElementFieldMapping("LocationEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// Number is a required Int but not an identity, unlike Number in OrganizationEntity.
			base.AddElementFieldMapping("LocationEntity", "Number", "Number", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			// ParentID and RegionID are nullable uniqueidentifiers, while OwnerUserID is required.
			base.AddElementFieldMapping("LocationEntity", "ParentID", "ParentID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("LocationEntity", "RegionID", "RegionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("LocationEntity", "OwnerUserID", "OwnerUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// Name is a required NVarChar of 50.
			base.AddElementFieldMapping("LocationEntity", "Name", "Name", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
			// Phone and Fax are nullable NVarChar columns of 30, and Email and Website below allow
			// 100.
			base.AddElementFieldMapping("LocationEntity", "Phone", "Phone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("LocationEntity", "Fax", "Fax", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("LocationEntity", "Email", "Email", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("LocationEntity", "Website", "Website", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 9);
			// Description is a nullable NVarChar of 1000.
			base.AddElementFieldMapping("LocationEntity", "Description", "Description", true, 12, 1000, 0, 0, false, "", null, typeof(System.String), 10);
			// LocationLicenses, UserLicenses and LanguageID are required Int columns.
			base.AddElementFieldMapping("LocationEntity", "LocationLicenses", "LocationLicenses", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
			base.AddElementFieldMapping("LocationEntity", "UserLicenses", "UserLicenses", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			base.AddElementFieldMapping("LocationEntity", "LanguageID", "LanguageID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
			base.AddElementFieldMapping("LocationEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 14);
			base.AddElementFieldMapping("LocationEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
			base.AddElementFieldMapping("LocationEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 16);
			base.AddElementFieldMapping("LocationEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 17);
			base.AddElementFieldMapping("LocationEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 18);
			// Active is a required bool placed after RowVersion.
			base.AddElementFieldMapping("LocationEntity", "Active", "Active", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19);
			// Address is a nullable uniqueidentifier, a reference stored as a Guid rather than as
			// text.
			base.AddElementFieldMapping("LocationEntity", "Address", "Address", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 20);
			// PrimaryCurrency and TimeZone are nullable Int columns.
			base.AddElementFieldMapping("LocationEntity", "PrimaryCurrency", "PrimaryCurrency", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 21);
			base.AddElementFieldMapping("LocationEntity", "TimeZone", "TimeZone", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 22);
			// OrganizationID is a required uniqueidentifier.
			base.AddElementFieldMapping("LocationEntity", "OrganizationID", "OrganizationID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 23);
			// PortalDomainKey is a nullable NVarChar of 100, and SiteSkinId is a nullable
			// uniqueidentifier.
			base.AddElementFieldMapping("LocationEntity", "PortalDomainKey", "PortalDomainKey", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping("LocationEntity", "SiteSkinId", "SiteSkinId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 25);
		}

		/// <summary>Inits MenuEntity's mappings</summary>
		private void InitMenuEntityMappings()
		{
			// MenuEntity maps to Framework.Menu with 11 slots, indexes 0 to 10.
			base.AddElementMapping("MenuEntity", @"G4Platform", @"Framework", @"Menu", 11);
			base.AddElementFieldMapping("MenuEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// DisplayName is a required NVarChar of 100, and SortOrder is a required Int.
			base.AddElementFieldMapping("MenuEntity", "DisplayName", "DisplayName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("MenuEntity", "SortOrder", "SortOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// ParentMenuID is a nullable uniqueidentifier, so a menu can stand without a parent.
			base.AddElementFieldMapping("MenuEntity", "ParentMenuID", "ParentMenuID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("MenuEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("MenuEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("MenuEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("MenuEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("MenuEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// IsSystem is a nullable Bit, and ClientID is last at index 10.
			base.AddElementFieldMapping("MenuEntity", "IsSystem", "IsSystem", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			base.AddElementFieldMapping("MenuEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
		}

		/// <summary>Inits MenuActionEntity's mappings</summary>
		private void InitMenuActionEntityMappings()
		{
			// MenuActionEntity maps to Framework.MenuAction with 12 slots, indexes 0 to 11.
			base.AddElementMapping("MenuActionEntity", @"G4Platform", @"Framework", @"MenuAction", 12);
			base.AddElementFieldMapping("MenuActionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("MenuActionEntity", "DisplayName", "DisplayName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("MenuActionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 2);
			base.AddElementFieldMapping("MenuActionEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("MenuActionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("MenuActionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("MenuActionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 6);
			// MenuID and RunOrder follow RowVersion; MenuID is a required uniqueidentifier.
			base.AddElementFieldMapping("MenuActionEntity", "MenuID", "MenuID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("MenuActionEntity", "RunOrder", "RunOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			// FunctionID is nullable, IsSystem is a nullable Bit, and ClientID is last.
			base.AddElementFieldMapping("MenuActionEntity", "FunctionID", "FunctionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("MenuActionEntity", "IsSystem", "IsSystem", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("MenuActionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
		}

		/// <summary>Inits MultiLookupEntity's mappings</summary>
		private void InitMultiLookupEntityMappings()
		{
			// MultiLookupEntity maps to Framework.MultiLookup with 12 slots, indexes 0 to 11.
			base.AddElementMapping("MultiLookupEntity", @"G4Platform", @"Framework", @"MultiLookup", 12);
			base.AddElementFieldMapping("MultiLookupEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("MultiLookupEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// BaseObjectID, LookupObjectID and JoinObjectID are required uniqueidentifiers.
			base.AddElementFieldMapping("MultiLookupEntity", "BaseObjectID", "BaseObjectID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("MultiLookupEntity", "LookupObjectID", "LookupObjectID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("MultiLookupEntity", "JoinObjectID", "JoinObjectID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// JoinBaseFieldID and JoinLookupFieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("MultiLookupEntity", "JoinBaseFieldID", "JoinBaseFieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("MultiLookupEntity", "JoinLookupFieldID", "JoinLookupFieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("MultiLookupEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("MultiLookupEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("MultiLookupEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("MultiLookupEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			// The field RowVersion maps to the column Rowversion with a lowercase v; the source
			// column name differs from the field name only in case.
			base.AddElementFieldMapping("MultiLookupEntity", "RowVersion", "Rowversion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
		}

		/// <summary>Inits ObjectEntity's mappings</summary>
		private void InitObjectEntityMappings()
		{
			// ObjectEntity maps to Framework.Object with 32 slots, indexes 0 to 31.
			base.AddElementMapping("ObjectEntity", @"G4Platform", @"Framework", @"Object", 32);
			base.AddElementFieldMapping("ObjectEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ObjectEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name and PluralName are required NVarChar columns of 255.
			base.AddElementFieldMapping("ObjectEntity", "Name", "Name", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ObjectEntity", "PluralName", "PluralName", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 3);
			// Code 11 is SqlDbType.NText, with length 0. This is the only NText column in this
			// class.
			base.AddElementFieldMapping("ObjectEntity", "Description", "Description", true, 11, 0, 0, 0, false, "", null, typeof(System.String), 4);
			// SchemaName and TableName are required NVarChar columns of 200. They share their
			// names with the IObjectEntity properties that the client-side AddObjectMapping reads.
			base.AddElementFieldMapping("ObjectEntity", "SchemaName", "SchemaName", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("ObjectEntity", "TableName", "TableName", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 6);
			// Number, ObjectType and AccessLevel are required Int columns.
			base.AddElementFieldMapping("ObjectEntity", "Number", "Number", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			// ServiceId is a required uniqueidentifier here.
			base.AddElementFieldMapping("ObjectEntity", "ServiceId", "ServiceId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ObjectEntity", "ObjectType", "ObjectType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
			base.AddElementFieldMapping("ObjectEntity", "AccessLevel", "AccessLevel", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			base.AddElementFieldMapping("ObjectEntity", "IsDeployed", "IsDeployed", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			// AutoNumFormat is a nullable NVarChar of 255, and AutoNumStart is a nullable Int.
			base.AddElementFieldMapping("ObjectEntity", "AutoNumFormat", "AutoNumFormat", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 12);
			base.AddElementFieldMapping("ObjectEntity", "AutoNumStart", "AutoNumStart", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
			// EnableReports, EnableTrackAct and AllowCustomFields are required Bit columns mapped
			// to bool.
			base.AddElementFieldMapping("ObjectEntity", "EnableReports", "EnableReports", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
			base.AddElementFieldMapping("ObjectEntity", "EnableTrackAct", "EnableTrackAct", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 15);
			base.AddElementFieldMapping("ObjectEntity", "AllowCustomFields", "AllowCustomFields", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			// Color and ImgResName are nullable NVarChar columns of 50.
			base.AddElementFieldMapping("ObjectEntity", "Color", "Color", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("ObjectEntity", "ImgResName", "ImgResName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping("ObjectEntity", "EnableTemplating", "EnableTemplating", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19);
			base.AddElementFieldMapping("ObjectEntity", "EnableCloning", "EnableCloning", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 20);
			// ObjectSharingId is a nullable uniqueidentifier.
			base.AddElementFieldMapping("ObjectEntity", "ObjectSharingId", "ObjectSharingId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 21);
			base.AddElementFieldMapping("ObjectEntity", "EnableImportExport", "EnableImportExport", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 22);
			base.AddElementFieldMapping("ObjectEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 23);
			base.AddElementFieldMapping("ObjectEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 24);
			base.AddElementFieldMapping("ObjectEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 25);
			base.AddElementFieldMapping("ObjectEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 26);
			// RowVersion uses code 1, SqlDbType.Binary, with length 8 instead of code 19
			// (Timestamp), and is still mapped to byte[].
			base.AddElementFieldMapping("ObjectEntity", "RowVersion", "RowVersion", false, 1, 8, 0, 0, false, "", null, typeof(System.Byte[]), 27);
			// AllowOnlyOneRecord is a nullable Bit.
			base.AddElementFieldMapping("ObjectEntity", "AllowOnlyOneRecord", "AllowOnlyOneRecord", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 28);
			// ClientTableName is a nullable NVarChar of 200.
			base.AddElementFieldMapping("ObjectEntity", "ClientTableName", "ClientTableName", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 29);
			// EnableSocialSharing and IsPage are required bools at indexes 30 and 31.
			base.AddElementFieldMapping("ObjectEntity", "EnableSocialSharing", "EnableSocialSharing", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 30);
			base.AddElementFieldMapping("ObjectEntity", "IsPage", "IsPage", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 31);
		}

		/// <summary>Inits ObjectSharingEntity's mappings</summary>
		private void InitObjectSharingEntityMappings()
		{
			// ObjectSharingEntity maps to Framework.ObjectSharing with 12 slots, indexes 0 to 11.
			base.AddElementMapping("ObjectSharingEntity", @"G4Platform", @"Framework", @"ObjectSharing", 12);
			base.AddElementFieldMapping("ObjectSharingEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// SharingPermission and CrossLocationSharing are required Int columns.
			base.AddElementFieldMapping("ObjectSharingEntity", "SharingPermission", "SharingPermission", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("ObjectSharingEntity", "CrossLocationSharing", "CrossLocationSharing", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// DefaultOwnerId is nullable, while DefaultOwnerType on the next line is a required
			// Int.
			base.AddElementFieldMapping("ObjectSharingEntity", "DefaultOwnerId", "DefaultOwnerId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("ObjectSharingEntity", "DefaultOwnerType", "DefaultOwnerType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ObjectSharingEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ObjectSharingEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ObjectSharingEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ObjectSharingEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ObjectSharingEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			base.AddElementFieldMapping("ObjectSharingEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			// ChangingOwnership is a required Int at the last index, 11.
			base.AddElementFieldMapping("ObjectSharingEntity", "ChangingOwnership", "ChangingOwnership", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
		}

		/// <summary>Inits OrganizationEntity's mappings</summary>
		private void InitOrganizationEntityMappings()
		{
			// OrganizationEntity lives in the dbo schema with 43 slots, indexes 0 to 42.
			base.AddElementMapping("OrganizationEntity", @"G4Platform", @"dbo", @"Organization", 43);
			base.AddElementFieldMapping("OrganizationEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// OrganizationType is a nullable NVarChar of 100; SignupEntity declares its
			// OrganizationType column the same way.
			base.AddElementFieldMapping("OrganizationEntity", "OrganizationType", "OrganizationType", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			// Name is a required NVarChar of 100.
			base.AddElementFieldMapping("OrganizationEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			// Number, not ID, is the identity column here. It is flagged true with
			// SCOPE_IDENTITY(), so the database assigns it on insert, while ID at index 0 is an
			// ordinary uniqueidentifier.
			base.AddElementFieldMapping("OrganizationEntity", "Number", "Number", false, 8, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 3);
			// DBManagerId and LanguageId are required Int columns, and DatabaseName is a required
			// NVarChar of 50.
			base.AddElementFieldMapping("OrganizationEntity", "DBManagerId", "DBManagerId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("OrganizationEntity", "DatabaseName", "DatabaseName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("OrganizationEntity", "LanguageId", "LanguageId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// Phone and Fax allow 30 characters, Email 100 and Description 500, and all four are
			// nullable.
			base.AddElementFieldMapping("OrganizationEntity", "Phone", "Phone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("OrganizationEntity", "Fax", "Fax", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("OrganizationEntity", "Email", "Email", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("OrganizationEntity", "Description", "Description", true, 12, 500, 0, 0, false, "", null, typeof(System.String), 10);
			// LicenseId is nullable, SyncInterval is a nullable Int and IsBetaTester is a nullable
			// Bit.
			base.AddElementFieldMapping("OrganizationEntity", "LicenseId", "LicenseId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("OrganizationEntity", "SyncInterval", "SyncInterval", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			base.AddElementFieldMapping("OrganizationEntity", "IsBetaTester", "IsBetaTester", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			// IPAddress is a nullable NVarChar of 50.
			base.AddElementFieldMapping("OrganizationEntity", "IPAddress", "IPAddress", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 14);
			// Owner and RemindSignUp are nullable Int columns, and ExpiryDate is a nullable
			// DateTime.
			base.AddElementFieldMapping("OrganizationEntity", "Owner", "Owner", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 15);
			base.AddElementFieldMapping("OrganizationEntity", "ExpiryDate", "ExpiryDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 16);
			base.AddElementFieldMapping("OrganizationEntity", "RemindSignUp", "RemindSignUp", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 17);
			// CreationType is a required Int.
			base.AddElementFieldMapping("OrganizationEntity", "CreationType", "CreationType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 18);
			base.AddElementFieldMapping("OrganizationEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 19);
			base.AddElementFieldMapping("OrganizationEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 20);
			base.AddElementFieldMapping("OrganizationEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 21);
			base.AddElementFieldMapping("OrganizationEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 22);
			base.AddElementFieldMapping("OrganizationEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 23);
			// LocaleId is a required uniqueidentifier and IsActive a required bool, both placed
			// after RowVersion.
			base.AddElementFieldMapping("OrganizationEntity", "LocaleId", "LocaleId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 24);
			base.AddElementFieldMapping("OrganizationEntity", "IsActive", "IsActive", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 25);
			// LastSyncDateTime, DeletedDate and LastLoginDate are nullable DateTime columns.
			base.AddElementFieldMapping("OrganizationEntity", "LastSyncDateTime", "LastSyncDateTime", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 26);
			base.AddElementFieldMapping("OrganizationEntity", "Website", "Website", true, 12, 500, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping("OrganizationEntity", "DeletedDate", "DeletedDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 28);
			// AddressID is a nullable uniqueidentifier.
			base.AddElementFieldMapping("OrganizationEntity", "AddressID", "AddressID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 29);
			base.AddElementFieldMapping("OrganizationEntity", "LastLoginDate", "LastLoginDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 30);
			// TotalLogins is a required Int.
			base.AddElementFieldMapping("OrganizationEntity", "TotalLogins", "TotalLogins", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 31);
			// HomePageHTML, MemberPageHTML, PublicPageHTML and FooterHtml are nullable NVarChar
			// columns with length int.MaxValue.
			base.AddElementFieldMapping("OrganizationEntity", "HomePageHTML", "HomePageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 32);
			base.AddElementFieldMapping("OrganizationEntity", "MemberPageHTML", "MemberPageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 33);
			base.AddElementFieldMapping("OrganizationEntity", "PublicPageHTML", "PublicPageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 34);
			// PortalSubdomain is a nullable NVarChar of 100, the same size as in SignupEntity.
			base.AddElementFieldMapping("OrganizationEntity", "PortalSubdomain", "PortalSubdomain", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 35);
			base.AddElementFieldMapping("OrganizationEntity", "FooterHtml", "FooterHtml", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 36);
			// BlockExternalAccess is a nullable Bit, while EnableSocialSite is a required one.
			base.AddElementFieldMapping("OrganizationEntity", "BlockExternalAccess", "BlockExternalAccess", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 37);
			base.AddElementFieldMapping("OrganizationEntity", "EnableSocialSite", "EnableSocialSite", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 38);
			// DomainName is a nullable NVarChar of 100.
			base.AddElementFieldMapping("OrganizationEntity", "DomainName", "DomainName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 39);
			// FBAppId allows 20 characters, and FBAPIKey and FBAppSecret allow 32 each; all three
			// are nullable NVarChar columns.
			base.AddElementFieldMapping("OrganizationEntity", "FBAppId", "FBAppId", true, 12, 20, 0, 0, false, "", null, typeof(System.String), 40);
			base.AddElementFieldMapping("OrganizationEntity", "FBAPIKey", "FBAPIKey", true, 12, 32, 0, 0, false, "", null, typeof(System.String), 41);
			base.AddElementFieldMapping("OrganizationEntity", "FBAppSecret", "FBAppSecret", true, 12, 32, 0, 0, false, "", null, typeof(System.String), 42);
		}

		/// <summary>Inits PermissionEntity's mappings</summary>
		private void InitPermissionEntityMappings()
		{
			// PermissionEntity lives in the User schema with 12 slots, indexes 0 to 11.
			base.AddElementMapping("PermissionEntity", @"G4Platform", @"User", @"Permission", 12);
			base.AddElementFieldMapping("PermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("PermissionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// PermissionTypeID is a required Int, and ServiceID is a required uniqueidentifier.
			base.AddElementFieldMapping("PermissionEntity", "PermissionTypeID", "PermissionTypeID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("PermissionEntity", "ServiceID", "ServiceID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// CodeName is a required NVarChar of 100, and Description has the same length but is
			// nullable.
			base.AddElementFieldMapping("PermissionEntity", "CodeName", "CodeName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("PermissionEntity", "Description", "Description", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("PermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			// CreatedByUserID and ModifiedByUserID are nullable here, while CreatedDate and
			// ModifiedDate stay required.
			base.AddElementFieldMapping("PermissionEntity", "CreatedByUserID", "CreatedByUserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("PermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("PermissionEntity", "ModifiedByUserID", "ModifiedByUserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("PermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
			// ApplyToOwnerOrAdmin is a required bool after RowVersion.
			base.AddElementFieldMapping("PermissionEntity", "ApplyToOwnerOrAdmin", "ApplyToOwnerOrAdmin", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
		}

		/// <summary>Inits PluginEntity's mappings</summary>
		private void InitPluginEntityMappings()
		{
			// PluginEntity lives in the dbo schema with 11 slots, indexes 0 to 10.
			base.AddElementMapping("PluginEntity", @"G4Platform", @"dbo", @"Plugin", 11);
			base.AddElementFieldMapping("PluginEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// Name is a required NVarChar of 100, and DeploymentId is a required uniqueidentifier.
			base.AddElementFieldMapping("PluginEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("PluginEntity", "DeploymentId", "DeploymentId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// LatestVersion is a required NVarChar of 50, kept as text.
			base.AddElementFieldMapping("PluginEntity", "LatestVersion", "LatestVersion", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("PluginEntity", "Author", "Author", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
			// Filename allows 50 characters here, compared with 255 in AddInEntity.
			base.AddElementFieldMapping("PluginEntity", "Filename", "Filename", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("PluginEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("PluginEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("PluginEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("PluginEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("PluginEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits ProfileEntity's mappings</summary>
		private void InitProfileEntityMappings()
		{
			// ProfileEntity lives in the User schema with 13 slots, indexes 0 to 12.
			base.AddElementMapping("ProfileEntity", @"G4Platform", @"User", @"Profile", 13);
			base.AddElementFieldMapping("ProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ProfileEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar with max length 128.
			base.AddElementFieldMapping("ProfileEntity", "Name", "Name", false, 12, 128, 0, 0, false, "", null, typeof(System.String), 2);
			// ParentProfileID is nullable, so a profile can stand without a parent.
			base.AddElementFieldMapping("ProfileEntity", "ParentProfileID", "ParentProfileID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// ProfileTypeID is a required Int, and InheritPermissions is a required bool.
			base.AddElementFieldMapping("ProfileEntity", "ProfileTypeID", "ProfileTypeID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ProfileEntity", "InheritPermissions", "InheritPermissions", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("ProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("ProfileEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ProfileEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("ProfileEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("ProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
			// OwnerRegionID and OwnerLocationID are nullable uniqueidentifiers at indexes 11 and
			// 12, after RowVersion.
			base.AddElementFieldMapping("ProfileEntity", "OwnerRegionID", "OwnerRegionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("ProfileEntity", "OwnerLocationID", "OwnerLocationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
		}

		/// <summary>Inits ProfileFormEntity's mappings</summary>
		private void InitProfileFormEntityMappings()
		{
			// ProfileFormEntity maps to Framework.ProfileForm with 9 slots, indexes 0 to 8.
			base.AddElementMapping("ProfileFormEntity", @"G4Platform", @"Framework", @"ProfileForm", 9);
			base.AddElementFieldMapping("ProfileFormEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ProfileFormEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ProfileID and FormID are required uniqueidentifiers.
			base.AddElementFieldMapping("ProfileFormEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ProfileFormEntity", "FormID", "FormID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("ProfileFormEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("ProfileFormEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("ProfileFormEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("ProfileFormEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ProfileFormEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
		}

		/// <summary>Inits ProfilePermissionEntity's mappings</summary>
		private void InitProfilePermissionEntityMappings()
		{
			// ProfilePermissionEntity lives in the User schema with 10 slots, indexes 0 to 9.
			base.AddElementMapping("ProfilePermissionEntity", @"G4Platform", @"User", @"ProfilePermission", 10);
			base.AddElementFieldMapping("ProfilePermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ProfilePermissionEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("ProfilePermissionEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// PermissionID is a required uniqueidentifier.
			base.AddElementFieldMapping("ProfilePermissionEntity", "PermissionID", "PermissionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// BitMask is a required Int with precision 10.
			base.AddElementFieldMapping("ProfilePermissionEntity", "BitMask", "BitMask", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ProfilePermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ProfilePermissionEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ProfilePermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ProfilePermissionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ProfilePermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits ReportEntity's mappings</summary>
		private void InitReportEntityMappings()
		{
			// ReportEntity maps to table Report in the Report schema with 17 slots, indexes 0 to
			// 16.
			base.AddElementMapping("ReportEntity", @"G4Platform", @"Report", @"Report", 17);
			base.AddElementFieldMapping("ReportEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ReportEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// RecordName is a required NVarChar of 100, and Type is a required Int.
			base.AddElementFieldMapping("ReportEntity", "RecordName", "RecordName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ReportEntity", "Type", "Type", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// FilterID and FolderID are both required uniqueidentifiers.
			base.AddElementFieldMapping("ReportEntity", "FilterID", "FilterID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("ReportEntity", "FolderID", "FolderID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			// ShowDetails is a nullable Bit, while ShowHeader and ShowGridLines are required.
			base.AddElementFieldMapping("ReportEntity", "ShowDetails", "ShowDetails", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("ReportEntity", "ShowHeader", "ShowHeader", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("ReportEntity", "ShowGridLines", "ShowGridLines", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			// GrandTotalPosition is a required SmallInt mapped to Int16 with precision 5.
			base.AddElementFieldMapping("ReportEntity", "GrandTotalPosition", "GrandTotalPosition", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 9);
			// Description is a nullable NVarChar of 200.
			base.AddElementFieldMapping("ReportEntity", "Description", "Description", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("ReportEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			base.AddElementFieldMapping("ReportEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			base.AddElementFieldMapping("ReportEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 13);
			base.AddElementFieldMapping("ReportEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 14);
			base.AddElementFieldMapping("ReportEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 15);
			// PlugInName is a nullable NVarChar of 200 at the last index, 16.
			base.AddElementFieldMapping("ReportEntity", "PlugInName", "PlugInName", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 16);
		}

		/// <summary>Inits ReportFieldEntity's mappings</summary>
		private void InitReportFieldEntityMappings()
		{
			// ReportFieldEntity lives in the Report schema with 17 slots, indexes 0 to 16.
			base.AddElementMapping("ReportFieldEntity", @"G4Platform", @"Report", @"ReportField", 17);
			base.AddElementFieldMapping("ReportFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ReportFieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ReportID and FieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("ReportFieldEntity", "ReportID", "ReportID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ReportFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// FieldUsage is a required Int, while FieldOrder, GroupOrder, GroupDatesBy and
			// SummaryBitMask below are nullable Int columns.
			base.AddElementFieldMapping("ReportFieldEntity", "FieldUsage", "FieldUsage", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ReportFieldEntity", "FieldOrder", "FieldOrder", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("ReportFieldEntity", "GroupOrder", "GroupOrder", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("ReportFieldEntity", "GroupDatesBy", "GroupDatesBy", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("ReportFieldEntity", "SummaryBitMask", "SummaryBitMask", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			// SortDirection is a nullable NVarChar of length 1.
			base.AddElementFieldMapping("ReportFieldEntity", "SortDirection", "SortDirection", true, 12, 1, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("ReportFieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("ReportFieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("ReportFieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 12);
			base.AddElementFieldMapping("ReportFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
			// This RowVersion passes true for nullability, the only RowVersion in this class that
			// does.
			base.AddElementFieldMapping("ReportFieldEntity", "RowVersion", "RowVersion", true, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 14);
			// RelatedFieldId and FieldParentInfoId are nullable uniqueidentifiers after
			// RowVersion.
			base.AddElementFieldMapping("ReportFieldEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
			base.AddElementFieldMapping("ReportFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 16);
		}

		/// <summary>Inits RuleEntity's mappings</summary>
		private void InitRuleEntityMappings()
		{
			// RuleEntity maps to Framework.Rule with 11 slots, indexes 0 to 10.
			base.AddElementMapping("RuleEntity", @"G4Platform", @"Framework", @"Rule", 11);
			base.AddElementFieldMapping("RuleEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("RuleEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// WorkFlowID is required, while FilterId on the next line is nullable.
			base.AddElementFieldMapping("RuleEntity", "WorkFlowID", "WorkFlowID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("RuleEntity", "FilterId", "FilterId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// SeqOrder is a required Int.
			base.AddElementFieldMapping("RuleEntity", "SeqOrder", "SeqOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			// Name is a required NVarChar of 128.
			base.AddElementFieldMapping("RuleEntity", "Name", "Name", false, 12, 128, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("RuleEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("RuleEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("RuleEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("RuleEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("RuleEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits SectionEntity's mappings</summary>
		private void InitSectionEntityMappings()
		{
			// SectionEntity maps to Framework.Section with 18 slots, indexes 0 to 17.
			base.AddElementMapping("SectionEntity", @"G4Platform", @"Framework", @"Section", 18);
			base.AddElementFieldMapping("SectionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ClientID is nullable in this entity.
			base.AddElementFieldMapping("SectionEntity", "ClientID", "ClientID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 100, and FormID is a required uniqueidentifier.
			base.AddElementFieldMapping("SectionEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("SectionEntity", "FormID", "FormID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// NumColumns is a required Int, while NumRows and SplitOffset below are nullable.
			base.AddElementFieldMapping("SectionEntity", "NumColumns", "NumColumns", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("SectionEntity", "NumRows", "NumRows", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("SectionEntity", "SplitOffset", "SplitOffset", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// DisplayNameOnDetail and DisplayNameOnEdit are required bools.
			base.AddElementFieldMapping("SectionEntity", "DisplayNameOnDetail", "DisplayNameOnDetail", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("SectionEntity", "DisplayNameOnEdit", "DisplayNameOnEdit", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			// DisplayOrder and SectionType are required Int columns, and Expandable between them
			// is a nullable Bit.
			base.AddElementFieldMapping("SectionEntity", "DisplayOrder", "DisplayOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
			base.AddElementFieldMapping("SectionEntity", "Expandable", "Expandable", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("SectionEntity", "SectionType", "SectionType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
			base.AddElementFieldMapping("SectionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 12);
			base.AddElementFieldMapping("SectionEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
			base.AddElementFieldMapping("SectionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 14);
			base.AddElementFieldMapping("SectionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
			base.AddElementFieldMapping("SectionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 16);
			// ExpandedByDefault is a nullable Bit after RowVersion.
			base.AddElementFieldMapping("SectionEntity", "ExpandedByDefault", "ExpandedByDefault", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
		}

		/// <summary>Inits SectionChartEntity's mappings</summary>
		private void InitSectionChartEntityMappings()
		{
			// SectionChartEntity lives in the Report schema with 11 slots, indexes 0 to 10.
			base.AddElementMapping("SectionChartEntity", @"G4Platform", @"Report", @"SectionChart", 11);
			base.AddElementFieldMapping("SectionChartEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("SectionChartEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// SectionId and ChartId are required uniqueidentifiers.
			base.AddElementFieldMapping("SectionChartEntity", "SectionId", "SectionId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("SectionChartEntity", "ChartId", "ChartId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// RowNumber and ColumnNumber are required Int columns; RowNumber comes first here, the
			// reverse of DashboardChartEntity.
			base.AddElementFieldMapping("SectionChartEntity", "RowNumber", "RowNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("SectionChartEntity", "ColumnNumber", "ColumnNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("SectionChartEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("SectionChartEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("SectionChartEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("SectionChartEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("SectionChartEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>Inits SectionFieldEntity's mappings</summary>
		private void InitSectionFieldEntityMappings()
		{
			// SectionFieldEntity maps to Framework.SectionField with 15 slots, indexes 0 to 14.
			base.AddElementMapping("SectionFieldEntity", @"G4Platform", @"Framework", @"SectionField", 15);
			base.AddElementFieldMapping("SectionFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// SectionID and FieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("SectionFieldEntity", "SectionID", "SectionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("SectionFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// ColumnNumber and RowNumber are required Int columns.
			base.AddElementFieldMapping("SectionFieldEntity", "ColumnNumber", "ColumnNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("SectionFieldEntity", "RowNumber", "RowNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			// IsRequired, IsReadOnly and IsInSummary are required Bit columns mapped to bool.
			base.AddElementFieldMapping("SectionFieldEntity", "IsRequired", "IsRequired", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("SectionFieldEntity", "IsReadOnly", "IsReadOnly", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("SectionFieldEntity", "IsInSummary", "IsInSummary", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("SectionFieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("SectionFieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("SectionFieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("SectionFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			// RowVersion uses code 1, SqlDbType.Binary, with length 0, like DashboardChartEntity.
			base.AddElementFieldMapping("SectionFieldEntity", "RowVersion", "RowVersion", false, 1, 0, 0, 0, false, "", null, typeof(System.Byte[]), 12);
			// RelatedFieldId is nullable, and ClientID is last at index 14.
			base.AddElementFieldMapping("SectionFieldEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
			base.AddElementFieldMapping("SectionFieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 14);
		}

		/// <summary>Inits SectionLookupEntity's mappings</summary>
		private void InitSectionLookupEntityMappings()
		{
			// SectionLookupEntity maps to Framework.SectionLookup with 14 slots, indexes 0 to 13.
			base.AddElementMapping("SectionLookupEntity", @"G4Platform", @"Framework", @"SectionLookup", 14);
			base.AddElementFieldMapping("SectionLookupEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("SectionLookupEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// SectionID, MultiLookupID and JoinViewID are required uniqueidentifiers.
			base.AddElementFieldMapping("SectionLookupEntity", "SectionID", "SectionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("SectionLookupEntity", "MultiLookupID", "MultiLookupID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("SectionLookupEntity", "JoinViewID", "JoinViewID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// RowNumber and ColumnNumber are required Int columns.
			base.AddElementFieldMapping("SectionLookupEntity", "RowNumber", "RowNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("SectionLookupEntity", "ColumnNumber", "ColumnNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// MaxSelectedItems and DisplayColumns are required Int columns.
			base.AddElementFieldMapping("SectionLookupEntity", "MaxSelectedItems", "MaxSelectedItems", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("SectionLookupEntity", "DisplayColumns", "DisplayColumns", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping("SectionLookupEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("SectionLookupEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			base.AddElementFieldMapping("SectionLookupEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			base.AddElementFieldMapping("SectionLookupEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			// RowVersion uses code 1, SqlDbType.Binary, with length 8, as in ObjectEntity.
			base.AddElementFieldMapping("SectionLookupEntity", "RowVersion", "RowVersion", false, 1, 8, 0, 0, false, "", null, typeof(System.Byte[]), 13);
		}

		/// <summary>Inits ServiceEntity's mappings</summary>
		private void InitServiceEntityMappings()
		{
			// ServiceEntity lives in the dbo schema with 19 slots, indexes 0 to 18. Its key field
			// and column are spelled Id.
			base.AddElementMapping("ServiceEntity", @"G4Platform", @"dbo", @"Service", 19);
			base.AddElementFieldMapping("ServiceEntity", "Id", "Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// CodeName and Name are required NVarChar columns of 100.
			base.AddElementFieldMapping("ServiceEntity", "CodeName", "CodeName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("ServiceEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			// Description is a nullable NVarChar of 3000, the longest fixed text length in this
			// class.
			base.AddElementFieldMapping("ServiceEntity", "Description", "Description", true, 12, 3000, 0, 0, false, "", null, typeof(System.String), 3);
			// OrganizationId is a required uniqueidentifier.
			base.AddElementFieldMapping("ServiceEntity", "OrganizationId", "OrganizationId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// IsManaged and IsNative are required Bit columns mapped to bool.
			base.AddElementFieldMapping("ServiceEntity", "IsManaged", "IsManaged", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("ServiceEntity", "IsNative", "IsNative", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("ServiceEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ServiceEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ServiceEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("ServiceEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			base.AddElementFieldMapping("ServiceEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
			// HelpID is a nullable Int after RowVersion.
			base.AddElementFieldMapping("ServiceEntity", "HelpID", "HelpID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			// URL allows 2000 characters and Email below allows 250; both are nullable.
			base.AddElementFieldMapping("ServiceEntity", "URL", "URL", true, 12, 2000, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping("ServiceEntity", "Email", "Email", true, 12, 250, 0, 0, false, "", null, typeof(System.String), 14);
			// DeveloperName and Pricing are nullable NVarChar columns of 100, and IconName allows
			// 200.
			base.AddElementFieldMapping("ServiceEntity", "DeveloperName", "DeveloperName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 15);
			base.AddElementFieldMapping("ServiceEntity", "Pricing", "Pricing", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("ServiceEntity", "IconName", "IconName", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 17);
			// EnableSync is a required bool at the last index, 18.
			base.AddElementFieldMapping("ServiceEntity", "EnableSync", "EnableSync", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 18);
		}

		/// <summary>Inits ServiceCategoryEntity's mappings</summary>
		private void InitServiceCategoryEntityMappings()
		{
			// ServiceCategoryEntity lives in the dbo schema with 3 slots and has no audit or
			// RowVersion columns.
			base.AddElementMapping("ServiceCategoryEntity", @"G4Platform", @"dbo", @"ServiceCategory", 3);
			base.AddElementFieldMapping("ServiceCategoryEntity", "Id", "Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// ServiceId and CategoryId are required uniqueidentifiers.
			base.AddElementFieldMapping("ServiceCategoryEntity", "ServiceId", "ServiceId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("ServiceCategoryEntity", "CategoryId", "CategoryId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
		}

		/// <summary>Inits SignupEntity's mappings</summary>
		private void InitSignupEntityMappings()
		{
			// SignupEntity lives in the dbo schema with 22 slots, indexes 0 to 21.
			base.AddElementMapping("SignupEntity", @"G4Platform", @"dbo", @"Signup", 22);
			base.AddElementFieldMapping("SignupEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// FirstName, LastName and Phone are nullable NVarChar columns of 100.
			base.AddElementFieldMapping("SignupEntity", "FirstName", "FirstName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("SignupEntity", "LastName", "LastName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("SignupEntity", "Phone", "Phone", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
			// Email is required here while the other contact fields of this entity are nullable.
			base.AddElementFieldMapping("SignupEntity", "Email", "Email", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("SignupEntity", "Website", "Website", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 5);
			// CompanyName is a nullable NVarChar of 100.
			base.AddElementFieldMapping("SignupEntity", "CompanyName", "CompanyName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 6);
			// StateId and CountryId are nullable Int columns.
			base.AddElementFieldMapping("SignupEntity", "StateId", "StateId", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("SignupEntity", "CountryId", "CountryId", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			// Username and Password are nullable NVarChar columns of 100.
			base.AddElementFieldMapping("SignupEntity", "Username", "Username", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("SignupEntity", "Password", "Password", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 10);
			// OrganizationName and OrganizationType are nullable NVarChar columns of 100.
			base.AddElementFieldMapping("SignupEntity", "OrganizationName", "OrganizationName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("SignupEntity", "OrganizationType", "OrganizationType", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 12);
			// ConfirmationCode is a nullable NVarChar of 50.
			base.AddElementFieldMapping("SignupEntity", "ConfirmationCode", "ConfirmationCode", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 13);
			// CreatedDate and ModifiedDate are required; there are no user audit columns and no
			// RowVersion.
			base.AddElementFieldMapping("SignupEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 14);
			base.AddElementFieldMapping("SignupEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
			// TemplateDatabaseID, DefaultThemeID and OrganizationID are nullable
			// uniqueidentifiers.
			base.AddElementFieldMapping("SignupEntity", "TemplateDatabaseID", "TemplateDatabaseID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 16);
			// ConfirmedDate is a nullable DateTime.
			base.AddElementFieldMapping("SignupEntity", "ConfirmedDate", "ConfirmedDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 17);
			base.AddElementFieldMapping("SignupEntity", "DefaultThemeID", "DefaultThemeID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 18);
			base.AddElementFieldMapping("SignupEntity", "OrganizationID", "OrganizationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 19);
			// TimeZone is a nullable Int, and PortalSubdomain is a nullable NVarChar of 100.
			base.AddElementFieldMapping("SignupEntity", "TimeZone", "TimeZone", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 20);
			base.AddElementFieldMapping("SignupEntity", "PortalSubdomain", "PortalSubdomain", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 21);
		}

		/// <summary>Inits SubscriberEntity's mappings</summary>
		private void InitSubscriberEntityMappings()
		{
			// SubscriberEntity lives in the dbo schema with 7 slots and has no RowVersion.
			base.AddElementMapping("SubscriberEntity", @"G4Platform", @"dbo", @"Subscriber", 7);
			base.AddElementFieldMapping("SubscriberEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// OrganizationId and DeploymentId are required uniqueidentifiers.
			base.AddElementFieldMapping("SubscriberEntity", "OrganizationId", "OrganizationId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("SubscriberEntity", "DeploymentId", "DeploymentId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("SubscriberEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("SubscriberEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("SubscriberEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("SubscriberEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
		}

		/// <summary>Inits TemplateEntity's mappings</summary>
		private void InitTemplateEntityMappings()
		{
			// TemplateEntity maps to Framework.Template with 12 slots, indexes 0 to 11.
			base.AddElementMapping("TemplateEntity", @"G4Platform", @"Framework", @"Template", 12);
			base.AddElementFieldMapping("TemplateEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("TemplateEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 100, and ObjectId is a required uniqueidentifier.
			base.AddElementFieldMapping("TemplateEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("TemplateEntity", "ObjectId", "ObjectId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// TypeCode is a required SmallInt mapped to Int16 with precision 5.
			base.AddElementFieldMapping("TemplateEntity", "TypeCode", "TypeCode", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			// IsSystem is a required bool, and Description is a nullable NVarChar of 200.
			base.AddElementFieldMapping("TemplateEntity", "IsSystem", "IsSystem", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("TemplateEntity", "Description", "Description", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 6);
			// CreatedByUserId comes before CreatedDate here, and ModifiedByUserId before
			// ModifiedDate.
			base.AddElementFieldMapping("TemplateEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("TemplateEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("TemplateEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("TemplateEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("TemplateEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
		}

		/// <summary>Inits TemplateProfileEntity's mappings</summary>
		private void InitTemplateProfileEntityMappings()
		{
			// TemplateProfileEntity maps to Framework.TemplateProfile with 9 slots, indexes 0 to
			// 8.
			base.AddElementMapping("TemplateProfileEntity", @"G4Platform", @"Framework", @"TemplateProfile", 9);
			base.AddElementFieldMapping("TemplateProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("TemplateProfileEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// TemplateId and ProfileId are required uniqueidentifiers.
			base.AddElementFieldMapping("TemplateProfileEntity", "TemplateId", "TemplateId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("TemplateProfileEntity", "ProfileId", "ProfileId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// User audit columns come before their date columns, as in TemplateEntity.
			base.AddElementFieldMapping("TemplateProfileEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("TemplateProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("TemplateProfileEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("TemplateProfileEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("TemplateProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
		}

		/// <summary>Inits TemplateValueEntity's mappings</summary>
		private void InitTemplateValueEntityMappings()
		{
			// TemplateValueEntity maps to Framework.TemplateValue with 10 slots, indexes 0 to 9.
			base.AddElementMapping("TemplateValueEntity", @"G4Platform", @"Framework", @"TemplateValue", 10);
			base.AddElementFieldMapping("TemplateValueEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("TemplateValueEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// TemplateId and FieldId are required uniqueidentifiers.
			base.AddElementFieldMapping("TemplateValueEntity", "TemplateId", "TemplateId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("TemplateValueEntity", "FieldId", "FieldId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// Value is a nullable VarBinary (code 21) with length int.MaxValue, mapped to byte[],
			// so values of any field type are stored as bytes.
			base.AddElementFieldMapping("TemplateValueEntity", "Value", "Value", true, 21, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			base.AddElementFieldMapping("TemplateValueEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("TemplateValueEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("TemplateValueEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("TemplateValueEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("TemplateValueEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits TemplateValueTagEntity's mappings</summary>
		private void InitTemplateValueTagEntityMappings()
		{
			// TemplateValueTagEntity maps to Framework.TemplateValueTag with 10 slots, indexes 0
			// to 9.
			base.AddElementMapping("TemplateValueTagEntity", @"G4Platform", @"Framework", @"TemplateValueTag", 10);
			base.AddElementFieldMapping("TemplateValueTagEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("TemplateValueTagEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// The field TemplateValueId maps to the column TemplateValueID. TemplateTagId,
			// CreatedByUserId and ModifiedByUserId below also map to columns ending in uppercase
			// ID.
			base.AddElementFieldMapping("TemplateValueTagEntity", "TemplateValueId", "TemplateValueID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("TemplateValueTagEntity", "TemplateTagId", "TemplateTagID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// TagOrder is a required Int.
			base.AddElementFieldMapping("TemplateValueTagEntity", "TagOrder", "TagOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("TemplateValueTagEntity", "CreatedByUserId", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("TemplateValueTagEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("TemplateValueTagEntity", "ModifiedByUserId", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("TemplateValueTagEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			// RowVersion uses code 1, SqlDbType.Binary, with length 10.
			base.AddElementFieldMapping("TemplateValueTagEntity", "RowVersion", "RowVersion", false, 1, 10, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits TemplateValueTagParameterEntity's mappings</summary>
		private void InitTemplateValueTagParameterEntityMappings()
		{
			// TemplateValueTagParameterEntity maps to Framework.TemplateValueTagParameter with 10
			// slots, indexes 0 to 9.
			base.AddElementMapping("TemplateValueTagParameterEntity", @"G4Platform", @"Framework", @"TemplateValueTagParameter", 10);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// TemplateValueTagId is a required uniqueidentifier.
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "TemplateValueTagId", "TemplateValueTagId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Value is a required VarChar (code 22) with max length 256.
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "Value", "Value", false, 22, 256, 0, 0, false, "", null, typeof(System.String), 3);
			// ValueOrder is a required Int.
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "ValueOrder", "ValueOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("TemplateValueTagParameterEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
		}

		/// <summary>Inits UserEntity's mappings</summary>
		private void InitUserEntityMappings()
		{
			// UserEntity maps to table User in the User schema with 54 slots, indexes 0 to 53, the
			// most of any entity in this class.
			base.AddElementMapping("UserEntity", @"G4Platform", @"User", @"User", 54);
			base.AddElementFieldMapping("UserEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// Username is a required NVarChar of 100.
			base.AddElementFieldMapping("UserEntity", "Username", "Username", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			// Password is a required NVarChar of 100, and TemporaryPassword on the next line is
			// nullable with the same length.
			base.AddElementFieldMapping("UserEntity", "Password", "Password", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("UserEntity", "TemporaryPassword", "TemporaryPassword", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
			// OrganizationId and RoleId are nullable uniqueidentifiers.
			base.AddElementFieldMapping("UserEntity", "OrganizationId", "OrganizationId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("UserEntity", "RoleId", "RoleId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			// LanguageID and CountryID are nullable Int columns, and ThemeId is a nullable
			// uniqueidentifier.
			base.AddElementFieldMapping("UserEntity", "LanguageID", "LanguageID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("UserEntity", "CountryID", "CountryID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("UserEntity", "ThemeId", "ThemeId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			// DateFormat and TimeFormat are nullable NVarChar columns of 50.
			base.AddElementFieldMapping("UserEntity", "DateFormat", "DateFormat", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("UserEntity", "TimeFormat", "TimeFormat", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 10);
			// TimeZone is a nullable Int.
			base.AddElementFieldMapping("UserEntity", "TimeZone", "TimeZone", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
			// Active and DisplayReleaseNotes are required bools, while IsLocked between them is
			// nullable.
			base.AddElementFieldMapping("UserEntity", "Active", "Active", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			base.AddElementFieldMapping("UserEntity", "IsLocked", "IsLocked", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			base.AddElementFieldMapping("UserEntity", "DisplayReleaseNotes", "DisplayReleaseNotes", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
			// LockDateTime is a nullable DateTime.
			base.AddElementFieldMapping("UserEntity", "LockDateTime", "LockDateTime", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
			// SecurityQuestion allows 100 characters and Answer 50; both are nullable.
			base.AddElementFieldMapping("UserEntity", "SecurityQuestion", "SecurityQuestion", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("UserEntity", "Answer", "Answer", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 17);
			// LastPasswordChangeDate is a required DateTime.
			base.AddElementFieldMapping("UserEntity", "LastPasswordChangeDate", "LastPasswordChangeDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 18);
			// LastReportFolderID is a nullable uniqueidentifier.
			base.AddElementFieldMapping("UserEntity", "LastReportFolderID", "LastReportFolderID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 19);
			base.AddElementFieldMapping("UserEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 20);
			base.AddElementFieldMapping("UserEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 21);
			base.AddElementFieldMapping("UserEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 22);
			base.AddElementFieldMapping("UserEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 23);
			base.AddElementFieldMapping("UserEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 24);
			// BackgroundImage is a nullable NVarChar with length int.MaxValue, and
			// BackgroundImageName allows 255.
			base.AddElementFieldMapping("UserEntity", "BackgroundImage", "BackgroundImage", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 25);
			base.AddElementFieldMapping("UserEntity", "BackgroundImageName", "BackgroundImageName", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 26);
			// BackgroundImageTransparency is a nullable Decimal with scale 2 and precision 18, so
			// it allows up to 16 digits before the point and 2 after.
			base.AddElementFieldMapping("UserEntity", "BackgroundImageTransparency", "BackgroundImageTransparency", true, 5, 0, 2, 18, false, "", null, typeof(System.Decimal), 27);
			// EnableAnimation and EnableSound are nullable Bit columns.
			base.AddElementFieldMapping("UserEntity", "EnableAnimation", "EnableAnimation", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 28);
			base.AddElementFieldMapping("UserEntity", "EnableSound", "EnableSound", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 29);
			// BackgroundSetting is a nullable NVarChar of 15, and LocationID is a nullable
			// uniqueidentifier.
			base.AddElementFieldMapping("UserEntity", "BackgroundSetting", "BackgroundSetting", true, 12, 15, 0, 0, false, "", null, typeof(System.String), 30);
			base.AddElementFieldMapping("UserEntity", "LocationID", "LocationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 31);
			// FirstName and MiddleName are nullable NVarChar columns of 50.
			base.AddElementFieldMapping("UserEntity", "FirstName", "FirstName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 32);
			base.AddElementFieldMapping("UserEntity", "MiddleName", "MiddleName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 33);
			// LastName is required, unlike the other name fields of this entity.
			base.AddElementFieldMapping("UserEntity", "LastName", "LastName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 34);
			base.AddElementFieldMapping("UserEntity", "NickName", "NickName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 35);
			// GenderCode is a nullable Int.
			base.AddElementFieldMapping("UserEntity", "GenderCode", "GenderCode", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 36);
			// JobTitle, Company, Department and Division are nullable NVarChar columns of 100.
			base.AddElementFieldMapping("UserEntity", "JobTitle", "JobTitle", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 37);
			base.AddElementFieldMapping("UserEntity", "Company", "Company", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 38);
			base.AddElementFieldMapping("UserEntity", "Department", "Department", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 39);
			base.AddElementFieldMapping("UserEntity", "Division", "Division", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 40);
			// HomePhone, WorkPhone, MobilePhone and FaxNumber are nullable NVarChar columns of 30.
			base.AddElementFieldMapping("UserEntity", "HomePhone", "HomePhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 41);
			base.AddElementFieldMapping("UserEntity", "WorkPhone", "WorkPhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 42);
			base.AddElementFieldMapping("UserEntity", "MobilePhone", "MobilePhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 43);
			base.AddElementFieldMapping("UserEntity", "FaxNumber", "FaxNumber", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 44);
			// Email is a nullable NVarChar of 100.
			base.AddElementFieldMapping("UserEntity", "Email", "Email", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 45);
			// PreferredContactMethodCode is a nullable Int.
			base.AddElementFieldMapping("UserEntity", "PreferredContactMethodCode", "PreferredContactMethodCode", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 46);
			// WebsiteURL is a nullable NVarChar of 200.
			base.AddElementFieldMapping("UserEntity", "WebsiteURL", "WebsiteURL", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 47);
			// Birthdate is a nullable DateTime, and Picture is a nullable NVarChar of 50.
			base.AddElementFieldMapping("UserEntity", "Birthdate", "Birthdate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 48);
			base.AddElementFieldMapping("UserEntity", "Picture", "Picture", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 49);
			// FullName is a nullable NVarChar that allows 101 characters.
			base.AddElementFieldMapping("UserEntity", "FullName", "FullName", true, 12, 101, 0, 0, false, "", null, typeof(System.String), 50);
			// LocaleId is a nullable uniqueidentifier here, while OrganizationEntity requires its
			// LocaleId.
			base.AddElementFieldMapping("UserEntity", "LocaleId", "LocaleId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 51);
			// ViewedReleaseNotesVersion and ThirdPartUid are nullable NVarChar columns of 255 at
			// the last two indexes.
			base.AddElementFieldMapping("UserEntity", "ViewedReleaseNotesVersion", "ViewedReleaseNotesVersion", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 52);
			base.AddElementFieldMapping("UserEntity", "ThirdPartUid", "ThirdPartUid", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 53);
		}

		/// <summary>Inits ViewEntity's mappings</summary>
		private void InitViewEntityMappings()
		{
			// ViewEntity maps to Framework.View with 11 slots, indexes 0 to 10.
			base.AddElementMapping("ViewEntity", @"G4Platform", @"Framework", @"View", 11);
			base.AddElementFieldMapping("ViewEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ViewEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Name is a required NVarChar of 200, and FilterID is a required uniqueidentifier.
			base.AddElementFieldMapping("ViewEntity", "Name", "Name", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ViewEntity", "FilterID", "FilterID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// IsShared is a required bool.
			base.AddElementFieldMapping("ViewEntity", "IsShared", "IsShared", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			// CreatedByUserID comes before CreatedDate in this entity.
			base.AddElementFieldMapping("ViewEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("ViewEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("ViewEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ViewEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("ViewEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			// ViewType passes code 20, SqlDbType.TinyInt, with precision 10, and is mapped to
			// Int32.
			base.AddElementFieldMapping("ViewEntity", "ViewType", "ViewType", false, 20, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
		}

		/// <summary>Inits ViewFieldEntity's mappings</summary>
		private void InitViewFieldEntityMappings()
		{
			// ViewFieldEntity maps to Framework.ViewField with 15 slots, indexes 0 to 14.
			base.AddElementMapping("ViewFieldEntity", @"G4Platform", @"Framework", @"ViewField", 15);
			base.AddElementFieldMapping("ViewFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ViewFieldEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ViewID and FieldID are required uniqueidentifiers.
			base.AddElementFieldMapping("ViewFieldEntity", "ViewID", "ViewID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ViewFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// FieldOrder is a required SmallInt mapped to Int16 with precision 5.
			base.AddElementFieldMapping("ViewFieldEntity", "FieldOrder", "FieldOrder", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			// SortDirection is a nullable NVarChar of 30 here, wider than the length 1 used in
			// FormTabFieldEntity and ReportFieldEntity.
			base.AddElementFieldMapping("ViewFieldEntity", "SortDirection", "SortDirection", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 5);
			// Type is a required NVarChar of 30, stored as text, unlike the Int-typed Type columns
			// in ButtonEntity, ChartEntity and ReportEntity.
			base.AddElementFieldMapping("ViewFieldEntity", "Type", "Type", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("ViewFieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ViewFieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("ViewFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("ViewFieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping("ViewFieldEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
			// RelatedFieldId, Width (nullable Int) and FieldParentInfoId follow RowVersion, and
			// all three are nullable.
			base.AddElementFieldMapping("ViewFieldEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 12);
			base.AddElementFieldMapping("ViewFieldEntity", "Width", "Width", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
			base.AddElementFieldMapping("ViewFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 14);
		}

		/// <summary>Inits ViewProfileEntity's mappings</summary>
		private void InitViewProfileEntityMappings()
		{
			// ViewProfileEntity maps to Framework.ViewProfile with 6 slots, indexes 0 to 5.
			base.AddElementMapping("ViewProfileEntity", @"G4Platform", @"Framework", @"ViewProfile", 6);
			base.AddElementFieldMapping("ViewProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ViewProfileEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// ViewID and ProfileID are required uniqueidentifiers.
			base.AddElementFieldMapping("ViewProfileEntity", "ViewID", "ViewID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("ViewProfileEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			// CreatedDate is the only audit column, followed by RowVersion.
			base.AddElementFieldMapping("ViewProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("ViewProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 5);
		}

		/// <summary>Inits WorkFlowEntity's mappings</summary>
		private void InitWorkFlowEntityMappings()
		{
			// WorkFlowEntity maps to Framework.WorkFlow with 23 slots, indexes 0 to 22.
			base.AddElementMapping("WorkFlowEntity", @"G4Platform", @"Framework", @"WorkFlow", 23);
			base.AddElementFieldMapping("WorkFlowEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("WorkFlowEntity", "ClientID", "ClientID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// Object_Id is a required uniqueidentifier.
			base.AddElementFieldMapping("WorkFlowEntity", "Object_Id", "Object_Id", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Name is a required NVarChar with max length 48.
			base.AddElementFieldMapping("WorkFlowEntity", "Name", "Name", false, 12, 48, 0, 0, false, "", null, typeof(System.String), 3);
			// BusinessProcessId is a nullable uniqueidentifier.
			base.AddElementFieldMapping("WorkFlowEntity", "BusinessProcessId", "BusinessProcessId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// IsSystem through Active are required Bit columns mapped to bool.
			base.AddElementFieldMapping("WorkFlowEntity", "IsSystem", "IsSystem", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("WorkFlowEntity", "OnInsert", "OnInsert", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("WorkFlowEntity", "OnUpdate", "OnUpdate", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("WorkFlowEntity", "OnDelete", "OnDelete", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			base.AddElementFieldMapping("WorkFlowEntity", "OnCriteriaMeet", "OnCriteriaMeet", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			base.AddElementFieldMapping("WorkFlowEntity", "OnCustomButtonClick", "OnCustomButtonClick", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			// Frequency is a Bit mapped to bool, while Frequency2 at index 21 is a required Int.
			base.AddElementFieldMapping("WorkFlowEntity", "Frequency", "Frequency", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			base.AddElementFieldMapping("WorkFlowEntity", "Active", "Active", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			// LastTriggered is a nullable DateTime.
			base.AddElementFieldMapping("WorkFlowEntity", "LastTriggered", "LastTriggered", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 13);
			// Description is a nullable NVarChar of 1024.
			base.AddElementFieldMapping("WorkFlowEntity", "Description", "Description", true, 12, 1024, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("WorkFlowEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
			base.AddElementFieldMapping("WorkFlowEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 16);
			base.AddElementFieldMapping("WorkFlowEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 17);
			base.AddElementFieldMapping("WorkFlowEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 18);
			base.AddElementFieldMapping("WorkFlowEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 19);
			// OnTime, Frequency2 and IsSynchronous follow RowVersion at indexes 20 to 22.
			base.AddElementFieldMapping("WorkFlowEntity", "OnTime", "OnTime", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 20);
			base.AddElementFieldMapping("WorkFlowEntity", "Frequency2", "Frequency2", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 21);
			base.AddElementFieldMapping("WorkFlowEntity", "IsSynchronous", "IsSynchronous", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 22);
		}

	}
}
