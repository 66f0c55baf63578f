/*
 * Turns an EntityType value into the IEntityFields2 object that describes that entity's fields at
 * runtime. CreateEntityFieldsObject gets the shared inheritance and field-info providers, then
 * uses a switch to pick the entity's name string and asks the field provider for that name's
 * fields. ServiceCategoryEntity.CreateFields is one caller: its parameterless, validator and Guid
 * constructors pass the result to InitClassEmpty, which stores it as the entity's Fields before
 * the Id value is set. The class has only static members and a private constructor, so it is used
 * without creating an instance.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.FactoryClasses
{
	/// <summary>Factory class for IEntityFields2 instances of the entity types of this project.</summary>
	public class EntityFieldsFactory
	{
		/// <summary>Private CTor, no instantiation possible.</summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>General factory entrance method which creates the IEntityFields2 object for the entity type specified.</summary>
		/// <param name="relatedEntityType">The type of entity the fields are for</param>
		/// <returns>The IEntityFields2 instance for the entity type, or null if the type is unknown</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Starts as null so that an enum value matching no case falls out of the switch and is
			// returned unchanged; there is no default branch and nothing is thrown for such a
			// value.
			IEntityFields2 fieldsToReturn = null;
			// Both providers are fetched before the switch, so every case hands the field provider
			// the same inheritance provider. Fetching them does not depend on which entity type
			// was asked for.
			IInheritanceInfoProvider inheritanceProvider = InheritanceInfoProviderSingleton.GetInstance();
			// This is the same field-info singleton that the ServiceCategoryEntity deserialization
			// constructor passes to FixupDeserialization, so fields built here and fields fixed up
			// after deserialization come from one provider.
			IFieldInfoProvider fieldProvider = FieldInfoProviderSingleton.GetInstance();
			// Each case differs only in the name string it passes. That string must match the name
			// under which the field provider knows the entity; the enum value itself is never
			// passed on.
			switch(relatedEntityType)
			{
				// Each case follows one pattern: call GetEntityFields with the shared inheritance
				// provider and the entity's name, then break. A new entity type needs a new enum
				// member, a new case here and a name the provider already knows.
				case EntityType.ActionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ActionEntity");
					break;
				case EntityType.ActionFunctionValueEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ActionFunctionValueEntity");
					break;
				case EntityType.AddInEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "AddInEntity");
					break;
				case EntityType.AddressEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "AddressEntity");
					break;
				case EntityType.ApplicationEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ApplicationEntity");
					break;
				case EntityType.ApplicationObjectEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ApplicationObjectEntity");
					break;
				case EntityType.ApplicationProfileEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ApplicationProfileEntity");
					break;
				case EntityType.ButtonEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ButtonEntity");
					break;
				case EntityType.ButtonFunctionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ButtonFunctionEntity");
					break;
				case EntityType.ButtonFunctionValueEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ButtonFunctionValueEntity");
					break;
				case EntityType.CategoryEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "CategoryEntity");
					break;
				case EntityType.ChartEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ChartEntity");
					break;
				case EntityType.DashboardEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DashboardEntity");
					break;
				case EntityType.DashboardChartEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DashboardChartEntity");
					break;
				// The underscore in this name is passed exactly as written. Both the enum member
				// and the string keep it, because the lookup goes by the string alone.
				case EntityType.DataChange_ServiceEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DataChange_ServiceEntity");
					break;
				case EntityType.DeplObjectSyncEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DeplObjectSyncEntity");
					break;
				case EntityType.DeploymentEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DeploymentEntity");
					break;
				case EntityType.DeploymentRequirementEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DeploymentRequirementEntity");
					break;
				case EntityType.DeplPermissionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "DeplPermissionEntity");
					break;
				case EntityType.FieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldEntity");
					break;
				case EntityType.FieldAutoNumberEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldAutoNumberEntity");
					break;
				case EntityType.FieldDependencyEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldDependencyEntity");
					break;
				case EntityType.FieldDependencyValuesEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldDependencyValuesEntity");
					break;
				case EntityType.FieldListValueEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldListValueEntity");
					break;
				case EntityType.FieldMappingEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldMappingEntity");
					break;
				case EntityType.FieldParentInfoEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldParentInfoEntity");
					break;
				case EntityType.FieldParentPathEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldParentPathEntity");
					break;
				case EntityType.FieldProfilePermissionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FieldProfilePermissionEntity");
					break;
				case EntityType.FilterEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FilterEntity");
					break;
				case EntityType.FilterFieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FilterFieldEntity");
					break;
				case EntityType.FilterProfileEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FilterProfileEntity");
					break;
				case EntityType.FolderEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FolderEntity");
					break;
				case EntityType.FolderProfilePermissionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FolderProfilePermissionEntity");
					break;
				case EntityType.FormEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FormEntity");
					break;
				case EntityType.FormButtonEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FormButtonEntity");
					break;
				case EntityType.FormObjectTabEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FormObjectTabEntity");
					break;
				case EntityType.FormTabFieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FormTabFieldEntity");
					break;
				case EntityType.FunctionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FunctionEntity");
					break;
				case EntityType.FunctionObjectEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FunctionObjectEntity");
					break;
				case EntityType.FunctionParameterEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "FunctionParameterEntity");
					break;
				case EntityType.LocationEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "LocationEntity");
					break;
				case EntityType.MenuEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "MenuEntity");
					break;
				case EntityType.MenuActionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "MenuActionEntity");
					break;
				case EntityType.MultiLookupEntity:
					// Every case is independent and ends in break, so the order of the cases does
					// not change the result. They follow the order of the names, not the numeric
					// values of the enum.
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "MultiLookupEntity");
					break;
				case EntityType.ObjectEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ObjectEntity");
					break;
				case EntityType.ObjectSharingEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ObjectSharingEntity");
					break;
				case EntityType.OrganizationEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "OrganizationEntity");
					break;
				case EntityType.PermissionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "PermissionEntity");
					break;
				case EntityType.PluginEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "PluginEntity");
					break;
				case EntityType.ProfileEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ProfileEntity");
					break;
				case EntityType.ProfileFormEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ProfileFormEntity");
					break;
				case EntityType.ProfilePermissionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ProfilePermissionEntity");
					break;
				case EntityType.ReportEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ReportEntity");
					break;
				case EntityType.ReportFieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ReportFieldEntity");
					break;
				case EntityType.RuleEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "RuleEntity");
					break;
				case EntityType.SectionEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SectionEntity");
					break;
				case EntityType.SectionChartEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SectionChartEntity");
					break;
				case EntityType.SectionFieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SectionFieldEntity");
					break;
				case EntityType.SectionLookupEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SectionLookupEntity");
					break;
				case EntityType.ServiceEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ServiceEntity");
					break;
				// Worked example: new ServiceCategoryEntity() calls CreateFields, which passes
				// EntityType.ServiceCategoryEntity. That arrives here and asks for the fields
				// named "ServiceCategoryEntity". The entity then reads and writes its values
				// through them by ServiceCategoryFieldIndex, as the Id, ServiceId and CategoryId
				// properties do.
				case EntityType.ServiceCategoryEntity:
					// Whatever the provider returns is stored without a check. If it returned
					// null, the method would pass that null back to the caller as well.
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ServiceCategoryEntity");
					break;
				case EntityType.SignupEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SignupEntity");
					break;
				case EntityType.SubscriberEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "SubscriberEntity");
					break;
				case EntityType.TemplateEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "TemplateEntity");
					break;
				case EntityType.TemplateProfileEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "TemplateProfileEntity");
					break;
				case EntityType.TemplateValueEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "TemplateValueEntity");
					break;
				case EntityType.TemplateValueTagEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "TemplateValueTagEntity");
					break;
				case EntityType.TemplateValueTagParameterEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "TemplateValueTagParameterEntity");
					break;
				case EntityType.UserEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "UserEntity");
					break;
				case EntityType.ViewEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ViewEntity");
					break;
				case EntityType.ViewFieldEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ViewFieldEntity");
					break;
				case EntityType.ViewProfileEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "ViewProfileEntity");
					break;
				// The last case in the switch. A value past it, or any value left out of the list
				// above, skips every branch and leaves fieldsToReturn at null.
				case EntityType.WorkFlowEntity:
					fieldsToReturn = fieldProvider.GetEntityFields(inheritanceProvider, "WorkFlowEntity");
					break;
			}
			// The only exit. Whether a case matched or not, the caller gets whatever
			// fieldsToReturn holds at this point, so a caller that might pass an unlisted type has
			// to handle null itself.
			return fieldsToReturn;
		}

		/// <summary>Creates the field array for the entity with the name specified.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>The field array, or null</returns>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			// Unlike CreateEntityFieldsObject, this method takes the entity name directly rather
			// than an enum value, and it returns a plain array of IEntityFieldCore, not an
			// IEntityFields2 object.
			IEntityFieldCore[] fieldsToReturn = null;
			// The provider is obtained here but its return value is not stored or used. Nothing in
			// this method uses entityName either.
			FieldInfoProviderSingleton.GetInstance();
			// As written, fieldsToReturn is never assigned after it is declared, so this returns
			// null for every entity name passed in.
			return fieldsToReturn;
		}
	}
}
