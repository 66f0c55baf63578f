/*
 * Registers column metadata for 73 entity types with the LLBLGen Pro field info base class, so the
 * data layer can look up each entity field's .NET type, key and nullability flags, position and
 * size. The constructor calls Init, which first sizes the base class with InitClass and then calls
 * one Init...EntityInfos method per entity. Each of those methods makes one AddElementFieldInfo
 * call per field, naming the entity and field as strings and giving indexes that count up from 0.
 * After every entity is registered, Init calls ConstructElementFieldStructures with the
 * inheritance info provider singleton to build the final structures. All of this happens once,
 * inside the constructor, and the class keeps no fields of its own.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProviderCore, used by the field info provider singleton</summary>
	internal class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal FieldInfoProviderCore()
		{
			// Init runs inside the constructor, so an instance is fully registered once
			// construction returns and callers have no separate setup step to remember. Building a
			// second instance repeats every registration from scratch.
			Init();
		}


		/// <summary>Method which initializes the internal datastructures of this data repository</summary>
		private void Init()
		{
			// The 73 passed to InitClass equals the number of Init...EntityInfos calls that
			// follow, ActionEntity through WorkFlowEntity. Adding or removing an entity's
			// registration method means this count must change to match. InitClass runs first so
			// the base class has its storage ready before any AddElementFieldInfo call.
			base.InitClass(73);
			// The per-entity calls run in alphabetical order of entity name, one call per entity.
			// A new entity needs its own Init method and a call in this list, placed before the
			// ConstructElementFieldStructures step.
			InitActionEntityInfos();
			InitActionFunctionValueEntityInfos();
			InitAddInEntityInfos();
			InitAddressEntityInfos();
			InitApplicationEntityInfos();
			InitApplicationObjectEntityInfos();
			InitApplicationProfileEntityInfos();
			InitButtonEntityInfos();
			InitButtonFunctionEntityInfos();
			InitButtonFunctionValueEntityInfos();
			InitCategoryEntityInfos();
			InitChartEntityInfos();
			InitDashboardEntityInfos();
			InitDashboardChartEntityInfos();
			// The underscore in DataChange_ServiceEntity is kept in both the method name and the
			// element name strings that the method registers.
			InitDataChange_ServiceEntityInfos();
			InitDeplObjectSyncEntityInfos();
			InitDeploymentEntityInfos();
			InitDeploymentRequirementEntityInfos();
			InitDeplPermissionEntityInfos();
			InitFieldEntityInfos();
			InitFieldAutoNumberEntityInfos();
			InitFieldDependencyEntityInfos();
			InitFieldDependencyValuesEntityInfos();
			InitFieldListValueEntityInfos();
			InitFieldMappingEntityInfos();
			InitFieldParentInfoEntityInfos();
			InitFieldParentPathEntityInfos();
			InitFieldProfilePermissionEntityInfos();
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
			InitLocationEntityInfos();
			InitMenuEntityInfos();
			InitMenuActionEntityInfos();
			InitMultiLookupEntityInfos();
			InitObjectEntityInfos();
			InitObjectSharingEntityInfos();
			InitOrganizationEntityInfos();
			InitPermissionEntityInfos();
			InitPluginEntityInfos();
			InitProfileEntityInfos();
			InitProfileFormEntityInfos();
			InitProfilePermissionEntityInfos();
			InitReportEntityInfos();
			InitReportFieldEntityInfos();
			InitRuleEntityInfos();
			InitSectionEntityInfos();
			InitSectionChartEntityInfos();
			InitSectionFieldEntityInfos();
			InitSectionLookupEntityInfos();
			InitServiceEntityInfos();
			InitServiceCategoryEntityInfos();
			InitSignupEntityInfos();
			InitSubscriberEntityInfos();
			InitTemplateEntityInfos();
			InitTemplateProfileEntityInfos();
			InitTemplateValueEntityInfos();
			InitTemplateValueTagEntityInfos();
			InitTemplateValueTagParameterEntityInfos();
			InitUserEntityInfos();
			InitViewEntityInfos();
			InitViewFieldEntityInfos();
			InitViewProfileEntityInfos();
			InitWorkFlowEntityInfos();

			// This step comes last because it builds on the entries registered by every call
			// above. It receives the instance returned by
			// InheritanceInfoProviderSingleton.GetInstance().
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Inits ActionEntity's FieldInfo objects</summary>
		private void InitActionEntityInfos()
		{
			// Each AddElementFieldInfo call passes, in order: the element name, the field name and
			// the .NET type; then the isPrimaryKey, isForeignKey, isReadOnly and isNullable flags;
			// then the field index, maximum length, scale and precision. ActionEntity gets
			// thirteen fields at indexes 0 through 12, each index one higher than the last. ID is
			// the primary key. TemplateId, RuleId, FilterId and FunctionId are foreign keys, and
			// of these only RuleId is a non-nullable plain Guid.
			base.AddElementFieldInfo("ActionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "TemplateId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "RuleId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "FilterId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// Int32 columns in this file carry a precision of 10, with a maximum length and scale
			// of 0. Guid, DateTime and Boolean columns leave all three size values at 0.
			base.AddElementFieldInfo("ActionEntity", "ActionType", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// SubWorkflowId is a nullable Guid like TemplateId and FilterId, but its foreign key
			// flag is false, so it is registered as a plain nullable value.
			base.AddElementFieldInfo("ActionEntity", "SubWorkflowId", typeof(System.Nullable<System.Guid>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ActionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			// RowVersion is the only read-only field of this entity. It is typed Byte[], is
			// non-nullable and has no size values. The same shape recurs in most entities below.
			base.AddElementFieldInfo("ActionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
			// FunctionId takes index 12 after RowVersion. Indexes follow registration order, not
			// alphabetical or logical grouping, so a field appended later takes the next free
			// index.
			base.AddElementFieldInfo("ActionEntity", "FunctionId", typeof(System.Nullable<System.Guid>), false, true, false, true,  12, 0, 0, 0);
		}
		/// <summary>Inits ActionFunctionValueEntity's FieldInfo objects</summary>
		private void InitActionFunctionValueEntityInfos()
		{
			// ActionFunctionValueEntity registers five fields at indexes 0 to 4, with no ClientID
			// and no audit fields. ActionID is its only foreign key and is non-nullable.
			base.AddElementFieldInfo("ActionFunctionValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ActionFunctionValueEntity", "ActionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// Value is a non-nullable string capped at 1000 characters through the maximum length
			// argument. As with every string here, scale and precision stay 0.
			base.AddElementFieldInfo("ActionFunctionValueEntity", "Value", typeof(System.String), false, false, false, false,  2, 1000, 0, 0);
			base.AddElementFieldInfo("ActionFunctionValueEntity", "ValueOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("ActionFunctionValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  4, 0, 0, 0);
		}
		/// <summary>Inits AddInEntity's FieldInfo objects</summary>
		private void InitAddInEntityInfos()
		{
			// AddInEntity registers fourteen fields at indexes 0 to 13. DeploymentId is its only
			// foreign key and is nullable. ClientID comes last at index 13, whereas most entities
			// register it at index 1, straight after ID.
			base.AddElementFieldInfo("AddInEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// The four text fields are all non-nullable: Name and Author allow up to 100
			// characters, and Version and Filename up to 50.
			base.AddElementFieldInfo("AddInEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "Version", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "Author", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "Filename", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			// Status is a non-nullable Int32. IsolateAppDomain, registered further down, is a
			// non-nullable Boolean.
			base.AddElementFieldInfo("AddInEntity", "Status", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("AddInEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "IsolateAppDomain", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			// DeploymentId is a Nullable<Guid>, flagged as both a foreign key and nullable, so an
			// add-in row can exist without a deployment reference.
			base.AddElementFieldInfo("AddInEntity", "DeploymentId", typeof(System.Nullable<System.Guid>), false, true, false, true,  12, 0, 0, 0);
			base.AddElementFieldInfo("AddInEntity", "ClientID", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
		}
		/// <summary>Inits AddressEntity's FieldInfo objects</summary>
		private void InitAddressEntityInfos()
		{
			// AddressEntity registers sixteen fields at indexes 0 to 15 and has no ClientID. No
			// field is flagged as a foreign key, so ParentID, Object_ID, SameAsAddressID and
			// Field_ID are registered as plain nullable Guids.
			base.AddElementFieldInfo("AddressEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "ParentID", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Object_ID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			// AddressTypeID, StateProvID and CountryID are nullable Int32 values with precision
			// 10, not foreign keys.
			base.AddElementFieldInfo("AddressEntity", "AddressTypeID", typeof(System.Nullable<System.Int32>), false, false, false, true,  3, 0, 0, 10);
			// Street (250), City (50) and PostalCode (10) are nullable strings. Each number is the
			// maximum length argument.
			base.AddElementFieldInfo("AddressEntity", "Street", typeof(System.String), false, false, false, true,  4, 250, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "City", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "StateProvID", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			base.AddElementFieldInfo("AddressEntity", "CountryID", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("AddressEntity", "PostalCode", typeof(System.String), false, false, false, true,  8, 10, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "SameAsAddressID", typeof(System.Nullable<System.Guid>), false, false, false, true,  9, 0, 0, 0);
			// The four audit fields (CreatedDate, CreatedByUserID, ModifiedDate and
			// ModifiedByUserID) are non-nullable, unlike the address data registered before them.
			base.AddElementFieldInfo("AddressEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  14, 0, 0, 0);
			// Field_ID comes after RowVersion at index 15, as a nullable plain Guid.
			base.AddElementFieldInfo("AddressEntity", "Field_ID", typeof(System.Nullable<System.Guid>), false, false, false, true,  15, 0, 0, 0);
		}
		/// <summary>Inits ApplicationEntity's FieldInfo objects</summary>
		private void InitApplicationEntityInfos()
		{
			// ApplicationEntity registers ten fields at indexes 0 to 9 and has no foreign keys.
			// Name is a non-nullable string of up to 50 characters. Description is nullable and
			// allows up to 128 characters.
			base.AddElementFieldInfo("ApplicationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "Name", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "Description", typeof(System.String), false, false, false, true,  3, 128, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			// ApplicationType is a non-nullable Int32 placed after RowVersion at index 9.
			base.AddElementFieldInfo("ApplicationEntity", "ApplicationType", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
		}
		/// <summary>Inits ApplicationObjectEntity's FieldInfo objects</summary>
		private void InitApplicationObjectEntityInfos()
		{
			// ApplicationObjectEntity registers ten fields at indexes 0 to 9. It is keyed by ID
			// and carries two non-nullable foreign keys, ApplicationID and Object_ID.
			base.AddElementFieldInfo("ApplicationObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "ApplicationID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// Order is a non-nullable Int32. The field name is passed as the string "Order",
			// exactly as written.
			base.AddElementFieldInfo("ApplicationObjectEntity", "Order", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ApplicationObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits ApplicationProfileEntity's FieldInfo objects</summary>
		private void InitApplicationProfileEntityInfos()
		{
			// ApplicationProfileEntity registers ten fields at indexes 0 to 9. ApplicationId and
			// ProfileId are non-nullable foreign keys.
			base.AddElementFieldInfo("ApplicationProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "ApplicationId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "ProfileId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// IsDefault is a Nullable<Boolean> passed with isNullable true. Throughout this
			// entity, the flag matches whether the type is wrapped in Nullable<T>.
			base.AddElementFieldInfo("ApplicationProfileEntity", "IsDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ApplicationProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits ButtonEntity's FieldInfo objects</summary>
		private void InitButtonEntityInfos()
		{
			// ButtonEntity registers fourteen fields at indexes 0 to 13. Object_Id, spelled with a
			// lowercase d here, is its only foreign key and is non-nullable.
			base.AddElementFieldInfo("ButtonEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// Name is a non-nullable string of up to 50 characters. Description, two lines down,
			// is nullable and allows up to 500.
			base.AddElementFieldInfo("ButtonEntity", "Name", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "Description", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			// AllowRightClick and AllowMultiSelect are non-nullable Booleans, as is
			// IsTriggerFunction, which comes after RowVersion.
			base.AddElementFieldInfo("ButtonEntity", "AllowRightClick", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "AllowMultiSelect", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "IsTriggerFunction", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			// Type is a non-nullable Int32 at index 13, the last index of this entity.
			base.AddElementFieldInfo("ButtonEntity", "Type", typeof(System.Int32), false, false, false, false,  13, 0, 0, 10);
		}
		/// <summary>Inits ButtonFunctionEntity's FieldInfo objects</summary>
		private void InitButtonFunctionEntityInfos()
		{
			// ButtonFunctionEntity registers ten fields at indexes 0 to 9. CustomButtonId and
			// FunctionId are both non-nullable foreign keys.
			base.AddElementFieldInfo("ButtonFunctionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CustomButtonId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "FunctionId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// RunOrder is a non-nullable Int32 with precision 10.
			base.AddElementFieldInfo("ButtonFunctionEntity", "RunOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits ButtonFunctionValueEntity's FieldInfo objects</summary>
		private void InitButtonFunctionValueEntityInfos()
		{
			// ButtonFunctionValueEntity registers six fields at indexes 0 to 5 and has no audit
			// fields. ButtonFunctionId is its only foreign key.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ButtonFunctionId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Value's maximum length of 2147483647 equals Int32.MaxValue, the largest value the
			// int argument can hold. Compare ActionFunctionValueEntity, where the same-named field
			// is capped at 1000. The field is non-nullable.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "Value", typeof(System.String), false, false, false, false,  3, 2147483647, 0, 0);
			// ValueOrder is a non-nullable Int32 registered just before RowVersion.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ValueOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  5, 0, 0, 0);
		}
		/// <summary>Inits CategoryEntity's FieldInfo objects</summary>
		private void InitCategoryEntityInfos()
		{
			// CategoryEntity registers six fields at indexes 0 to 5. Its key is spelled "Id", and
			// it registers no ClientID, RowVersion or foreign key, so none of its fields is
			// read-only.
			base.AddElementFieldInfo("CategoryEntity", "Id", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Name is a non-nullable string of up to 50 characters.
			base.AddElementFieldInfo("CategoryEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary>Inits ChartEntity's FieldInfo objects</summary>
		private void InitChartEntityInfos()
		{
			// ChartEntity registers thirty fields at indexes 0 to 29. ReportId, at index 10, is
			// its only foreign key.
			base.AddElementFieldInfo("ChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "Title", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// SummaryFieldId is a non-nullable Guid with the foreign key flag false.
			// GroupChartByField and SubGroupChartByField are likewise plain Guids, but nullable.
			base.AddElementFieldInfo("ChartEntity", "SummaryFieldId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "SummaryType", typeof(System.Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			// Type is a non-nullable Int32. SummaryType, ChartType and SortBy are nullable Int32
			// values.
			base.AddElementFieldInfo("ChartEntity", "Type", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "GroupChartByField", typeof(System.Nullable<System.Guid>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "SubGroupChartByField", typeof(System.Nullable<System.Guid>), false, false, false, true,  7, 0, 0, 0);
			// Header and Footer are nullable strings of up to 1000 characters each.
			base.AddElementFieldInfo("ChartEntity", "Header", typeof(System.String), false, false, false, true,  8, 1000, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "Footer", typeof(System.String), false, false, false, true,  9, 1000, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ReportId", typeof(System.Guid), false, true, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ChartType", typeof(System.Nullable<System.Int32>), false, false, false, true,  11, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "SortBy", typeof(System.Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			// LegendPosition is non-nullable, while MaxDisplayValues after it is a nullable Int32.
			base.AddElementFieldInfo("ChartEntity", "LegendPosition", typeof(System.Int32), false, false, false, false,  13, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "MaxDisplayValues", typeof(System.Nullable<System.Int32>), false, false, false, true,  14, 0, 0, 10);
			// OtherGroupThreshold is a Nullable<Decimal> with scale 0 and precision 18. Scale 0
			// allows no digits after the decimal point, unlike the scale-2 decimal in UserEntity.
			base.AddElementFieldInfo("ChartEntity", "OtherGroupThreshold", typeof(System.Nullable<System.Decimal>), false, false, false, true,  15, 0, 0, 18);
			base.AddElementFieldInfo("ChartEntity", "ShowBreakpointValues", typeof(System.Nullable<System.Boolean>), false, false, false, true,  16, 0, 0, 0);
			// LowPoint, HighPoint, MinimumValue and MaximumValue are all nullable Int32 values
			// with precision 10.
			base.AddElementFieldInfo("ChartEntity", "LowPoint", typeof(System.Nullable<System.Int32>), false, false, false, true,  17, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "HighPoint", typeof(System.Nullable<System.Int32>), false, false, false, true,  18, 0, 0, 10);
			// LowColor, MidColor and HighColor are nullable strings capped at 9 characters each.
			base.AddElementFieldInfo("ChartEntity", "LowColor", typeof(System.String), false, false, false, true,  19, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "MidColor", typeof(System.String), false, false, false, true,  20, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "HighColor", typeof(System.String), false, false, false, true,  21, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "MinimumValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  22, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "MaximumValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  23, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  24, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  26, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  27, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  28, 0, 0, 0);
			// IsChart3d is a non-nullable Boolean appended after RowVersion at index 29.
			base.AddElementFieldInfo("ChartEntity", "IsChart3d", typeof(System.Boolean), false, false, false, false,  29, 0, 0, 0);
		}
		/// <summary>Inits DashboardEntity's FieldInfo objects</summary>
		private void InitDashboardEntityInfos()
		{
			// DashboardEntity registers sixteen fields at indexes 0 to 15. FolderId is its only
			// foreign key and is non-nullable.
			base.AddElementFieldInfo("DashboardEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "Title", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "FolderId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// Columns and Rows are non-nullable Int32 values.
			base.AddElementFieldInfo("DashboardEntity", "Columns", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("DashboardEntity", "Rows", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// Description is nullable and allows up to 1000 characters. TitleColor and TextColor
			// are nullable strings capped at 9, and TitleSize is a nullable Int32.
			base.AddElementFieldInfo("DashboardEntity", "Description", typeof(System.String), false, false, false, true,  6, 1000, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "TitleColor", typeof(System.String), false, false, false, true,  7, 9, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "TitleSize", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			base.AddElementFieldInfo("DashboardEntity", "TextColor", typeof(System.String), false, false, false, true,  9, 9, 0, 0);
			// DisplayHeader is a non-nullable Boolean.
			base.AddElementFieldInfo("DashboardEntity", "DisplayHeader", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  15, 0, 0, 0);
		}
		/// <summary>Inits DashboardChartEntity's FieldInfo objects</summary>
		private void InitDashboardChartEntityInfos()
		{
			// DashboardChartEntity registers eleven fields at indexes 0 to 10. It links a chart to
			// a dashboard through two non-nullable foreign keys, ChartId and DashboardId.
			base.AddElementFieldInfo("DashboardChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ChartId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "DashboardId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// ColumnNumber comes before RowNumber here; both are non-nullable Int32 values.
			base.AddElementFieldInfo("DashboardChartEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("DashboardChartEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("DashboardChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits DataChange_ServiceEntity's FieldInfo objects</summary>
		private void InitDataChange_ServiceEntityInfos()
		{
			// DataChange_ServiceEntity registers seven fields at indexes 0 to 6. Its key ID is an
			// Int32 passed with isReadOnly true, whereas the Guid keys in this file pass false. No
			// field is a foreign key. The only audit field is ModifiedDate, and there is no
			// RowVersion.
			base.AddElementFieldInfo("DataChange_ServiceEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// OrganizationID, Object_ID and RecordID are non-nullable plain Guids. TransactionID
			// is a nullable Guid.
			base.AddElementFieldInfo("DataChange_ServiceEntity", "OrganizationID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("DataChange_ServiceEntity", "Object_ID", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("DataChange_ServiceEntity", "RecordID", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("DataChange_ServiceEntity", "TransactionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			// Status is a non-nullable Int32.
			base.AddElementFieldInfo("DataChange_ServiceEntity", "Status", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("DataChange_ServiceEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
		}
		/// <summary>Inits DeplObjectSyncEntity's FieldInfo objects</summary>
		private void InitDeplObjectSyncEntityInfos()
		{
			// DeplObjectSyncEntity registers three fields at indexes 0 to 2. Its read-only Int32
			// key Id is followed by two non-nullable foreign keys, DeploymentId and ObjectId, and
			// there are no audit fields.
			base.AddElementFieldInfo("DeplObjectSyncEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("DeplObjectSyncEntity", "DeploymentId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("DeplObjectSyncEntity", "ObjectId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
		}
		/// <summary>Inits DeploymentEntity's FieldInfo objects</summary>
		private void InitDeploymentEntityInfos()
		{
			// DeploymentEntity registers twenty-one fields at indexes 0 to 20. ServiceId is its
			// only foreign key and is non-nullable.
			base.AddElementFieldInfo("DeploymentEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "ServiceId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// DevDatabase and TestDriveDatabase are nullable strings of up to 50 characters.
			// Version is non-nullable and capped at 20.
			base.AddElementFieldInfo("DeploymentEntity", "DevDatabase", typeof(System.String), false, false, false, true,  2, 50, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "TestDriveDatabase", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "Version", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			// Status is a non-nullable Int32. IsCertified and IsAvailableOnline, further down, are
			// non-nullable Booleans.
			base.AddElementFieldInfo("DeploymentEntity", "Status", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// ApprovedDate and DeploymentDate are Nullable<DateTime>, and ApprovedByUserId is a
			// nullable Guid, so all three are registered with isNullable true.
			base.AddElementFieldInfo("DeploymentEntity", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "ApprovedByUserId", typeof(System.Nullable<System.Guid>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "IsCertified", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "IsAvailableOnline", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "DeploymentDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  15, 0, 0, 0);
			// SqlUpdate, SqlUninstall and SqlPreUninstall, plus SqlUpdateLabel at index 20, are
			// nullable strings with a maximum length of Int32.MaxValue.
			base.AddElementFieldInfo("DeploymentEntity", "SqlUpdate", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "SqlUninstall", typeof(System.String), false, false, false, true,  17, 2147483647, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "SqlPreUninstall", typeof(System.String), false, false, false, true,  18, 2147483647, 0, 0);
			// UpdatePageLayouts is a nullable Boolean at index 19, between the SQL text fields.
			base.AddElementFieldInfo("DeploymentEntity", "UpdatePageLayouts", typeof(System.Nullable<System.Boolean>), false, false, false, true,  19, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentEntity", "SqlUpdateLabel", typeof(System.String), false, false, false, true,  20, 2147483647, 0, 0);
		}
		/// <summary>Inits DeploymentRequirementEntity's FieldInfo objects</summary>
		private void InitDeploymentRequirementEntityInfos()
		{
			// DeploymentRequirementEntity registers eleven fields at indexes 0 to 10. DeploymentId
			// is its only foreign key.
			base.AddElementFieldInfo("DeploymentRequirementEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "DeploymentId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// EntityId is a non-nullable Int32 and RecordId a non-nullable Guid. Neither is
			// flagged as a foreign key.
			base.AddElementFieldInfo("DeploymentRequirementEntity", "EntityId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "RecordId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			// IsOptional and IsPrerequisite are non-nullable Booleans.
			base.AddElementFieldInfo("DeploymentRequirementEntity", "IsOptional", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "IsPrerequisite", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("DeploymentRequirementEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits DeplPermissionEntity's FieldInfo objects</summary>
		private void InitDeplPermissionEntityInfos()
		{
			// DeplPermissionEntity registers ten fields at indexes 0 to 9. Its key is spelled
			// "Id", and DeploymentId is its only foreign key.
			base.AddElementFieldInfo("DeplPermissionEntity", "Id", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// PermissionTypeId is a non-nullable Int32.
			base.AddElementFieldInfo("DeplPermissionEntity", "PermissionTypeId", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("DeplPermissionEntity", "DeploymentId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// CodeName is a non-nullable string and Description a nullable one; both allow up to
			// 100 characters.
			base.AddElementFieldInfo("DeplPermissionEntity", "CodeName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "Description", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("DeplPermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FieldEntity's FieldInfo objects</summary>
		private void InitFieldEntityInfos()
		{
			// FieldEntity registers thirty-seven fields at indexes 0 to 36. Object_ID is a
			// non-nullable foreign key and LookupDisplayId a nullable one.
			base.AddElementFieldInfo("FieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// FieldTypeID is a non-nullable Int32.
			base.AddElementFieldInfo("FieldEntity", "FieldTypeID", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// RelationObjectID is a nullable Guid with the foreign key flag false. RelationName is
			// a nullable string of up to 50 characters.
			base.AddElementFieldInfo("FieldEntity", "RelationObjectID", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "RelationName", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			// DisplayName and CodeName are non-nullable strings of up to 100 characters.
			base.AddElementFieldInfo("FieldEntity", "DisplayName", typeof(System.String), false, false, false, false,  6, 100, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "CodeName", typeof(System.String), false, false, false, false,  7, 100, 0, 0);
			// MaxLength and DecimalPlaces are nullable Int32 data columns of the entity. They are
			// separate from the maximum length and scale arguments of this call, which are 0 here.
			base.AddElementFieldInfo("FieldEntity", "MaxLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "DecimalPlaces", typeof(System.Nullable<System.Int32>), false, false, false, true,  9, 0, 0, 10);
			// Description allows up to 400 characters and DefaultValue up to 4000; both are
			// nullable.
			base.AddElementFieldInfo("FieldEntity", "Description", typeof(System.String), false, false, false, true,  10, 400, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "DefaultValue", typeof(System.String), false, false, false, true,  11, 4000, 0, 0);
			// IsSystemField through CanSearch, at indexes 12 to 16, are five non-nullable
			// Booleans.
			base.AddElementFieldInfo("FieldEntity", "IsSystemField", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "IsNullable", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "CanSearch", typeof(System.Boolean), false, false, false, false,  16, 0, 0, 0);
			// ColumnNumber, VisibleLines, AutoNumStart and DisplayFormat are nullable Int32
			// values. IsUnique and SortPickList are nullable Booleans.
			base.AddElementFieldInfo("FieldEntity", "ColumnNumber", typeof(System.Nullable<System.Int32>), false, false, false, true,  17, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "IsUnique", typeof(System.Nullable<System.Boolean>), false, false, false, true,  18, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "SortPickList", typeof(System.Nullable<System.Boolean>), false, false, false, true,  19, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "VisibleLines", typeof(System.Nullable<System.Int32>), false, false, false, true,  20, 0, 0, 10);
			// AutoNumFormat and FormulaDataType are nullable strings of up to 50 characters.
			base.AddElementFieldInfo("FieldEntity", "AutoNumFormat", typeof(System.String), false, false, false, true,  21, 50, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "AutoNumStart", typeof(System.Nullable<System.Int32>), false, false, false, true,  22, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "FormulaDataType", typeof(System.String), false, false, false, true,  23, 50, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "DisplayFormat", typeof(System.Nullable<System.Int32>), false, false, false, true,  24, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  26, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  27, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  28, 0, 0, 0);
			// IsPlugin and IsFieldMap are non-nullable Booleans, while AddressHideCountry is a
			// nullable one.
			base.AddElementFieldInfo("FieldEntity", "IsPlugin", typeof(System.Boolean), false, false, false, false,  29, 0, 0, 0);
			// LookupDisplayId is a Nullable<Guid> flagged as a foreign key, so a field may have no
			// lookup display set.
			base.AddElementFieldInfo("FieldEntity", "LookupDisplayId", typeof(System.Nullable<System.Guid>), false, true, false, true,  30, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "IsFieldMap", typeof(System.Boolean), false, false, false, false,  31, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "AddressHideCountry", typeof(System.Nullable<System.Boolean>), false, false, false, true,  32, 0, 0, 0);
			// SyncType is a non-nullable Int32 registered just before RowVersion.
			base.AddElementFieldInfo("FieldEntity", "SyncType", typeof(System.Int32), false, false, false, false,  33, 0, 0, 10);
			// RowVersion sits at index 34. PicklistType (a nullable Int32) and
			// IsRequiredForPageLayout (a non-nullable Boolean) follow at indexes 35 and 36.
			base.AddElementFieldInfo("FieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  34, 0, 0, 0);
			base.AddElementFieldInfo("FieldEntity", "PicklistType", typeof(System.Nullable<System.Int32>), false, false, false, true,  35, 0, 0, 10);
			base.AddElementFieldInfo("FieldEntity", "IsRequiredForPageLayout", typeof(System.Boolean), false, false, false, false,  36, 0, 0, 0);
		}
		/// <summary>Inits FieldAutoNumberEntity's FieldInfo objects</summary>
		private void InitFieldAutoNumberEntityInfos()
		{
			// FieldAutoNumberEntity registers four fields at indexes 0 to 3. Its key ID is a
			// read-only Int32, FieldId is its foreign key, and ModifiedDate is its only audit
			// field.
			base.AddElementFieldInfo("FieldAutoNumberEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("FieldAutoNumberEntity", "FieldId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// NextSequenceNumber is a non-nullable Int32 with precision 10. It is not flagged
			// read-only, so it can be written like any ordinary field.
			base.AddElementFieldInfo("FieldAutoNumberEntity", "NextSequenceNumber", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("FieldAutoNumberEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
		}
		/// <summary>Inits FieldDependencyEntity's FieldInfo objects</summary>
		private void InitFieldDependencyEntityInfos()
		{
			// FieldDependencyEntity registers ten fields at indexes 0 to 9. It is keyed by ID and
			// carries two non-nullable foreign keys, ControlFieldID and DependentFieldID.
			base.AddElementFieldInfo("FieldDependencyEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "ControlFieldID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "DependentFieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// DependentType is a non-nullable Int32.
			base.AddElementFieldInfo("FieldDependencyEntity", "DependentType", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("FieldDependencyEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			// ClientID is registered last, at index 9, after RowVersion.
			base.AddElementFieldInfo("FieldDependencyEntity", "ClientID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FieldDependencyValuesEntity's FieldInfo objects</summary>
		private void InitFieldDependencyValuesEntityInfos()
		{
			// FieldDependencyValuesEntity registers six fields at indexes 0 to 5.
			// FieldDependencyID and ControlFieldListValueID are non-nullable foreign keys.
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "FieldDependencyID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "ControlFieldListValueID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// DependentFieldListValues is a non-nullable Byte[] with a maximum length of 7500 and
			// is not read-only. The other Byte[] field here, RowVersion, has length 0 and is
			// read-only.
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "DependentFieldListValues", typeof(System.Byte[]), false, false, false, false,  3, 7500, 0, 0);
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldDependencyValuesEntity", "ClientID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary>Inits FieldListValueEntity's FieldInfo objects</summary>
		private void InitFieldListValueEntityInfos()
		{
			// FieldListValueEntity registers twelve fields at indexes 0 to 11. FieldID is its only
			// foreign key.
			base.AddElementFieldInfo("FieldListValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "FieldID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// ListValue is a non-nullable string of up to 100 characters. ListOrder is a
			// non-nullable Int32.
			base.AddElementFieldInfo("FieldListValueEntity", "ListValue", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "ListOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("FieldListValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FieldListValueEntity", "ClientID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			// IconNumber (a nullable Int32) and IsSystem (a nullable Boolean) come after ClientID,
			// at indexes 10 and 11.
			base.AddElementFieldInfo("FieldListValueEntity", "IconNumber", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			base.AddElementFieldInfo("FieldListValueEntity", "IsSystem", typeof(System.Nullable<System.Boolean>), false, false, false, true,  11, 0, 0, 0);
		}
		/// <summary>Inits FieldMappingEntity's FieldInfo objects</summary>
		private void InitFieldMappingEntityInfos()
		{
			// FieldMappingEntity registers six fields at indexes 0 to 5. ServiceFieldId and
			// CustomFieldId are non-nullable foreign keys, and CreatedDate is the only audit
			// field.
			base.AddElementFieldInfo("FieldMappingEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldMappingEntity", "ServiceFieldId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FieldMappingEntity", "CustomFieldId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FieldMappingEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("FieldMappingEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldMappingEntity", "ClientID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary>Inits FieldParentInfoEntity's FieldInfo objects</summary>
		private void InitFieldParentInfoEntityInfos()
		{
			// FieldParentInfoEntity registers eight fields at indexes 0 to 7 and has no foreign
			// keys.
			base.AddElementFieldInfo("FieldParentInfoEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentInfoEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// StepsToParent is an Int16 with precision 5, compared with precision 10 for the Int32
			// columns.
			base.AddElementFieldInfo("FieldParentInfoEntity", "StepsToParent", typeof(System.Int16), false, false, false, false,  2, 0, 0, 5);
			base.AddElementFieldInfo("FieldParentInfoEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentInfoEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentInfoEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentInfoEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentInfoEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}
		/// <summary>Inits FieldParentPathEntity's FieldInfo objects</summary>
		private void InitFieldParentPathEntityInfos()
		{
			// FieldParentPathEntity registers eight fields at indexes 0 to 7. It has four
			// non-nullable foreign keys: FieldParentID, FieldID, Object_ID and ParentObjectID.
			base.AddElementFieldInfo("FieldParentPathEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentPathEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentPathEntity", "FieldParentID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentPathEntity", "FieldID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentPathEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldParentPathEntity", "ParentObjectID", typeof(System.Guid), false, true, false, false,  5, 0, 0, 0);
			// StepNumber is a non-nullable Int16 with precision 5. The entity registers no audit
			// fields.
			base.AddElementFieldInfo("FieldParentPathEntity", "StepNumber", typeof(System.Int16), false, false, false, false,  6, 0, 0, 5);
			base.AddElementFieldInfo("FieldParentPathEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}
		/// <summary>Inits FieldProfilePermissionEntity's FieldInfo objects</summary>
		private void InitFieldProfilePermissionEntityInfos()
		{
			// FieldProfilePermissionEntity registers ten fields at indexes 0 to 9. It has no
			// ClientID, and FieldID and ProfileID are non-nullable foreign keys.
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "FieldID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "Visible", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			// ReadOnly is a Boolean data column registered with isReadOnly false, so the column's
			// name has no link to the metadata flag.
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "ReadOnly", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FieldProfilePermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FilterEntity's FieldInfo objects</summary>
		private void InitFilterEntityInfos()
		{
			// FilterEntity registers seventeen fields at indexes 0 to 16. Object_ID is its only
			// foreign key.
			base.AddElementFieldInfo("FilterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// ClientID is a Nullable<Guid> here, whereas most entities in this file register a
			// non-nullable ClientID.
			base.AddElementFieldInfo("FilterEntity", "ClientID", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// AdvanceFilter is a nullable string of up to 100 characters. AdvancedJoin and
			// AdvancedWhere, after RowVersion, allow up to 1000 each.
			base.AddElementFieldInfo("FilterEntity", "AdvanceFilter", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			// IsSystemFilter, IsShared and UseLocationFilter are non-nullable Booleans. FilterType
			// is a non-nullable Int32.
			base.AddElementFieldInfo("FilterEntity", "IsSystemFilter", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "IsShared", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "UseLocationFilter", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "FilterType", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			// CreatedByUserID is at index 9 and CreatedDate at index 10, the reverse of the
			// date-first order used by most entities.
			base.AddElementFieldInfo("FilterEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "AdvancedJoin", typeof(System.String), false, false, false, true,  14, 1000, 0, 0);
			base.AddElementFieldInfo("FilterEntity", "AdvancedWhere", typeof(System.String), false, false, false, true,  15, 1000, 0, 0);
			// TimeZone is a nullable string of up to 50 characters here. LocationEntity,
			// SignupEntity and UserEntity register TimeZone as a nullable Int32.
			base.AddElementFieldInfo("FilterEntity", "TimeZone", typeof(System.String), false, false, false, true,  16, 50, 0, 0);
		}
		/// <summary>Inits FilterFieldEntity's FieldInfo objects</summary>
		private void InitFilterFieldEntityInfos()
		{
			// FilterFieldEntity registers sixteen fields at indexes 0 to 15. It has four foreign
			// keys: FilterID and FieldID are non-nullable, and RelatedFieldId and
			// FieldParentInfoId are nullable.
			base.AddElementFieldInfo("FilterFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "FilterID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// OperatorID and FilterOrder are non-nullable Int32 values. FilterValue is a
			// non-nullable string of up to 1024 characters.
			base.AddElementFieldInfo("FilterFieldEntity", "OperatorID", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("FilterFieldEntity", "FilterValue", typeof(System.String), false, false, false, false,  5, 1024, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "FilterOrder", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			// Adjustable is a nullable Boolean.
			base.AddElementFieldInfo("FilterFieldEntity", "Adjustable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  13, 0, 0, 0);
			// RelationName is a nullable string of up to 100 characters, compared with 50 for the
			// same-named field in FieldEntity.
			base.AddElementFieldInfo("FilterFieldEntity", "RelationName", typeof(System.String), false, false, false, true,  14, 100, 0, 0);
			base.AddElementFieldInfo("FilterFieldEntity", "FieldParentInfoId", typeof(System.Nullable<System.Guid>), false, true, false, true,  15, 0, 0, 0);
		}
		/// <summary>Inits FilterProfileEntity's FieldInfo objects</summary>
		private void InitFilterProfileEntityInfos()
		{
			// FilterProfileEntity registers six fields at indexes 0 to 5. FilterID and ProfileID
			// are non-nullable foreign keys, and CreatedDate is the only audit field.
			base.AddElementFieldInfo("FilterProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FilterProfileEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FilterProfileEntity", "FilterID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FilterProfileEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("FilterProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FilterProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  5, 0, 0, 0);
		}
		/// <summary>Inits FolderEntity's FieldInfo objects</summary>
		private void InitFolderEntityInfos()
		{
			// FolderEntity registers eleven fields at indexes 0 to 10 and has no foreign keys.
			// RecordName is a non-nullable string of up to 100 characters.
			base.AddElementFieldInfo("FolderEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "RecordName", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// ParentFolderID, OwnerUserID and OwnerLocationID are nullable Guids with the foreign
			// key flag false.
			base.AddElementFieldInfo("FolderEntity", "ParentFolderID", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "OwnerUserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "OwnerLocationID", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FolderEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits FolderProfilePermissionEntity's FieldInfo objects</summary>
		private void InitFolderProfilePermissionEntityInfos()
		{
			// FolderProfilePermissionEntity registers eleven fields at indexes 0 to 10. FolderID
			// and ProfileID are non-nullable foreign keys.
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "FolderID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// Visible and FullAccess are non-nullable Booleans.
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "Visible", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "FullAccess", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FolderProfilePermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits FormEntity's FieldInfo objects</summary>
		private void InitFormEntityInfos()
		{
			// FormEntity registers twelve fields at indexes 0 to 11. Its ClientID is a
			// Nullable<Guid>, and Object_ID is its only foreign key.
			base.AddElementFieldInfo("FormEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "ClientID", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("FormEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// IsDefault is a non-nullable Boolean. ShowTabsInline and IsMemberDefault come after
			// RowVersion, at indexes 10 and 11.
			base.AddElementFieldInfo("FormEntity", "IsDefault", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "ShowTabsInline", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("FormEntity", "IsMemberDefault", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
		}
		/// <summary>Inits FormButtonEntity's FieldInfo objects</summary>
		private void InitFormButtonEntityInfos()
		{
			// FormButtonEntity registers ten fields at indexes 0 to 9. FormId and ButtonId are
			// non-nullable foreign keys.
			base.AddElementFieldInfo("FormButtonEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "FormId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "ButtonId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// ColumnNumber is a non-nullable Int32.
			base.AddElementFieldInfo("FormButtonEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("FormButtonEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FormButtonEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FormObjectTabEntity's FieldInfo objects</summary>
		private void InitFormObjectTabEntityInfos()
		{
			// FormObjectTabEntity registers ten fields at indexes 0 to 9 and has no audit fields.
			// It has four foreign keys: FormID and RelatedObject_ID are non-nullable, and
			// RelatedFormId and RelatedFieldId are nullable.
			base.AddElementFieldInfo("FormObjectTabEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "FormID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "RelatedObject_ID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "RelatedFormId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// SortOrder is a non-nullable Int32 here, while the same-named field in
			// FormTabFieldEntity is nullable.
			base.AddElementFieldInfo("FormObjectTabEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			// IncludeInSummary is a non-nullable Boolean. CanCollapsed is a nullable Boolean.
			base.AddElementFieldInfo("FormObjectTabEntity", "IncludeInSummary", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "CanCollapsed", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  8, 0, 0, 0);
			base.AddElementFieldInfo("FormObjectTabEntity", "ClientID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FormTabFieldEntity's FieldInfo objects</summary>
		private void InitFormTabFieldEntityInfos()
		{
			// FormTabFieldEntity registers ten fields at indexes 0 to 9. FormObjectTabID and
			// FieldID are non-nullable foreign keys.
			base.AddElementFieldInfo("FormTabFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "FormObjectTabID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// FieldOrder is a non-nullable Int32. IsSortField and IncludeInSummary are
			// non-nullable Booleans.
			base.AddElementFieldInfo("FormTabFieldEntity", "FieldOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("FormTabFieldEntity", "IsSortField", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			// SortDirection is a nullable string with a maximum length of 1. SortOrder, just
			// before it, is a nullable Int32.
			base.AddElementFieldInfo("FormTabFieldEntity", "SortDirection", typeof(System.String), false, false, false, true,  6, 1, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "IncludeInSummary", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FormTabFieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}
		/// <summary>Inits FunctionEntity's FieldInfo objects</summary>
		private void InitFunctionEntityInfos()
		{
			// FunctionEntity registers fourteen fields at indexes 0 to 13. It has no RowVersion,
			// so none of its fields is read-only, and CreatedDate is its only audit field.
			base.AddElementFieldInfo("FunctionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// ServiceId and AddInID, registered further down, are Nullable<Guid> foreign keys.
			base.AddElementFieldInfo("FunctionEntity", "ServiceId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "Name", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			// Number, RunTiming and FunctionType are non-nullable Int32 values.
			base.AddElementFieldInfo("FunctionEntity", "Number", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("FunctionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "RunTiming", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("FunctionEntity", "FunctionType", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			// IsButton, IsMultiSelect, IsWorkflow and IsGlobalMenu are four non-nullable Booleans,
			// at indexes 8 to 11.
			base.AddElementFieldInfo("FunctionEntity", "IsButton", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "IsMultiSelect", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "IsWorkflow", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "IsGlobalMenu", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("FunctionEntity", "AddInID", typeof(System.Nullable<System.Guid>), false, true, false, true,  12, 0, 0, 0);
			// CodeName is nullable here and allows up to 100 characters. In FieldEntity and
			// PermissionEntity, CodeName is registered as non-nullable.
			base.AddElementFieldInfo("FunctionEntity", "CodeName", typeof(System.String), false, false, false, true,  13, 100, 0, 0);
		}
		/// <summary>Inits FunctionObjectEntity's FieldInfo objects</summary>
		private void InitFunctionObjectEntityInfos()
		{
			// FunctionObjectEntity registers six fields at indexes 0 to 5. FunctionID is its only
			// foreign key.
			base.AddElementFieldInfo("FunctionObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FunctionObjectEntity", "FunctionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// Object_ID is a non-nullable Guid with the foreign key flag false, unlike Object_ID
			// in FieldEntity and FormEntity.
			base.AddElementFieldInfo("FunctionObjectEntity", "Object_ID", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("FunctionObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("FunctionObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("FunctionObjectEntity", "ClientID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary>Inits FunctionParameterEntity's FieldInfo objects</summary>
		private void InitFunctionParameterEntityInfos()
		{
			// FunctionParameterEntity registers six fields at indexes 0 to 5. It has no
			// RowVersion, and FunctionId is its only foreign key.
			base.AddElementFieldInfo("FunctionParameterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("FunctionParameterEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("FunctionParameterEntity", "FunctionId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// FieldTypeId and DisplayOrder are non-nullable Int32 values, and CreatedDate is the
			// only audit field.
			base.AddElementFieldInfo("FunctionParameterEntity", "FieldTypeId", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("FunctionParameterEntity", "DisplayOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("FunctionParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary>Inits LocationEntity's FieldInfo objects</summary>
		private void InitLocationEntityInfos()
		{
			// LocationEntity registers twenty-six fields at indexes 0 to 25. It has two foreign
			// keys: Address, a nullable Guid, and OrganizationID, a non-nullable one.
			base.AddElementFieldInfo("LocationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Number is a non-nullable Int32 that is not flagged read-only here, unlike Number in
			// OrganizationEntity.
			base.AddElementFieldInfo("LocationEntity", "Number", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			// ParentID and RegionID are nullable plain Guids, and OwnerUserID is a non-nullable
			// plain Guid.
			base.AddElementFieldInfo("LocationEntity", "ParentID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "RegionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "OwnerUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			// Name is a non-nullable string of up to 50 characters.
			base.AddElementFieldInfo("LocationEntity", "Name", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			// Phone and Fax allow up to 30 characters, Email and Website up to 100, and
			// Description up to 1000; all are nullable.
			base.AddElementFieldInfo("LocationEntity", "Phone", typeof(System.String), false, false, false, true,  6, 30, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Fax", typeof(System.String), false, false, false, true,  7, 30, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Email", typeof(System.String), false, false, false, true,  8, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Website", typeof(System.String), false, false, false, true,  9, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Description", typeof(System.String), false, false, false, true,  10, 1000, 0, 0);
			// LocationLicenses, UserLicenses and LanguageID are non-nullable Int32 values.
			base.AddElementFieldInfo("LocationEntity", "LocationLicenses", typeof(System.Int32), false, false, false, false,  11, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "UserLicenses", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "LanguageID", typeof(System.Int32), false, false, false, false,  13, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  18, 0, 0, 0);
			// Active is a non-nullable Boolean registered after RowVersion.
			base.AddElementFieldInfo("LocationEntity", "Active", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			// Address is registered under the name "Address" rather than with an ID suffix. It is
			// a nullable Guid flagged as a foreign key.
			base.AddElementFieldInfo("LocationEntity", "Address", typeof(System.Nullable<System.Guid>), false, true, false, true,  20, 0, 0, 0);
			// PrimaryCurrency and TimeZone are nullable Int32 values.
			base.AddElementFieldInfo("LocationEntity", "PrimaryCurrency", typeof(System.Nullable<System.Int32>), false, false, false, true,  21, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "TimeZone", typeof(System.Nullable<System.Int32>), false, false, false, true,  22, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "OrganizationID", typeof(System.Guid), false, true, false, false,  23, 0, 0, 0);
			// PortalDomainKey is a nullable string of up to 100 characters. SiteSkinId is a
			// nullable plain Guid.
			base.AddElementFieldInfo("LocationEntity", "PortalDomainKey", typeof(System.String), false, false, false, true,  24, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "SiteSkinId", typeof(System.Nullable<System.Guid>), false, false, false, true,  25, 0, 0, 0);
		}
		/// <summary>Inits MenuEntity's FieldInfo objects</summary>
		private void InitMenuEntityInfos()
		{
			// MenuEntity registers eleven fields at indexes 0 to 10. DisplayName is a non-nullable
			// string of up to 100 characters.
			base.AddElementFieldInfo("MenuEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "DisplayName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// SortOrder is a non-nullable Int32.
			base.AddElementFieldInfo("MenuEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// ParentMenuID is the only foreign key and is nullable.
			base.AddElementFieldInfo("MenuEntity", "ParentMenuID", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			// IsSystem is a nullable Boolean. ClientID comes last at index 10.
			base.AddElementFieldInfo("MenuEntity", "IsSystem", typeof(System.Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "ClientID", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
		}
		/// <summary>Inits MenuActionEntity's FieldInfo objects</summary>
		private void InitMenuActionEntityInfos()
		{
			// MenuActionEntity registers twelve fields at indexes 0 to 11. DisplayName is a
			// non-nullable string of up to 100 characters.
			base.AddElementFieldInfo("MenuActionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "DisplayName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  6, 0, 0, 0);
			// MenuID is a non-nullable foreign key and FunctionID a nullable one. RunOrder,
			// between them, is a non-nullable Int32.
			base.AddElementFieldInfo("MenuActionEntity", "MenuID", typeof(System.Guid), false, true, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "RunOrder", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("MenuActionEntity", "FunctionID", typeof(System.Nullable<System.Guid>), false, true, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "IsSystem", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
		}
		/// <summary>Inits MultiLookupEntity's FieldInfo objects</summary>
		private void InitMultiLookupEntityInfos()
		{
			// MultiLookupEntity registers twelve fields at indexes 0 to 11. BaseObjectID is its
			// only foreign key.
			base.AddElementFieldInfo("MultiLookupEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "BaseObjectID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// LookupObjectID, JoinObjectID, JoinBaseFieldID and JoinLookupFieldID are non-nullable
			// Guids with the foreign key flag false.
			base.AddElementFieldInfo("MultiLookupEntity", "LookupObjectID", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinObjectID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinBaseFieldID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinLookupFieldID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
		}
		/// <summary>Inits ObjectEntity's FieldInfo objects</summary>
		private void InitObjectEntityInfos()
		{
			// ObjectEntity registers thirty-two fields at indexes 0 to 31. ServiceId is a
			// non-nullable foreign key and ObjectSharingId a nullable one.
			base.AddElementFieldInfo("ObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// Name and PluralName are non-nullable strings of up to 100 characters. Description is
			// nullable and allows up to 500.
			base.AddElementFieldInfo("ObjectEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "PluralName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "Description", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			// SchemaName (up to 50) and TableName (up to 100) are non-nullable strings.
			base.AddElementFieldInfo("ObjectEntity", "SchemaName", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "TableName", typeof(System.String), false, false, false, false,  6, 100, 0, 0);
			// Number, ObjectType and AccessLevel are non-nullable Int32 values.
			base.AddElementFieldInfo("ObjectEntity", "Number", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "ServiceId", typeof(System.Guid), false, true, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ObjectType", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "AccessLevel", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "IsDeployed", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			// AutoNumFormat (a nullable string of up to 50) and AutoNumStart (a nullable Int32)
			// have the same names and sizes as in FieldEntity.
			base.AddElementFieldInfo("ObjectEntity", "AutoNumFormat", typeof(System.String), false, false, false, true,  12, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "AutoNumStart", typeof(System.Nullable<System.Int32>), false, false, false, true,  13, 0, 0, 10);
			// EnableReports, EnableTrackAct, AllowCustomFields, EnableTemplating, EnableCloning
			// and EnableImportExport are non-nullable Booleans.
			base.AddElementFieldInfo("ObjectEntity", "EnableReports", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableTrackAct", typeof(System.Boolean), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "AllowCustomFields", typeof(System.Boolean), false, false, false, false,  16, 0, 0, 0);
			// Color and ImgResName are nullable strings of up to 50 characters.
			base.AddElementFieldInfo("ObjectEntity", "Color", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ImgResName", typeof(System.String), false, false, false, true,  18, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableTemplating", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableCloning", typeof(System.Boolean), false, false, false, false,  20, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ObjectSharingId", typeof(System.Nullable<System.Guid>), false, true, false, true,  21, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableImportExport", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  23, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  24, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  26, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  27, 0, 0, 0);
			// After RowVersion come AllowOnlyOneRecord (a nullable Boolean), ClientTableName (a
			// nullable string of up to 100), EnableSocialSharing and IsPage.
			base.AddElementFieldInfo("ObjectEntity", "AllowOnlyOneRecord", typeof(System.Nullable<System.Boolean>), false, false, false, true,  28, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ClientTableName", typeof(System.String), false, false, false, true,  29, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableSocialSharing", typeof(System.Boolean), false, false, false, false,  30, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "IsPage", typeof(System.Boolean), false, false, false, false,  31, 0, 0, 0);
		}
		/// <summary>Inits ObjectSharingEntity's FieldInfo objects</summary>
		private void InitObjectSharingEntityInfos()
		{
			// ObjectSharingEntity registers twelve fields at indexes 0 to 11 and has no foreign
			// keys.
			base.AddElementFieldInfo("ObjectSharingEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// SharingPermission, CrossLocationSharing and DefaultOwnerType are non-nullable Int32
			// values, as is ChangingOwnership at index 11. DefaultOwnerId is a nullable Guid.
			base.AddElementFieldInfo("ObjectSharingEntity", "SharingPermission", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("ObjectSharingEntity", "CrossLocationSharing", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("ObjectSharingEntity", "DefaultOwnerId", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "DefaultOwnerType", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ObjectSharingEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ClientID", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ChangingOwnership", typeof(System.Int32), false, false, false, false,  11, 0, 0, 10);
		}
		/// <summary>Inits OrganizationEntity's FieldInfo objects</summary>
		private void InitOrganizationEntityInfos()
		{
			// OrganizationEntity registers forty-three fields at indexes 0 to 42. AddressID is its
			// only foreign key and is nullable.
			base.AddElementFieldInfo("OrganizationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// OrganizationType is a nullable string of up to 100 characters, while Name is
			// non-nullable with the same cap.
			base.AddElementFieldInfo("OrganizationEntity", "OrganizationType", typeof(System.String), false, false, false, true,  1, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// Number is an Int32 passed with isReadOnly true, even though it is not the primary
			// key. ID, the key, is a writable Guid.
			base.AddElementFieldInfo("OrganizationEntity", "Number", typeof(System.Int32), false, false, true, false,  3, 0, 0, 10);
			// DBManagerId and LanguageId are non-nullable Int32 values. DatabaseName is a
			// non-nullable string of up to 50 characters.
			base.AddElementFieldInfo("OrganizationEntity", "DBManagerId", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "DatabaseName", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "LanguageId", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			// Phone and Fax allow up to 30 characters, Email up to 100, and Description up to 500;
			// all are nullable.
			base.AddElementFieldInfo("OrganizationEntity", "Phone", typeof(System.String), false, false, false, true,  7, 30, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Fax", typeof(System.String), false, false, false, true,  8, 30, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Email", typeof(System.String), false, false, false, true,  9, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Description", typeof(System.String), false, false, false, true,  10, 500, 0, 0);
			// LicenseId is a nullable Guid. SyncInterval, Owner and RemindSignUp are nullable
			// Int32 values, and IsBetaTester is a nullable Boolean.
			base.AddElementFieldInfo("OrganizationEntity", "LicenseId", typeof(System.Nullable<System.Guid>), false, false, false, true,  11, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "SyncInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "IsBetaTester", typeof(System.Nullable<System.Boolean>), false, false, false, true,  13, 0, 0, 0);
			// IPAddress is a nullable string of up to 50 characters.
			base.AddElementFieldInfo("OrganizationEntity", "IPAddress", typeof(System.String), false, false, false, true,  14, 50, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Owner", typeof(System.Nullable<System.Int32>), false, false, false, true,  15, 0, 0, 10);
			// ExpiryDate, LastSyncDateTime, DeletedDate and LastLoginDate are nullable DateTime
			// values.
			base.AddElementFieldInfo("OrganizationEntity", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  16, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "RemindSignUp", typeof(System.Nullable<System.Int32>), false, false, false, true,  17, 0, 0, 10);
			// CreationType is a non-nullable Int32.
			base.AddElementFieldInfo("OrganizationEntity", "CreationType", typeof(System.Int32), false, false, false, false,  18, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  20, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  21, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  23, 0, 0, 0);
			// LocaleId is a non-nullable Guid here, whereas UserEntity registers it as nullable.
			// IsActive is a non-nullable Boolean.
			base.AddElementFieldInfo("OrganizationEntity", "LocaleId", typeof(System.Guid), false, false, false, false,  24, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "LastSyncDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  26, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Website", typeof(System.String), false, false, false, true,  27, 500, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "DeletedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  28, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "AddressID", typeof(System.Nullable<System.Guid>), false, true, false, true,  29, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "LastLoginDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  30, 0, 0, 0);
			// TotalLogins is a non-nullable Int32.
			base.AddElementFieldInfo("OrganizationEntity", "TotalLogins", typeof(System.Int32), false, false, false, false,  31, 0, 0, 10);
			// HomePageHTML, MemberPageHTML and PublicPageHTML, plus FooterHtml, are nullable
			// strings with a maximum length of Int32.MaxValue.
			base.AddElementFieldInfo("OrganizationEntity", "HomePageHTML", typeof(System.String), false, false, false, true,  32, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "MemberPageHTML", typeof(System.String), false, false, false, true,  33, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "PublicPageHTML", typeof(System.String), false, false, false, true,  34, 2147483647, 0, 0);
			// PortalSubdomain and DomainName are nullable strings of up to 100 characters.
			base.AddElementFieldInfo("OrganizationEntity", "PortalSubdomain", typeof(System.String), false, false, false, true,  35, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "FooterHtml", typeof(System.String), false, false, false, true,  36, 2147483647, 0, 0);
			// BlockExternalAccess is a nullable Boolean, while EnableSocialSite is non-nullable.
			base.AddElementFieldInfo("OrganizationEntity", "BlockExternalAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  37, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "EnableSocialSite", typeof(System.Boolean), false, false, false, false,  38, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "DomainName", typeof(System.String), false, false, false, true,  39, 100, 0, 0);
			// FBAppId allows up to 20 characters, and FBAPIKey and FBAppSecret up to 32; all three
			// are nullable strings.
			base.AddElementFieldInfo("OrganizationEntity", "FBAppId", typeof(System.String), false, false, false, true,  40, 20, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "FBAPIKey", typeof(System.String), false, false, false, true,  41, 32, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "FBAppSecret", typeof(System.String), false, false, false, true,  42, 32, 0, 0);
		}
		/// <summary>Inits PermissionEntity's FieldInfo objects</summary>
		private void InitPermissionEntityInfos()
		{
			// PermissionEntity registers twelve fields at indexes 0 to 11. ServiceID is its only
			// foreign key and is non-nullable.
			base.AddElementFieldInfo("PermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// PermissionTypeID is a non-nullable Int32. CodeName is non-nullable and Description
			// nullable; both allow up to 100 characters.
			base.AddElementFieldInfo("PermissionEntity", "PermissionTypeID", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("PermissionEntity", "ServiceID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "CodeName", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "Description", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// CreatedByUserID and ModifiedByUserID are Nullable<Guid> here, while the two audit
			// dates stay non-nullable.
			base.AddElementFieldInfo("PermissionEntity", "CreatedByUserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "ModifiedByUserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
			// ApplyToOwnerOrAdmin is a non-nullable Boolean registered after RowVersion.
			base.AddElementFieldInfo("PermissionEntity", "ApplyToOwnerOrAdmin", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
		}
		/// <summary>Inits PluginEntity's FieldInfo objects</summary>
		private void InitPluginEntityInfos()
		{
			// PluginEntity registers eleven fields at indexes 0 to 10. DeploymentId is a
			// non-nullable foreign key, whereas the same-named field in AddInEntity is nullable.
			base.AddElementFieldInfo("PluginEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Name (up to 100), LatestVersion (up to 50), Author (up to 100) and Filename (up to
			// 50) are all non-nullable strings.
			base.AddElementFieldInfo("PluginEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "DeploymentId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "LatestVersion", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "Author", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "Filename", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("PluginEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits ProfileEntity's FieldInfo objects</summary>
		private void InitProfileEntityInfos()
		{
			// ProfileEntity registers thirteen fields at indexes 0 to 12 and has no foreign keys.
			// Name is a non-nullable string of up to 128 characters.
			base.AddElementFieldInfo("ProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "Name", typeof(System.String), false, false, false, false,  2, 128, 0, 0);
			// ParentProfileID is a nullable Guid with the foreign key flag false.
			base.AddElementFieldInfo("ProfileEntity", "ParentProfileID", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			// ProfileTypeID is a non-nullable Int32. InheritPermissions is a non-nullable Boolean.
			base.AddElementFieldInfo("ProfileEntity", "ProfileTypeID", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ProfileEntity", "InheritPermissions", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
			// OwnerRegionID and OwnerLocationID are nullable Guids registered after RowVersion, at
			// indexes 11 and 12.
			base.AddElementFieldInfo("ProfileEntity", "OwnerRegionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  11, 0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "OwnerLocationID", typeof(System.Nullable<System.Guid>), false, false, false, true,  12, 0, 0, 0);
		}
		/// <summary>Inits ProfileFormEntity's FieldInfo objects</summary>
		private void InitProfileFormEntityInfos()
		{
			// ProfileFormEntity registers nine fields at indexes 0 to 8. ProfileID and FormID are
			// non-nullable foreign keys.
			base.AddElementFieldInfo("ProfileFormEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "FormID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		/// <summary>Inits ProfilePermissionEntity's FieldInfo objects</summary>
		private void InitProfilePermissionEntityInfos()
		{
			// ProfilePermissionEntity registers ten fields at indexes 0 to 9. ProfileID and
			// PermissionID are non-nullable foreign keys.
			base.AddElementFieldInfo("ProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "PermissionID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// BitMask is a non-nullable Int32 with precision 10. Only its type and size are
			// registered here, with nothing about individual bits.
			base.AddElementFieldInfo("ProfilePermissionEntity", "BitMask", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits ReportEntity's FieldInfo objects</summary>
		private void InitReportEntityInfos()
		{
			// ReportEntity registers seventeen fields at indexes 0 to 16. FilterID and FolderID
			// are non-nullable foreign keys.
			base.AddElementFieldInfo("ReportEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// RecordName is a non-nullable string of up to 100 characters. Type is a non-nullable
			// Int32.
			base.AddElementFieldInfo("ReportEntity", "RecordName", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "Type", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("ReportEntity", "FilterID", typeof(System.Guid), false, true, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "FolderID", typeof(System.Guid), false, true, false, false,  5, 0, 0, 0);
			// ShowDetails is a nullable Boolean. ShowHeader and ShowGridLines are non-nullable.
			base.AddElementFieldInfo("ReportEntity", "ShowDetails", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ShowHeader", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ShowGridLines", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			// GrandTotalPosition is an Int16 with precision 5.
			base.AddElementFieldInfo("ReportEntity", "GrandTotalPosition", typeof(System.Int16), false, false, false, false,  9, 0, 0, 5);
			// Description is nullable and allows up to 200 characters, as does PlugInName, which
			// is appended after RowVersion.
			base.AddElementFieldInfo("ReportEntity", "Description", typeof(System.String), false, false, false, true,  10, 200, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "PlugInName", typeof(System.String), false, false, false, true,  16, 200, 0, 0);
		}
		/// <summary>Inits ReportFieldEntity's FieldInfo objects</summary>
		private void InitReportFieldEntityInfos()
		{
			// ReportFieldEntity registers seventeen fields at indexes 0 to 16. It has four foreign
			// keys: ReportID and FieldID are non-nullable, and RelatedFieldId and
			// FieldParentInfoId are nullable.
			base.AddElementFieldInfo("ReportFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ReportID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// FieldUsage is a non-nullable Int32. FieldOrder, GroupOrder, GroupDatesBy and
			// SummaryBitMask are nullable Int32 values.
			base.AddElementFieldInfo("ReportFieldEntity", "FieldUsage", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "GroupOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "GroupDatesBy", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "SummaryBitMask", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			// SortDirection is a nullable string with a maximum length of 1, as in
			// FormTabFieldEntity.
			base.AddElementFieldInfo("ReportFieldEntity", "SortDirection", typeof(System.String), false, false, false, true,  9, 1, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			// Here RowVersion is read-only and also passed with isNullable true. The other
			// RowVersion registrations in this file pass false for nullable.
			base.AddElementFieldInfo("ReportFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, true,  14, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  15, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldParentInfoId", typeof(System.Nullable<System.Guid>), false, true, false, true,  16, 0, 0, 0);
		}
		/// <summary>Inits RuleEntity's FieldInfo objects</summary>
		private void InitRuleEntityInfos()
		{
			// RuleEntity registers eleven fields at indexes 0 to 10. WorkFlowID is a non-nullable
			// foreign key and FilterId a nullable one.
			base.AddElementFieldInfo("RuleEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "WorkFlowID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "FilterId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// SeqOrder is a non-nullable Int32. Name is a non-nullable string of up to 100
			// characters.
			base.AddElementFieldInfo("RuleEntity", "SeqOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("RuleEntity", "Name", typeof(System.String), false, false, false, false,  5, 100, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits SectionEntity's FieldInfo objects</summary>
		private void InitSectionEntityInfos()
		{
			// SectionEntity registers eighteen fields at indexes 0 to 17. Its ClientID is
			// nullable, and FormID is its only foreign key.
			base.AddElementFieldInfo("SectionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ClientID", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "FormID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// NumColumns is a non-nullable Int32. NumRows and SplitOffset are nullable Int32
			// values.
			base.AddElementFieldInfo("SectionEntity", "NumColumns", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "NumRows", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "SplitOffset", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			// DisplayNameOnDetail and DisplayNameOnEdit are non-nullable Booleans. DisplayOrder
			// and SectionType are non-nullable Int32 values, and Expandable is a nullable Boolean.
			base.AddElementFieldInfo("SectionEntity", "DisplayNameOnDetail", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "DisplayNameOnEdit", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "DisplayOrder", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "Expandable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "SectionType", typeof(System.Int32), false, false, false, false,  11, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  16, 0, 0, 0);
			// ExpandedByDefault is a nullable Boolean registered after RowVersion.
			base.AddElementFieldInfo("SectionEntity", "ExpandedByDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  17, 0, 0, 0);
		}
		/// <summary>Inits SectionChartEntity's FieldInfo objects</summary>
		private void InitSectionChartEntityInfos()
		{
			// SectionChartEntity registers eleven fields at indexes 0 to 10. SectionId and ChartId
			// are non-nullable foreign keys.
			base.AddElementFieldInfo("SectionChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "SectionId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ChartId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// RowNumber comes before ColumnNumber here, the reverse of DashboardChartEntity's
			// order, so the indexes of the two position fields differ between the two entities.
			base.AddElementFieldInfo("SectionChartEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionChartEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("SectionChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Inits SectionFieldEntity's FieldInfo objects</summary>
		private void InitSectionFieldEntityInfos()
		{
			// SectionFieldEntity registers fifteen fields at indexes 0 to 14. SectionID and
			// FieldID are non-nullable foreign keys, and RelatedFieldId is a nullable one.
			base.AddElementFieldInfo("SectionFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "SectionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// ColumnNumber and RowNumber are non-nullable Int32 values. IsRequired, IsReadOnly and
			// IsInSummary are non-nullable Booleans that do not affect the isReadOnly flag.
			base.AddElementFieldInfo("SectionFieldEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("SectionFieldEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionFieldEntity", "IsRequired", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "IsInSummary", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  13, 0, 0, 0);
			// ClientID comes last at index 14, after RelatedFieldId.
			base.AddElementFieldInfo("SectionFieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
		}
		/// <summary>Inits SectionLookupEntity's FieldInfo objects</summary>
		private void InitSectionLookupEntityInfos()
		{
			// SectionLookupEntity registers fourteen fields at indexes 0 to 13. SectionID,
			// MultiLookupID and JoinViewID are all non-nullable foreign keys.
			base.AddElementFieldInfo("SectionLookupEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "SectionID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "MultiLookupID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "JoinViewID", typeof(System.Guid), false, true, false, false,  4, 0, 0, 0);
			// RowNumber, ColumnNumber, MaxSelectedItems and DisplayColumns are non-nullable Int32
			// values.
			base.AddElementFieldInfo("SectionLookupEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "MaxSelectedItems", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "DisplayColumns", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  13, 0, 0, 0);
		}
		/// <summary>Inits ServiceEntity's FieldInfo objects</summary>
		private void InitServiceEntityInfos()
		{
			// ServiceEntity registers nineteen fields at indexes 0 to 18. Its key is spelled "Id",
			// and OrganizationId is its only foreign key.
			base.AddElementFieldInfo("ServiceEntity", "Id", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// CodeName and Name are non-nullable strings of up to 50 characters. Description is
			// nullable and allows up to 1000.
			base.AddElementFieldInfo("ServiceEntity", "CodeName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "Name", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "Description", typeof(System.String), false, false, false, true,  3, 1000, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "OrganizationId", typeof(System.Guid), false, true, false, false,  4, 0, 0, 0);
			// IsManaged and IsNative are non-nullable Booleans.
			base.AddElementFieldInfo("ServiceEntity", "IsManaged", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "IsNative", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
			// HelpID is a nullable Int32. URL allows up to 300 characters, Email and DeveloperName
			// up to 100, Pricing up to 500 and IconName up to 100; all are nullable.
			base.AddElementFieldInfo("ServiceEntity", "HelpID", typeof(System.Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			base.AddElementFieldInfo("ServiceEntity", "URL", typeof(System.String), false, false, false, true,  13, 300, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "Email", typeof(System.String), false, false, false, true,  14, 100, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "DeveloperName", typeof(System.String), false, false, false, true,  15, 100, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "Pricing", typeof(System.String), false, false, false, true,  16, 500, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "IconName", typeof(System.String), false, false, false, true,  17, 100, 0, 0);
			// EnableSync is a non-nullable Boolean at index 18, the last of this entity.
			base.AddElementFieldInfo("ServiceEntity", "EnableSync", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
		}
		/// <summary>Inits ServiceCategoryEntity's FieldInfo objects</summary>
		private void InitServiceCategoryEntityInfos()
		{
			// ServiceCategoryEntity registers three fields at indexes 0 to 2: the key Id and two
			// non-nullable foreign keys, ServiceId and CategoryId. It has no audit fields and no
			// RowVersion.
			base.AddElementFieldInfo("ServiceCategoryEntity", "Id", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ServiceCategoryEntity", "ServiceId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ServiceCategoryEntity", "CategoryId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
		}
		/// <summary>Inits SignupEntity's FieldInfo objects</summary>
		private void InitSignupEntityInfos()
		{
			// SignupEntity registers twenty-two fields at indexes 0 to 21. It has no foreign keys
			// and no RowVersion, so none of its fields is read-only.
			base.AddElementFieldInfo("SignupEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Among this entity's strings, only Email, three lines down, is non-nullable. All
			// strings here allow up to 100 characters except ConfirmationCode, which allows 50.
			base.AddElementFieldInfo("SignupEntity", "FirstName", typeof(System.String), false, false, false, true,  1, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "LastName", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "Phone", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "Email", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "Website", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "CompanyName", typeof(System.String), false, false, false, true,  6, 100, 0, 0);
			// StateId and CountryId are nullable Int32 values, as is TimeZone at index 20.
			base.AddElementFieldInfo("SignupEntity", "StateId", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("SignupEntity", "CountryId", typeof(System.Nullable<System.Int32>), false, false, false, true,  8, 0, 0, 10);
			base.AddElementFieldInfo("SignupEntity", "Username", typeof(System.String), false, false, false, true,  9, 100, 0, 0);
			// Password is nullable here, whereas UserEntity registers Password as non-nullable.
			base.AddElementFieldInfo("SignupEntity", "Password", typeof(System.String), false, false, false, true,  10, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "OrganizationName", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "OrganizationType", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "ConfirmationCode", typeof(System.String), false, false, false, true,  13, 50, 0, 0);
			// CreatedDate and ModifiedDate are non-nullable. No user audit fields are registered.
			base.AddElementFieldInfo("SignupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			// TemplateDatabaseID, DefaultThemeID and OrganizationID are nullable plain Guids.
			// ConfirmedDate is a nullable DateTime.
			base.AddElementFieldInfo("SignupEntity", "TemplateDatabaseID", typeof(System.Nullable<System.Guid>), false, false, false, true,  16, 0, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "ConfirmedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  17, 0, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "DefaultThemeID", typeof(System.Nullable<System.Guid>), false, false, false, true,  18, 0, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "OrganizationID", typeof(System.Nullable<System.Guid>), false, false, false, true,  19, 0, 0, 0);
			base.AddElementFieldInfo("SignupEntity", "TimeZone", typeof(System.Nullable<System.Int32>), false, false, false, true,  20, 0, 0, 10);
			base.AddElementFieldInfo("SignupEntity", "PortalSubdomain", typeof(System.String), false, false, false, true,  21, 100, 0, 0);
		}
		/// <summary>Inits SubscriberEntity's FieldInfo objects</summary>
		private void InitSubscriberEntityInfos()
		{
			// SubscriberEntity registers seven fields at indexes 0 to 6. OrganizationId and
			// DeploymentId are non-nullable foreign keys, and there is no RowVersion.
			base.AddElementFieldInfo("SubscriberEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "OrganizationId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "DeploymentId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SubscriberEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}
		/// <summary>Inits TemplateEntity's FieldInfo objects</summary>
		private void InitTemplateEntityInfos()
		{
			// TemplateEntity registers twelve fields at indexes 0 to 11. ObjectId is its only
			// foreign key.
			base.AddElementFieldInfo("TemplateEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ObjectId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// TypeCode is an Int16 with precision 5. IsSystem is a non-nullable Boolean.
			// Description is nullable and allows up to 200 characters.
			base.AddElementFieldInfo("TemplateEntity", "TypeCode", typeof(System.Int16), false, false, false, false,  4, 0, 0, 5);
			base.AddElementFieldInfo("TemplateEntity", "IsSystem", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "Description", typeof(System.String), false, false, false, true,  6, 200, 0, 0);
			// CreatedByUserId precedes CreatedDate here, as it does in the other Template...
			// entities and in ViewEntity.
			base.AddElementFieldInfo("TemplateEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
		}
		/// <summary>Inits TemplateProfileEntity's FieldInfo objects</summary>
		private void InitTemplateProfileEntityInfos()
		{
			// TemplateProfileEntity registers nine fields at indexes 0 to 8. TemplateId and
			// ProfileId are non-nullable foreign keys.
			base.AddElementFieldInfo("TemplateProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ProfileId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		/// <summary>Inits TemplateValueEntity's FieldInfo objects</summary>
		private void InitTemplateValueEntityInfos()
		{
			// TemplateValueEntity registers ten fields at indexes 0 to 9. TemplateId and FieldId
			// are non-nullable foreign keys.
			base.AddElementFieldInfo("TemplateValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "FieldId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// Value is a nullable Byte[] with a maximum length of Int32.MaxValue. It is not
			// read-only, unlike the RowVersion Byte[] below it.
			base.AddElementFieldInfo("TemplateValueEntity", "Value", typeof(System.Byte[]), false, false, false, true,  4, 2147483647, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits TemplateValueTagEntity's FieldInfo objects</summary>
		private void InitTemplateValueTagEntityInfos()
		{
			// TemplateValueTagEntity registers ten fields at indexes 0 to 9. TemplateValueId is
			// its only foreign key.
			base.AddElementFieldInfo("TemplateValueTagEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "TemplateValueId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// TemplateTagId is a non-nullable Guid with the foreign key flag false. TagOrder is a
			// non-nullable Int32.
			base.AddElementFieldInfo("TemplateValueTagEntity", "TemplateTagId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "TagOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("TemplateValueTagEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits TemplateValueTagParameterEntity's FieldInfo objects</summary>
		private void InitTemplateValueTagParameterEntityInfos()
		{
			// TemplateValueTagParameterEntity registers ten fields at indexes 0 to 9.
			// TemplateValueTagId is its only foreign key.
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "TemplateValueTagId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Value is a non-nullable string of up to 100 characters. ValueOrder is a non-nullable
			// Int32.
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "Value", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ValueOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		/// <summary>Inits UserEntity's FieldInfo objects</summary>
		private void InitUserEntityInfos()
		{
			// UserEntity registers fifty-four fields at indexes 0 to 53, the most of any entity
			// here. OrganizationId, a nullable Guid, is its only foreign key.
			base.AddElementFieldInfo("UserEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Username and Password are non-nullable strings of up to 100 characters.
			// TemporaryPassword is nullable with the same cap.
			base.AddElementFieldInfo("UserEntity", "Username", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Password", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "TemporaryPassword", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "OrganizationId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// RoleId and ThemeId are nullable plain Guids. LanguageID, CountryID and TimeZone are
			// nullable Int32 values.
			base.AddElementFieldInfo("UserEntity", "RoleId", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "LanguageID", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			base.AddElementFieldInfo("UserEntity", "CountryID", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("UserEntity", "ThemeId", typeof(System.Nullable<System.Guid>), false, false, false, true,  8, 0, 0, 0);
			// DateFormat and TimeFormat are nullable strings of up to 50 characters.
			base.AddElementFieldInfo("UserEntity", "DateFormat", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			base.AddElementFieldInfo("UserEntity", "TimeFormat", typeof(System.String), false, false, false, true,  10, 50, 0, 0);
			base.AddElementFieldInfo("UserEntity", "TimeZone", typeof(System.Nullable<System.Int32>), false, false, false, true,  11, 0, 0, 10);
			// Active and DisplayReleaseNotes are non-nullable Booleans. IsLocked is a nullable
			// Boolean, and LockDateTime is a nullable DateTime.
			base.AddElementFieldInfo("UserEntity", "Active", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "IsLocked", typeof(System.Nullable<System.Boolean>), false, false, false, true,  13, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "DisplayReleaseNotes", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "LockDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  15, 0, 0, 0);
			// SecurityQuestion allows up to 100 characters and Answer up to 50; both are nullable.
			base.AddElementFieldInfo("UserEntity", "SecurityQuestion", typeof(System.String), false, false, false, true,  16, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Answer", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			// LastPasswordChangeDate is a non-nullable DateTime, unlike LockDateTime above it.
			base.AddElementFieldInfo("UserEntity", "LastPasswordChangeDate", typeof(System.DateTime), false, false, false, false,  18, 0, 0, 0);
			// LastReportFolderID is a nullable Guid with the foreign key flag false.
			base.AddElementFieldInfo("UserEntity", "LastReportFolderID", typeof(System.Nullable<System.Guid>), false, false, false, true,  19, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  20, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  21, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  23, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  24, 0, 0, 0);
			// BackgroundImage is a nullable string with a maximum length of Int32.MaxValue.
			// BackgroundImageName allows up to 255 characters.
			base.AddElementFieldInfo("UserEntity", "BackgroundImage", typeof(System.String), false, false, false, true,  25, 2147483647, 0, 0);
			base.AddElementFieldInfo("UserEntity", "BackgroundImageName", typeof(System.String), false, false, false, true,  26, 255, 0, 0);
			// BackgroundImageTransparency is a Nullable<Decimal> with scale 2 and precision 18: 18
			// digits in total, 2 of them after the point. For example, 0.75 fits, and the largest
			// value has 16 digits before the point.
			base.AddElementFieldInfo("UserEntity", "BackgroundImageTransparency", typeof(System.Nullable<System.Decimal>), false, false, false, true,  27, 0, 2, 18);
			// EnableAnimation and EnableSound are nullable Booleans. BackgroundSetting, after
			// them, is a nullable string of up to 15 characters.
			base.AddElementFieldInfo("UserEntity", "EnableAnimation", typeof(System.Nullable<System.Boolean>), false, false, false, true,  28, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "EnableSound", typeof(System.Nullable<System.Boolean>), false, false, false, true,  29, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "BackgroundSetting", typeof(System.String), false, false, false, true,  30, 15, 0, 0);
			// LocationID is a nullable plain Guid.
			base.AddElementFieldInfo("UserEntity", "LocationID", typeof(System.Nullable<System.Guid>), false, false, false, true,  31, 0, 0, 0);
			// FirstName, MiddleName and NickName are nullable strings of up to 50 characters,
			// while LastName is non-nullable with the same cap.
			base.AddElementFieldInfo("UserEntity", "FirstName", typeof(System.String), false, false, false, true,  32, 50, 0, 0);
			base.AddElementFieldInfo("UserEntity", "MiddleName", typeof(System.String), false, false, false, true,  33, 50, 0, 0);
			base.AddElementFieldInfo("UserEntity", "LastName", typeof(System.String), false, false, false, false,  34, 50, 0, 0);
			base.AddElementFieldInfo("UserEntity", "NickName", typeof(System.String), false, false, false, true,  35, 50, 0, 0);
			// GenderCode and PreferredContactMethodCode are nullable Int32 values.
			base.AddElementFieldInfo("UserEntity", "GenderCode", typeof(System.Nullable<System.Int32>), false, false, false, true,  36, 0, 0, 10);
			// JobTitle, Company, Department and Division are nullable strings of up to 100
			// characters.
			base.AddElementFieldInfo("UserEntity", "JobTitle", typeof(System.String), false, false, false, true,  37, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Company", typeof(System.String), false, false, false, true,  38, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Department", typeof(System.String), false, false, false, true,  39, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Division", typeof(System.String), false, false, false, true,  40, 100, 0, 0);
			// HomePhone, WorkPhone, MobilePhone and FaxNumber are nullable strings of up to 30
			// characters. Email allows up to 100.
			base.AddElementFieldInfo("UserEntity", "HomePhone", typeof(System.String), false, false, false, true,  41, 30, 0, 0);
			base.AddElementFieldInfo("UserEntity", "WorkPhone", typeof(System.String), false, false, false, true,  42, 30, 0, 0);
			base.AddElementFieldInfo("UserEntity", "MobilePhone", typeof(System.String), false, false, false, true,  43, 30, 0, 0);
			base.AddElementFieldInfo("UserEntity", "FaxNumber", typeof(System.String), false, false, false, true,  44, 30, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Email", typeof(System.String), false, false, false, true,  45, 100, 0, 0);
			base.AddElementFieldInfo("UserEntity", "PreferredContactMethodCode", typeof(System.Nullable<System.Int32>), false, false, false, true,  46, 0, 0, 10);
			// WebsiteURL allows up to 200 characters, and Picture up to 50. Birthdate is a
			// nullable DateTime.
			base.AddElementFieldInfo("UserEntity", "WebsiteURL", typeof(System.String), false, false, false, true,  47, 200, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Birthdate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  48, 0, 0, 0);
			base.AddElementFieldInfo("UserEntity", "Picture", typeof(System.String), false, false, false, true,  49, 50, 0, 0);
			// FullName is a nullable string of up to 101 characters and is passed with isReadOnly
			// true. It is the only string field in this file registered as read-only.
			base.AddElementFieldInfo("UserEntity", "FullName", typeof(System.String), false, false, true, true,  50, 101, 0, 0);
			// LocaleId is a nullable Guid here, whereas OrganizationEntity registers it as
			// non-nullable.
			base.AddElementFieldInfo("UserEntity", "LocaleId", typeof(System.Nullable<System.Guid>), false, false, false, true,  51, 0, 0, 0);
			// ViewedReleaseNotesVersion and ThirdPartUid are nullable strings of up to 255
			// characters, at indexes 52 and 53.
			base.AddElementFieldInfo("UserEntity", "ViewedReleaseNotesVersion", typeof(System.String), false, false, false, true,  52, 255, 0, 0);
			base.AddElementFieldInfo("UserEntity", "ThirdPartUid", typeof(System.String), false, false, false, true,  53, 255, 0, 0);
		}
		/// <summary>Inits ViewEntity's FieldInfo objects</summary>
		private void InitViewEntityInfos()
		{
			// ViewEntity registers eleven fields at indexes 0 to 10. FilterID is its only foreign
			// key and is non-nullable.
			base.AddElementFieldInfo("ViewEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "FilterID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// IsShared is a non-nullable Boolean. CreatedByUserID precedes CreatedDate here.
			base.AddElementFieldInfo("ViewEntity", "IsShared", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ViewEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
			// ViewType is a non-nullable Int32 at index 10, after RowVersion.
			base.AddElementFieldInfo("ViewEntity", "ViewType", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
		}
		/// <summary>Inits ViewFieldEntity's FieldInfo objects</summary>
		private void InitViewFieldEntityInfos()
		{
			// ViewFieldEntity registers fifteen fields at indexes 0 to 14. ViewID and FieldID are
			// non-nullable foreign keys, and RelatedFieldId and FieldParentInfoId are nullable
			// ones.
			base.AddElementFieldInfo("ViewFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "ViewID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			// FieldOrder is an Int16 with precision 5 here, while the same-named field in
			// FormTabFieldEntity is an Int32.
			base.AddElementFieldInfo("ViewFieldEntity", "FieldOrder", typeof(System.Int16), false, false, false, false,  4, 0, 0, 5);
			// SortDirection is a nullable string and Type a non-nullable string, both with a
			// maximum length of 1.
			base.AddElementFieldInfo("ViewFieldEntity", "SortDirection", typeof(System.String), false, false, false, true,  5, 1, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "Type", typeof(System.String), false, false, false, false,  6, 1, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ViewFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  12, 0, 0, 0);
			// Width is a nullable Int32 registered between the two nullable foreign keys.
			base.AddElementFieldInfo("ViewFieldEntity", "Width", typeof(System.Nullable<System.Int32>), false, false, false, true,  13, 0, 0, 10);
			base.AddElementFieldInfo("ViewFieldEntity", "FieldParentInfoId", typeof(System.Nullable<System.Guid>), false, true, false, true,  14, 0, 0, 0);
		}
		/// <summary>Inits ViewProfileEntity's FieldInfo objects</summary>
		private void InitViewProfileEntityInfos()
		{
			// ViewProfileEntity registers six fields at indexes 0 to 5. ViewID and ProfileID are
			// non-nullable foreign keys, and CreatedDate is the only audit field.
			base.AddElementFieldInfo("ViewProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ViewProfileEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ViewProfileEntity", "ViewID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ViewProfileEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ViewProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ViewProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  5, 0, 0, 0);
		}
		/// <summary>Inits WorkFlowEntity's FieldInfo objects</summary>
		private void InitWorkFlowEntityInfos()
		{
			// WorkFlowEntity registers twenty-three fields at indexes 0 to 22. Object_Id is its
			// only foreign key and is non-nullable.
			base.AddElementFieldInfo("WorkFlowEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "ClientID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Name is a non-nullable string of up to 100 characters. BusinessProcessId is a
			// nullable plain Guid.
			base.AddElementFieldInfo("WorkFlowEntity", "Name", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "BusinessProcessId", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			// IsSystem through Active, at indexes 5 to 12, are eight non-nullable Booleans,
			// including the trigger fields OnInsert through OnCustomButtonClick.
			base.AddElementFieldInfo("WorkFlowEntity", "IsSystem", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "OnInsert", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "OnUpdate", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "OnDelete", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "OnCriteriaMeet", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "OnCustomButtonClick", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			// Frequency is registered as a Boolean, while Frequency2 at index 21 is a non-nullable
			// Int32.
			base.AddElementFieldInfo("WorkFlowEntity", "Frequency", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "Active", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			// LastTriggered is a nullable DateTime. Description is nullable and allows up to 400
			// characters.
			base.AddElementFieldInfo("WorkFlowEntity", "LastTriggered", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "Description", typeof(System.String), false, false, false, true,  14, 400, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  17, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  18, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  19, 0, 0, 0);
			// OnTime, Frequency2 and IsSynchronous come after RowVersion, taking indexes 20 to 22.
			base.AddElementFieldInfo("WorkFlowEntity", "OnTime", typeof(System.Boolean), false, false, false, false,  20, 0, 0, 0);
			base.AddElementFieldInfo("WorkFlowEntity", "Frequency2", typeof(System.Int32), false, false, false, false,  21, 0, 0, 10);
			base.AddElementFieldInfo("WorkFlowEntity", "IsSynchronous", typeof(System.Boolean), false, false, false, false,  22, 0, 0, 0);
		}
	}
}
