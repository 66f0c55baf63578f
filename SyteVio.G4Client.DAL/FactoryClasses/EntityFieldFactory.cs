using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class to produce EntityField objects runtime for DQE queries, runtime sorting and runtime grouping clauses.</summary>
	public class EntityFieldFactory
	{
		/// <summary>
		/// The constructor is private and every member is static, so the class is only a holder for
		/// the Create overloads and is never instantiated.
		/// </summary>
		private EntityFieldFactory()
		{
		}

		/// <summary>Create a EntityField object which represents a field of the AccessLogEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AccessLogFieldIndex fieldIndex)
		{
			// Each overload casts its enum to int and uses that number as the position of the
			// field within the named entity. The enum order and the provider's field order for
			// that entity must stay in step: if a member is inserted or reordered in only one of
			// them, the same call quietly returns a different column. For example, an enum member
			// with value 3 always selects the fourth field registered for "AccessLogEntity".
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AccessLogEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AccountEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AccountFieldIndex fieldIndex)
		{
			// The entity name literal must match the name under which the provider registered the
			// entity, including case. Pairing AccountFieldIndex with any other literal would still
			// compile but would resolve its index against the wrong entity's field list.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AccountEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ActionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ActionFieldIndex fieldIndex)
		{
			// A new EntityField2 is built on every call, so callers can set an alias, expression
			// or aggregate on the result for one filter, sort or group clause without affecting
			// fields returned by other calls.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ActionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ActionFunctionValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ActionFunctionValueFieldIndex fieldIndex)
		{
			// The enum type picks the overload at compile time, so an
			// ActionFunctionValueFieldIndex can only ever be looked up against
			// "ActionFunctionValueEntity". Keep that pairing when adding or renaming entities.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ActionFunctionValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ActionParameterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ActionParameterFieldIndex fieldIndex)
		{
			// An int cast to the enum type still binds to this overload at compile time. If that
			// int is outside the entity's field range, any failure comes from the provider lookup,
			// not from this method.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ActionParameterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AddInEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AddInFieldIndex fieldIndex)
		{
			// The provider is fetched through its singleton on every call rather than held in a
			// field, so every overload reads the same shared field metadata.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AddInEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AddressEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AddressFieldIndex fieldIndex)
		{
			// The literal must be updated together with the enum and the provider registration if
			// the entity is ever renamed. Nothing here ties the string to the enum type.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AddressEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ApplicationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ApplicationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ApplicationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ApplicationObjectEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ApplicationObjectFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ApplicationObjectEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ApplicationProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ApplicationProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ApplicationProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AuditEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AuditFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AuditEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AuditArchiveEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AuditArchiveFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AuditArchiveEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AuditExemptionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AuditExemptionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AuditExemptionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the BaseTableEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(BaseTableFieldIndex fieldIndex)
		{
			// The entity name ends in "TableEntity", but it is looked up exactly like every other
			// entity name; no table-specific handling happens here.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BaseTableEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the BusinessProcessEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(BusinessProcessFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BusinessProcessEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the BusinessProcessHistoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(BusinessProcessHistoryFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BusinessProcessHistoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ButtonEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ButtonFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ButtonEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ButtonFunctionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ButtonFunctionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ButtonFunctionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ButtonFunctionValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ButtonFunctionValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ButtonFunctionValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the CategoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(CategoryFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CategoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ChartEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ChartFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ChartEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ComponentEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ComponentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ComponentEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ComponentParameterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ComponentParameterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ComponentParameterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ComponentProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ComponentProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ComponentProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ContactEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ContactFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ContactEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ContactCategoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ContactCategoryFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ContactCategoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DashboardEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DashboardFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DashboardEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DashboardChartEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DashboardChartFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DashboardChartEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DataChangeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DataChangeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DataChangeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DataChangeOfflineEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DataChangeOfflineFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DataChangeOfflineEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DataChangeOffline_OfflineDBEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DataChangeOffline_OfflineDBFieldIndex fieldIndex)
		{
			// The underscore is part of the registered entity name and must be kept exactly as
			// written for the lookup to match.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DataChangeOffline_OfflineDBEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeletedRecurReminderEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeletedRecurReminderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeletedRecurReminderEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeleteOccurrenceEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeleteOccurrenceFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeleteOccurrenceEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeploymentAddInEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeploymentAddInFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeploymentAddInEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the EventResourceSetupEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(EventResourceSetupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("EventResourceSetupEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FacebookPageSyncEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FacebookPageSyncFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FacebookPageSyncEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldFieldIndex fieldIndex)
		{
			// The enum is FieldFieldIndex because the entity itself is named FieldEntity. The
			// doubled word is intended, and the literal stays "FieldEntity".
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldAutoNumberEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldAutoNumberFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldAutoNumberEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldDependencyEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldDependencyFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldDependencyEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldDependencyValuesEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldDependencyValuesFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldDependencyValuesEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldListValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldListValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldListValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldMappingEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldMappingFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldMappingEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldParentInfoEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldParentInfoFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldParentInfoEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldParentPathEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldParentPathFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldParentPathEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldProfilePermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldProfilePermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldProfilePermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldTriggerFunctionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldTriggerFunctionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldTriggerFunctionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldTypeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FieldTypeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FilterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FilterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FilterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FilterFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FilterFieldFieldIndex fieldIndex)
		{
			// This is the FilterField entity, distinct from "FilterEntity" above. The two enums
			// are unrelated, so the same index number selects different fields in each.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FilterFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FilterProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FilterProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FilterProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FolderEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FolderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FolderEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FolderProfilePermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FolderProfilePermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FolderProfilePermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FormEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FormFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FormEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FormButtonEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FormButtonFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FormButtonEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FormObjectTabEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FormObjectTabFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FormObjectTabEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FormTabFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FormTabFieldFieldIndex fieldIndex)
		{
			// FormTabFieldFieldIndex belongs to "FormTabFieldEntity". The trailing "Field" in the
			// entity name is part of the name, not the field suffix.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FormTabFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FunctionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FunctionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FunctionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FunctionObjectEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FunctionObjectFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FunctionObjectEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FunctionParameterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FunctionParameterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FunctionParameterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the HomePageEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(HomePageFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("HomePageEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the HomePageComponentEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(HomePageComponentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("HomePageComponentEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the HomePageComponentValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(HomePageComponentValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("HomePageComponentValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ImportFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ImportFieldFieldIndex fieldIndex)
		{
			// "ImportFieldEntity" keeps its own Field suffix; the lookup name is the entity name
			// plus "Entity", not the enum name.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ImportFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ImportFilterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ImportFilterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ImportFilterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ImportMapEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ImportMapFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ImportMapEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ImportTranslationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ImportTranslationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ImportTranslationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the LocationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(LocationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the MenuEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(MenuFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the MenuActionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(MenuActionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuActionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the MultiLookupEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(MultiLookupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MultiLookupEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ObjectEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ObjectFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ObjectEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ObjectSharingEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ObjectSharingFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ObjectSharingEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the OfflineDBEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(OfflineDBFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OfflineDBEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the OpenTabEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(OpenTabFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OpenTabEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the OpportunityEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(OpportunityFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OpportunityEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the OrganizationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(OrganizationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrganizationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PasswordHistoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PasswordHistoryFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PasswordHistoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PermissionTypeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PermissionTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PermissionTypeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PlannerEmailEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PlannerEmailFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PlannerEmailEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PlannerObjectEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PlannerObjectFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PlannerObjectEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PlannerReminderEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PlannerReminderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PlannerReminderEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileAccessDateEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileAccessDateFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileAccessDateEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileAccessIPEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileAccessIPFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileAccessIPEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileAccessTimeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileAccessTimeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileAccessTimeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileFormEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileFormFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileFormEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfilePermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfilePermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfilePermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RecurrenceEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RecurrenceFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RecurrenceEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RecycleBinEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RecycleBinFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RecycleBinEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RegionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RegionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RegionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ReminderEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ReminderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReminderEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ReportEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ReportFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ReportFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ReportFieldFieldIndex fieldIndex)
		{
			// ReportFieldFieldIndex maps to "ReportFieldEntity", not "ReportEntity". Mixing the
			// two would give a valid-looking field from the wrong entity.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RoleEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RoleFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RoleEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RoleLocationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RoleLocationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RoleLocationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the RuleEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(RuleFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RuleEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SectionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SectionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SectionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SectionChartEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SectionChartFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SectionChartEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SectionFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SectionFieldFieldIndex fieldIndex)
		{
			// SectionFieldFieldIndex maps to "SectionFieldEntity", following the same pattern as
			// the other entities whose names end in Field.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SectionFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SectionLookupEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SectionLookupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SectionLookupEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ServiceEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ServiceFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ServiceEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SetupEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SetupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SetupEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SharingRuleEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SharingRuleFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SharingRuleEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SharingRuleProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SharingRuleProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SharingRuleProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SignupOptionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SignupOptionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SignupOptionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SignupOptionValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SignupOptionValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SignupOptionValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SkinEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SkinFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SkinEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SMTPAccountEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SMTPAccountFieldIndex fieldIndex)
		{
			// The casing "SMTPAccountEntity" differs from "SmtpServerEntity" below. Each literal
			// must match its own registration exactly, so do not normalise one to match the other.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SMTPAccountEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SmtpServerEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SmtpServerFieldIndex fieldIndex)
		{
			// "SmtpServerEntity" uses mixed case, unlike "SMTPAccountEntity" above; both spellings
			// must match the provider's registered names.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SmtpServerEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TaskObjectEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TaskObjectFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TaskObjectEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateTagEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateTagFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateTagEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateTagFieldTypeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateTagFieldTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateTagFieldTypeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateTagParamEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateTagParamFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateTagParamEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateValueTagEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateValueTagFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateValueTagEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the TemplateValueTagParameterEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(TemplateValueTagParameterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateValueTagParameterEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ThemeEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ThemeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ThemeEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ThemeSkinEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ThemeSkinFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ThemeSkinEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ThemeSkinFieldValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ThemeSkinFieldValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ThemeSkinFieldValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ThemeTemplateEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ThemeTemplateFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ThemeTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ThemeTemplateFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ThemeTemplateFieldFieldIndex fieldIndex)
		{
			// ThemeTemplateFieldFieldIndex maps to "ThemeTemplateFieldEntity", a separate entity
			// from "ThemeTemplateEntity" with its own field indices.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ThemeTemplateFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserChartDockEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserChartDockFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserChartDockEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserLocationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserLocationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserLocationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserMemberEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserMemberFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserMemberEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserPermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserPermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserPermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the UserProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ViewEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ViewFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ViewFieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ViewFieldFieldIndex fieldIndex)
		{
			// ViewFieldFieldIndex pairs with "ViewFieldEntity"; the index numbers are independent
			// of those of "ViewEntity".
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ViewProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ViewProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ViewUserDefaultEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ViewUserDefaultFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewUserDefaultEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the WorkFlowEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(WorkFlowFieldIndex fieldIndex)
		{
			// The capital F in "WorkFlowEntity" is part of the registered name.
			// "WorkflowErrorOccuranceEntity" below uses a lower-case f, and each must stay as
			// registered.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkFlowEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the WorkflowErrorOccuranceEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(WorkflowErrorOccuranceFieldIndex fieldIndex)
		{
			// The spelling of this entity name must be kept as written, because it has to equal
			// the registered name character for character.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkflowErrorOccuranceEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the WorkFlowHistoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(WorkFlowHistoryFieldIndex fieldIndex)
		{
			// "WorkFlowHistoryEntity" uses the capital F, like "WorkFlowEntity" and unlike
			// "WorkflowErrorOccuranceEntity".
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkFlowHistoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object for the field with the name specified</summary>
		/// <param name="objectName">The entityname where the field is located</param>
		/// <param name="fieldName">The name of the field for which to create the field object</param>
		/// <returns>A newly created IEntityField object</returns>
		public static IEntityField2 Create(string objectName, string fieldName)
		{
			// The name-based overload has no compile-time check: both strings are passed straight
			// to the provider, so a misspelled entity or field name is only found at run time. The
			// entity name takes the same form as the literals in the typed overloads above, for
			// example "ContactEntity" rather than "Contact". Prefer a typed overload whenever the
			// entity is known at compile time.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
	}
}
