using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.FactoryClasses
{
	/// <summary>Factory class to produce EntityField objects runtime for DQE queries, runtime sorting and runtime grouping clauses.</summary>
	public class EntityFieldFactory
	{
		/// <summary>Private CTor, no instantiation possible.</summary>
		private EntityFieldFactory()
		{
		}

		/// <summary>Create a EntityField object which represents a field of the ActionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ActionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ActionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ActionFunctionValueEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ActionFunctionValueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ActionFunctionValueEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AddInEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AddInFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AddInEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the AddressEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(AddressFieldIndex fieldIndex)
		{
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

		/// <summary>Create a EntityField object which represents a field of the DataChange_ServiceEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DataChange_ServiceFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DataChange_ServiceEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeplObjectSyncEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeplObjectSyncFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeplObjectSyncEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeploymentEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeploymentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeploymentEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeploymentRequirementEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeploymentRequirementFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeploymentRequirementEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the DeplPermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(DeplPermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeplPermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the FieldEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(FieldFieldIndex fieldIndex)
		{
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

		/// <summary>Create a EntityField object which represents a field of the OrganizationEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(OrganizationFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrganizationEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PermissionEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PermissionFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PermissionEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the PluginEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(PluginFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PluginEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProfileEntity", (int)fieldIndex));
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
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportFieldEntity", (int)fieldIndex));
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

		/// <summary>Create a EntityField object which represents a field of the ServiceCategoryEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ServiceCategoryFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ServiceCategoryEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SignupEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SignupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SignupEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the SubscriberEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(SubscriberFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SubscriberEntity", (int)fieldIndex));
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

		/// <summary>Create a EntityField object which represents a field of the UserEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(UserFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserEntity", (int)fieldIndex));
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
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewFieldEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the ViewProfileEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(ViewProfileFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ViewProfileEntity", (int)fieldIndex));
		}

		/// <summary>Create a EntityField object which represents a field of the WorkFlowEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>Newly created EntityField object</returns>
		public static IEntityField2 Create(WorkFlowFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkFlowEntity", (int)fieldIndex));
		}

	}
}
