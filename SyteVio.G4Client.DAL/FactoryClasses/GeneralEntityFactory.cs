/*
 * Turns an EntityType enum value into a new, empty entity object typed as IEntity2. It picks the
 * per-type factory whose name matches the value and calls that factory's parameterless Create.
 * Control runs one way: the caller's enum value selects a case, that case builds a fresh factory,
 * and the factory's Create builds the entity, as the shown factories do with, for example, new
 * ViewEntity(). Nothing is cached or shared between calls, so each matched call constructs both a
 * factory and an entity. A value that matches no case leaves the factory null, and the method
 * returns null instead of throwing.
 */
using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class to be used to create any entity instance by enum value. It will instantiate the entity object based
	/// on the enum value it's passed. </summary>
	[Serializable()]
	public class GeneralEntityFactory
	{
		/// <summary>Method which will produce an instance of the Entity type you need passed in an enum value which indicates
		/// the desired Entity type. It will instantiate an entity instance matching the enum value.</summary>
		/// <param name="entityTypeToCreate">Enum value which indicates the Entity instance you need.</param>
		/// <returns>A new IEntity2 implementation, which instance is typed to the enum value passed in.</returns>
		/// <remarks>This method is less performant then the strongly typed entity factories, obtainable from the factory property in
		/// each entity class, and you should use the factories if performance is critical. Otherwise this method can save a lot of coding.</remarks>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Stays null unless some case below assigns it; the null check after the switch relies
			// on this to detect an enum value that has no matching case.
			IEntityFactory2 factoryToUse = null;
			// Starting at null is what makes an unmatched value come back as null, because only a
			// successful factory call overwrites it.
			IEntity2 entityToReturn = null;
			// There is no default branch, so an EntityType value without a case here, such as an
			// integer cast to the enum, falls through silently. Trace for a matched value:
			// EntityType.ViewEntity selects the ViewEntity case, which builds a ViewEntityFactory;
			// its Create returns new ViewEntity(), and that object is returned as IEntity2.
			switch(entityTypeToCreate)
			{
				// Each case creates a new factory object on every call, and the factory is used
				// once for Create and then dropped, so any work a factory constructor does is
				// repeated on every call.
				case EntityType.AccessLogEntity:
					factoryToUse = new AccessLogEntityFactory();
					break;
				// Case labels must be distinct enum members, since C# rejects duplicate labels at
				// compile time, and their order has no effect on which factory is picked.
				case EntityType.AccountEntity:
					factoryToUse = new AccountEntityFactory();
					break;
				// A new member added to EntityType needs its own case and factory here; without
				// one, Create returns null for that type rather than failing at the call.
				case EntityType.ActionEntity:
					factoryToUse = new ActionEntityFactory();
					break;
				case EntityType.ActionFunctionValueEntity:
					factoryToUse = new ActionFunctionValueEntityFactory();
					break;
				case EntityType.ActionParameterEntity:
					factoryToUse = new ActionParameterEntityFactory();
					break;
				case EntityType.AddInEntity:
					factoryToUse = new AddInEntityFactory();
					break;
				case EntityType.AddressEntity:
					factoryToUse = new AddressEntityFactory();
					break;
				case EntityType.ApplicationEntity:
					factoryToUse = new ApplicationEntityFactory();
					break;
				case EntityType.ApplicationObjectEntity:
					factoryToUse = new ApplicationObjectEntityFactory();
					break;
				case EntityType.ApplicationProfileEntity:
					factoryToUse = new ApplicationProfileEntityFactory();
					break;
				case EntityType.AuditEntity:
					factoryToUse = new AuditEntityFactory();
					break;
				case EntityType.AuditArchiveEntity:
					factoryToUse = new AuditArchiveEntityFactory();
					break;
				case EntityType.AuditExemptionEntity:
					factoryToUse = new AuditExemptionEntityFactory();
					break;
				case EntityType.BaseTableEntity:
					factoryToUse = new BaseTableEntityFactory();
					break;
				case EntityType.BusinessProcessEntity:
					factoryToUse = new BusinessProcessEntityFactory();
					break;
				case EntityType.BusinessProcessHistoryEntity:
					factoryToUse = new BusinessProcessHistoryEntityFactory();
					break;
				case EntityType.ButtonEntity:
					factoryToUse = new ButtonEntityFactory();
					break;
				case EntityType.ButtonFunctionEntity:
					factoryToUse = new ButtonFunctionEntityFactory();
					break;
				case EntityType.ButtonFunctionValueEntity:
					factoryToUse = new ButtonFunctionValueEntityFactory();
					break;
				case EntityType.CategoryEntity:
					factoryToUse = new CategoryEntityFactory();
					break;
				case EntityType.ChartEntity:
					factoryToUse = new ChartEntityFactory();
					break;
				case EntityType.ComponentEntity:
					factoryToUse = new ComponentEntityFactory();
					break;
				case EntityType.ComponentParameterEntity:
					factoryToUse = new ComponentParameterEntityFactory();
					break;
				case EntityType.ComponentProfileEntity:
					factoryToUse = new ComponentProfileEntityFactory();
					break;
				case EntityType.ContactEntity:
					factoryToUse = new ContactEntityFactory();
					break;
				case EntityType.ContactCategoryEntity:
					factoryToUse = new ContactCategoryEntityFactory();
					break;
				case EntityType.DashboardEntity:
					factoryToUse = new DashboardEntityFactory();
					break;
				case EntityType.DashboardChartEntity:
					factoryToUse = new DashboardChartEntityFactory();
					break;
				case EntityType.DataChangeEntity:
					factoryToUse = new DataChangeEntityFactory();
					break;
				case EntityType.DataChangeOfflineEntity:
					factoryToUse = new DataChangeOfflineEntityFactory();
					break;
				// The enum member and the factory class share the underscore in
				// DataChangeOffline_OfflineDBEntity. Pairing is by exact name, and pairing a value
				// with another type's factory would hand callers an entity of a different type
				// than the one they asked for.
				case EntityType.DataChangeOffline_OfflineDBEntity:
					factoryToUse = new DataChangeOffline_OfflineDBEntityFactory();
					break;
				case EntityType.DeletedRecurReminderEntity:
					factoryToUse = new DeletedRecurReminderEntityFactory();
					break;
				case EntityType.DeleteOccurrenceEntity:
					factoryToUse = new DeleteOccurrenceEntityFactory();
					break;
				case EntityType.DeploymentAddInEntity:
					factoryToUse = new DeploymentAddInEntityFactory();
					break;
				case EntityType.EventResourceSetupEntity:
					factoryToUse = new EventResourceSetupEntityFactory();
					break;
				case EntityType.FacebookPageSyncEntity:
					factoryToUse = new FacebookPageSyncEntityFactory();
					break;
				case EntityType.FieldEntity:
					factoryToUse = new FieldEntityFactory();
					break;
				case EntityType.FieldAutoNumberEntity:
					factoryToUse = new FieldAutoNumberEntityFactory();
					break;
				case EntityType.FieldDependencyEntity:
					factoryToUse = new FieldDependencyEntityFactory();
					break;
				case EntityType.FieldDependencyValuesEntity:
					factoryToUse = new FieldDependencyValuesEntityFactory();
					break;
				case EntityType.FieldListValueEntity:
					factoryToUse = new FieldListValueEntityFactory();
					break;
				case EntityType.FieldMappingEntity:
					factoryToUse = new FieldMappingEntityFactory();
					break;
				case EntityType.FieldParentInfoEntity:
					factoryToUse = new FieldParentInfoEntityFactory();
					break;
				case EntityType.FieldParentPathEntity:
					factoryToUse = new FieldParentPathEntityFactory();
					break;
				case EntityType.FieldProfilePermissionEntity:
					factoryToUse = new FieldProfilePermissionEntityFactory();
					break;
				case EntityType.FieldTriggerFunctionEntity:
					factoryToUse = new FieldTriggerFunctionEntityFactory();
					break;
				case EntityType.FieldTypeEntity:
					factoryToUse = new FieldTypeEntityFactory();
					break;
				// Every case only assigns the factory and breaks; creation is deferred until after
				// the switch, so the null check and the single Create call are shared by all
				// branches instead of being repeated in each one.
				case EntityType.FilterEntity:
					factoryToUse = new FilterEntityFactory();
					break;
				case EntityType.FilterFieldEntity:
					factoryToUse = new FilterFieldEntityFactory();
					break;
				case EntityType.FilterProfileEntity:
					factoryToUse = new FilterProfileEntityFactory();
					break;
				case EntityType.FolderEntity:
					factoryToUse = new FolderEntityFactory();
					break;
				case EntityType.FolderProfilePermissionEntity:
					factoryToUse = new FolderProfilePermissionEntityFactory();
					break;
				case EntityType.FormEntity:
					factoryToUse = new FormEntityFactory();
					break;
				case EntityType.FormButtonEntity:
					factoryToUse = new FormButtonEntityFactory();
					break;
				case EntityType.FormObjectTabEntity:
					factoryToUse = new FormObjectTabEntityFactory();
					break;
				case EntityType.FormTabFieldEntity:
					factoryToUse = new FormTabFieldEntityFactory();
					break;
				case EntityType.FunctionEntity:
					factoryToUse = new FunctionEntityFactory();
					break;
				case EntityType.FunctionObjectEntity:
					factoryToUse = new FunctionObjectEntityFactory();
					break;
				case EntityType.FunctionParameterEntity:
					factoryToUse = new FunctionParameterEntityFactory();
					break;
				case EntityType.HomePageEntity:
					factoryToUse = new HomePageEntityFactory();
					break;
				case EntityType.HomePageComponentEntity:
					factoryToUse = new HomePageComponentEntityFactory();
					break;
				case EntityType.HomePageComponentValueEntity:
					factoryToUse = new HomePageComponentValueEntityFactory();
					break;
				case EntityType.ImportFieldEntity:
					factoryToUse = new ImportFieldEntityFactory();
					break;
				case EntityType.ImportFilterEntity:
					factoryToUse = new ImportFilterEntityFactory();
					break;
				case EntityType.ImportMapEntity:
					factoryToUse = new ImportMapEntityFactory();
					break;
				case EntityType.ImportTranslationEntity:
					factoryToUse = new ImportTranslationEntityFactory();
					break;
				case EntityType.LocationEntity:
					factoryToUse = new LocationEntityFactory();
					break;
				case EntityType.MenuEntity:
					factoryToUse = new MenuEntityFactory();
					break;
				case EntityType.MenuActionEntity:
					factoryToUse = new MenuActionEntityFactory();
					break;
				case EntityType.MultiLookupEntity:
					factoryToUse = new MultiLookupEntityFactory();
					break;
				case EntityType.ObjectEntity:
					factoryToUse = new ObjectEntityFactory();
					break;
				case EntityType.ObjectSharingEntity:
					factoryToUse = new ObjectSharingEntityFactory();
					break;
				case EntityType.OfflineDBEntity:
					factoryToUse = new OfflineDBEntityFactory();
					break;
				case EntityType.OpenTabEntity:
					factoryToUse = new OpenTabEntityFactory();
					break;
				case EntityType.OpportunityEntity:
					factoryToUse = new OpportunityEntityFactory();
					break;
				case EntityType.OrganizationEntity:
					factoryToUse = new OrganizationEntityFactory();
					break;
				case EntityType.PasswordHistoryEntity:
					factoryToUse = new PasswordHistoryEntityFactory();
					break;
				case EntityType.PermissionEntity:
					factoryToUse = new PermissionEntityFactory();
					break;
				case EntityType.PermissionTypeEntity:
					factoryToUse = new PermissionTypeEntityFactory();
					break;
				case EntityType.PlannerEmailEntity:
					factoryToUse = new PlannerEmailEntityFactory();
					break;
				case EntityType.PlannerObjectEntity:
					factoryToUse = new PlannerObjectEntityFactory();
					break;
				case EntityType.PlannerReminderEntity:
					factoryToUse = new PlannerReminderEntityFactory();
					break;
				case EntityType.ProfileEntity:
					factoryToUse = new ProfileEntityFactory();
					break;
				case EntityType.ProfileAccessDateEntity:
					factoryToUse = new ProfileAccessDateEntityFactory();
					break;
				case EntityType.ProfileAccessIPEntity:
					factoryToUse = new ProfileAccessIPEntityFactory();
					break;
				case EntityType.ProfileAccessTimeEntity:
					factoryToUse = new ProfileAccessTimeEntityFactory();
					break;
				case EntityType.ProfileFormEntity:
					factoryToUse = new ProfileFormEntityFactory();
					break;
				case EntityType.ProfilePermissionEntity:
					factoryToUse = new ProfilePermissionEntityFactory();
					break;
				case EntityType.RecurrenceEntity:
					factoryToUse = new RecurrenceEntityFactory();
					break;
				case EntityType.RecycleBinEntity:
					factoryToUse = new RecycleBinEntityFactory();
					break;
				case EntityType.RegionEntity:
					factoryToUse = new RegionEntityFactory();
					break;
				case EntityType.ReminderEntity:
					factoryToUse = new ReminderEntityFactory();
					break;
				case EntityType.ReportEntity:
					factoryToUse = new ReportEntityFactory();
					break;
				case EntityType.ReportFieldEntity:
					factoryToUse = new ReportFieldEntityFactory();
					break;
				case EntityType.RoleEntity:
					factoryToUse = new RoleEntityFactory();
					break;
				case EntityType.RoleLocationEntity:
					factoryToUse = new RoleLocationEntityFactory();
					break;
				case EntityType.RuleEntity:
					factoryToUse = new RuleEntityFactory();
					break;
				case EntityType.SectionEntity:
					factoryToUse = new SectionEntityFactory();
					break;
				case EntityType.SectionChartEntity:
					factoryToUse = new SectionChartEntityFactory();
					break;
				case EntityType.SectionFieldEntity:
					factoryToUse = new SectionFieldEntityFactory();
					break;
				case EntityType.SectionLookupEntity:
					factoryToUse = new SectionLookupEntityFactory();
					break;
				case EntityType.ServiceEntity:
					factoryToUse = new ServiceEntityFactory();
					break;
				case EntityType.SetupEntity:
					factoryToUse = new SetupEntityFactory();
					break;
				case EntityType.SharingRuleEntity:
					factoryToUse = new SharingRuleEntityFactory();
					break;
				case EntityType.SharingRuleProfileEntity:
					factoryToUse = new SharingRuleProfileEntityFactory();
					break;
				case EntityType.SignupOptionEntity:
					factoryToUse = new SignupOptionEntityFactory();
					break;
				case EntityType.SignupOptionValueEntity:
					factoryToUse = new SignupOptionValueEntityFactory();
					break;
				case EntityType.SkinEntity:
					factoryToUse = new SkinEntityFactory();
					break;
				// SMTPAccountEntity and SmtpServerEntity differ in casing and are separate enum
				// members, each routed to its own factory, so both the label and the class name
				// are written exactly as declared.
				case EntityType.SMTPAccountEntity:
					factoryToUse = new SMTPAccountEntityFactory();
					break;
				case EntityType.SmtpServerEntity:
					factoryToUse = new SmtpServerEntityFactory();
					break;
				case EntityType.TaskObjectEntity:
					factoryToUse = new TaskObjectEntityFactory();
					break;
				case EntityType.TemplateEntity:
					factoryToUse = new TemplateEntityFactory();
					break;
				case EntityType.TemplateProfileEntity:
					factoryToUse = new TemplateProfileEntityFactory();
					break;
				case EntityType.TemplateTagEntity:
					factoryToUse = new TemplateTagEntityFactory();
					break;
				case EntityType.TemplateTagFieldTypeEntity:
					factoryToUse = new TemplateTagFieldTypeEntityFactory();
					break;
				case EntityType.TemplateTagParamEntity:
					factoryToUse = new TemplateTagParamEntityFactory();
					break;
				case EntityType.TemplateValueEntity:
					factoryToUse = new TemplateValueEntityFactory();
					break;
				case EntityType.TemplateValueTagEntity:
					factoryToUse = new TemplateValueTagEntityFactory();
					break;
				case EntityType.TemplateValueTagParameterEntity:
					factoryToUse = new TemplateValueTagParameterEntityFactory();
					break;
				case EntityType.ThemeEntity:
					factoryToUse = new ThemeEntityFactory();
					break;
				case EntityType.ThemeSkinEntity:
					factoryToUse = new ThemeSkinEntityFactory();
					break;
				case EntityType.ThemeSkinFieldValueEntity:
					factoryToUse = new ThemeSkinFieldValueEntityFactory();
					break;
				case EntityType.ThemeTemplateEntity:
					factoryToUse = new ThemeTemplateEntityFactory();
					break;
				case EntityType.ThemeTemplateFieldEntity:
					factoryToUse = new ThemeTemplateFieldEntityFactory();
					break;
				// The shown factories for UserMemberEntity, UserPermissionEntity and
				// UserProfileEntity each pass their own type name and the same EntityType value
				// that selects them here to the EntityFactoryBase2 constructor, so each factory
				// carries the enum value that chose it.
				case EntityType.UserEntity:
					factoryToUse = new UserEntityFactory();
					break;
				case EntityType.UserChartDockEntity:
					factoryToUse = new UserChartDockEntityFactory();
					break;
				case EntityType.UserLocationEntity:
					factoryToUse = new UserLocationEntityFactory();
					break;
				case EntityType.UserMemberEntity:
					factoryToUse = new UserMemberEntityFactory();
					break;
				case EntityType.UserPermissionEntity:
					factoryToUse = new UserPermissionEntityFactory();
					break;
				case EntityType.UserProfileEntity:
					factoryToUse = new UserProfileEntityFactory();
					break;
				// ViewEntityFactory, ViewFieldEntityFactory, ViewProfileEntityFactory and
				// ViewUserDefaultEntityFactory also offer Create(IEntityFields2) to build an
				// entity prefilled with given fields. This dispatcher never uses that overload, so
				// callers who need prefilled fields must go to the type's own factory.
				case EntityType.ViewEntity:
					factoryToUse = new ViewEntityFactory();
					break;
				case EntityType.ViewFieldEntity:
					factoryToUse = new ViewFieldEntityFactory();
					break;
				case EntityType.ViewProfileEntity:
					factoryToUse = new ViewProfileEntityFactory();
					break;
				case EntityType.ViewUserDefaultEntity:
					factoryToUse = new ViewUserDefaultEntityFactory();
					break;
				// WorkFlowEntity and WorkFlowHistoryEntity use a capital F while
				// WorkflowErrorOccuranceEntity does not; each label and class name is used exactly
				// as declared, and the three map to three distinct factories.
				case EntityType.WorkFlowEntity:
					factoryToUse = new WorkFlowEntityFactory();
					break;
				case EntityType.WorkflowErrorOccuranceEntity:
					factoryToUse = new WorkflowErrorOccuranceEntityFactory();
					break;
				case EntityType.WorkFlowHistoryEntity:
					factoryToUse = new WorkFlowHistoryEntityFactory();
					break;
			}
			// Skips creation when no case matched, so an unmapped value returns null instead of
			// raising a NullReferenceException on the factory call.
			if(factoryToUse != null)
			{
				// Uses the parameterless Create, which in the shown factories returns a newly
				// constructed entity with no fields supplied. Callers receive it typed only as
				// IEntity2 and must cast to the concrete entity class to reach its typed members.
				entityToReturn = factoryToUse.Create();
			}
			// Callers need to check for null here, because it is the only sign that the enum value
			// had no case; no exception is raised for an unmapped value.
			return entityToReturn;
		}
	}
}
