/*
 * Maps an EntityType value to the factory class for that entity and returns a new entity built by
 * that factory. The single static Create method keeps no state between calls: each call picks a
 * case in the switch, constructs a fresh factory object, and asks it for one new entity. An
 * EntityType value that no case matches yields null rather than an exception, so callers must
 * check the result before using it.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.FactoryClasses
{
	/// <summary>Implementation of the general EntityFactory. This class is used by LLBLGen Pro at runtime to completetely
	/// support the inheritance hierarchy for leaf instantiation as well as fetching typed entities out of the database.</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new entity object based on the specified entity type.</summary>
		/// <param name="entityTypeToCreate">Type of the entity to create.</param>
		/// <returns>A new IEntity instance based on entityTypeToCreate</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Starts as null so that a value matched by no case still reaches the null check on
			// the return line; without this initial value C# would reject reading factory after a
			// switch that has no default branch.
			IEntityFactory2 factory = null;
			// Each case label is a distinct EntityType constant and each ends in break, since C#
			// forbids falling through into the next case, so the order of the cases has no effect
			// on the result. There is no default branch, so an unmatched value leaves factory
			// null.
			switch(entityTypeToCreate)
			{
				// Every case has the same shape: the enum member maps to the class with the same
				// name plus Factory, for example ActionEntity to ActionEntityFactory. A value
				// added to EntityType without a case of this shape makes Create return null for
				// it.
				case EntityType.ActionEntity:
					factory = new ActionEntityFactory();
					break;
				case EntityType.ActionFunctionValueEntity:
					factory = new ActionFunctionValueEntityFactory();
					break;
				case EntityType.AddInEntity:
					factory = new AddInEntityFactory();
					break;
				case EntityType.AddressEntity:
					factory = new AddressEntityFactory();
					break;
				case EntityType.ApplicationEntity:
					factory = new ApplicationEntityFactory();
					break;
				case EntityType.ApplicationObjectEntity:
					factory = new ApplicationObjectEntityFactory();
					break;
				case EntityType.ApplicationProfileEntity:
					factory = new ApplicationProfileEntityFactory();
					break;
				case EntityType.ButtonEntity:
					factory = new ButtonEntityFactory();
					break;
				case EntityType.ButtonFunctionEntity:
					factory = new ButtonFunctionEntityFactory();
					break;
				case EntityType.ButtonFunctionValueEntity:
					factory = new ButtonFunctionValueEntityFactory();
					break;
				case EntityType.CategoryEntity:
					factory = new CategoryEntityFactory();
					break;
				case EntityType.ChartEntity:
					factory = new ChartEntityFactory();
					break;
				case EntityType.DashboardEntity:
					factory = new DashboardEntityFactory();
					break;
				case EntityType.DashboardChartEntity:
					factory = new DashboardChartEntityFactory();
					break;
				case EntityType.DataChange_ServiceEntity:
					factory = new DataChange_ServiceEntityFactory();
					break;
				case EntityType.DeplObjectSyncEntity:
					factory = new DeplObjectSyncEntityFactory();
					break;
				case EntityType.DeploymentEntity:
					factory = new DeploymentEntityFactory();
					break;
				case EntityType.DeploymentRequirementEntity:
					factory = new DeploymentRequirementEntityFactory();
					break;
				case EntityType.DeplPermissionEntity:
					factory = new DeplPermissionEntityFactory();
					break;
				// The factory object created here is used for only one entity on the return line
				// and is not cached, so a second call for FieldEntity constructs another
				// FieldEntityFactory.
				case EntityType.FieldEntity:
					factory = new FieldEntityFactory();
					break;
				case EntityType.FieldAutoNumberEntity:
					factory = new FieldAutoNumberEntityFactory();
					break;
				case EntityType.FieldDependencyEntity:
					factory = new FieldDependencyEntityFactory();
					break;
				case EntityType.FieldDependencyValuesEntity:
					factory = new FieldDependencyValuesEntityFactory();
					break;
				case EntityType.FieldListValueEntity:
					factory = new FieldListValueEntityFactory();
					break;
				case EntityType.FieldMappingEntity:
					factory = new FieldMappingEntityFactory();
					break;
				case EntityType.FieldParentInfoEntity:
					factory = new FieldParentInfoEntityFactory();
					break;
				case EntityType.FieldParentPathEntity:
					factory = new FieldParentPathEntityFactory();
					break;
				case EntityType.FieldProfilePermissionEntity:
					factory = new FieldProfilePermissionEntityFactory();
					break;
				case EntityType.FilterEntity:
					factory = new FilterEntityFactory();
					break;
				case EntityType.FilterFieldEntity:
					factory = new FilterFieldEntityFactory();
					break;
				case EntityType.FilterProfileEntity:
					factory = new FilterProfileEntityFactory();
					break;
				case EntityType.FolderEntity:
					factory = new FolderEntityFactory();
					break;
				case EntityType.FolderProfilePermissionEntity:
					factory = new FolderProfilePermissionEntityFactory();
					break;
				case EntityType.FormEntity:
					factory = new FormEntityFactory();
					break;
				case EntityType.FormButtonEntity:
					factory = new FormButtonEntityFactory();
					break;
				case EntityType.FormObjectTabEntity:
					factory = new FormObjectTabEntityFactory();
					break;
				case EntityType.FormTabFieldEntity:
					factory = new FormTabFieldEntityFactory();
					break;
				case EntityType.FunctionEntity:
					factory = new FunctionEntityFactory();
					break;
				case EntityType.FunctionObjectEntity:
					factory = new FunctionObjectEntityFactory();
					break;
				case EntityType.FunctionParameterEntity:
					factory = new FunctionParameterEntityFactory();
					break;
				case EntityType.LocationEntity:
					factory = new LocationEntityFactory();
					break;
				case EntityType.MenuEntity:
					factory = new MenuEntityFactory();
					break;
				case EntityType.MenuActionEntity:
					factory = new MenuActionEntityFactory();
					break;
				case EntityType.MultiLookupEntity:
					factory = new MultiLookupEntityFactory();
					break;
				case EntityType.ObjectEntity:
					factory = new ObjectEntityFactory();
					break;
				case EntityType.ObjectSharingEntity:
					factory = new ObjectSharingEntityFactory();
					break;
				case EntityType.OrganizationEntity:
					factory = new OrganizationEntityFactory();
					break;
				case EntityType.PermissionEntity:
					factory = new PermissionEntityFactory();
					break;
				case EntityType.PluginEntity:
					factory = new PluginEntityFactory();
					break;
				case EntityType.ProfileEntity:
					factory = new ProfileEntityFactory();
					break;
				case EntityType.ProfileFormEntity:
					factory = new ProfileFormEntityFactory();
					break;
				case EntityType.ProfilePermissionEntity:
					factory = new ProfilePermissionEntityFactory();
					break;
				case EntityType.ReportEntity:
					factory = new ReportEntityFactory();
					break;
				case EntityType.ReportFieldEntity:
					factory = new ReportFieldEntityFactory();
					break;
				case EntityType.RuleEntity:
					factory = new RuleEntityFactory();
					break;
				case EntityType.SectionEntity:
					factory = new SectionEntityFactory();
					break;
				case EntityType.SectionChartEntity:
					factory = new SectionChartEntityFactory();
					break;
				case EntityType.SectionFieldEntity:
					factory = new SectionFieldEntityFactory();
					break;
				case EntityType.SectionLookupEntity:
					factory = new SectionLookupEntityFactory();
					break;
				case EntityType.ServiceEntity:
					factory = new ServiceEntityFactory();
					break;
				case EntityType.ServiceCategoryEntity:
					factory = new ServiceCategoryEntityFactory();
					break;
				case EntityType.SignupEntity:
					factory = new SignupEntityFactory();
					break;
				case EntityType.SubscriberEntity:
					factory = new SubscriberEntityFactory();
					break;
				case EntityType.TemplateEntity:
					factory = new TemplateEntityFactory();
					break;
				case EntityType.TemplateProfileEntity:
					factory = new TemplateProfileEntityFactory();
					break;
				case EntityType.TemplateValueEntity:
					factory = new TemplateValueEntityFactory();
					break;
				case EntityType.TemplateValueTagEntity:
					factory = new TemplateValueTagEntityFactory();
					break;
				case EntityType.TemplateValueTagParameterEntity:
					factory = new TemplateValueTagParameterEntityFactory();
					break;
				// Worked example: Create(EntityType.UserEntity) reaches this case, sets factory to
				// a new UserEntityFactory, breaks out of the switch, and the return line then
				// calls that factory's Create to return a new user entity typed as IEntity2.
				case EntityType.UserEntity:
					factory = new UserEntityFactory();
					break;
				case EntityType.ViewEntity:
					factory = new ViewEntityFactory();
					break;
				case EntityType.ViewFieldEntity:
					factory = new ViewFieldEntityFactory();
					break;
				case EntityType.ViewProfileEntity:
					factory = new ViewProfileEntityFactory();
					break;
				case EntityType.WorkFlowEntity:
					factory = new WorkFlowEntityFactory();
					break;
			}
			// This line is where the entity is built: the chosen factory's Create produces it, and
			// it comes back typed as IEntity2, so a caller that needs the concrete entity class
			// must cast it. When no case matched, factory is still null, and the conditional
			// returns null instead of calling Create on a null reference and throwing a
			// NullReferenceException.
			return (factory != null) ? factory.Create() : null;
		}
	}
}
