/*
 * Maps an entity type or an entity name to its IEntityFields2 field set through LLBLGen Pro's
 * field info provider. CreateEntityFieldsObject switches on the EntityType value and passes that
 * member's name as a string, together with the inheritance info provider, to GetEntityFields.
 * CreateAllEntityFields skips the switch and passes the caller's string straight to the same call.
 * Both methods fetch the two providers from the helper singletons on each call and keep no state
 * of their own. CreateFields returns a null array for any name.
 */
namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class to produce the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object for the Entity requested.</summary>
	public class EntityFieldsFactory
	{
		/// <summary>
		/// The private, empty constructor stops anyone from creating an instance, so every member
		/// is reached through the class name. No instance state exists for the static methods to
		/// share, and each call depends only on its argument and on the two helper singletons.
		/// </summary>
		private EntityFieldsFactory()
		{
		}


		/// <summary>Static factory method which will produce the IEntityFields2 object, implementation of a fieldsObject, for the entityname specified.</summary>
		/// <returns>Implementation of the IEntityFields2 object for the entityname specified</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Stays null when the switch below reaches its default branch, so the method returns
			// null rather than throwing for an EntityType value that has no case. Callers must
			// therefore check the result for null before they use it.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = null;
			// The inheritance info provider is fetched before the switch because every case passes
			// it, unchanged, as the first argument of GetEntityFields. Fetching it once here means
			// each branch differs only in the name string it supplies.
			SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider infoProvider = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
			// The field info provider does the actual lookup. This method adds nothing but the
			// choice of name string, so the set of fields and their order come entirely from what
			// this provider holds for that name.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInfoProvider = SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance();
			
			// The switch works on this local copy of the parameter. Since EntityType is an enum,
			// the copy is the same value, and the comparisons below are plain value comparisons.
			EntityType entityTypeValue = relatedEntityType;
			// The switch exists only to turn an enum value into its name as text. Each case passes
			// a string literal identical to the member it tests, so the enum member names and the
			// names known to the field info provider must stay in step. Renaming a member without
			// updating its literal would make the lookup use a name that no longer matches the
			// member.
			switch(entityTypeValue)
			{
				// Cases are listed in alphabetical order of the member names, and each one follows
				// the same three-line pattern. A new EntityType member needs a case of its own
				// here. Without one, the new value lands in the default branch and the method
				// returns null, while CreateAllEntityFields would still work when given the name
				// as a string.
				case EntityType.AccessLogEntity:
					// Worked example: CreateEntityFieldsObject(EntityType.AccessLogEntity) matches
					// this case and calls GetEntityFields(infoProvider, "AccessLogEntity"). The
					// object that call returns is stored in toReturn, the break skips every later
					// case, and the value is returned unchanged at the end of the method.
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AccessLogEntity");
					break;
				// Each case assigns toReturn and then breaks, so only one lookup runs per call.
				// None of the cases falls through, and a value therefore never triggers a second
				// GetEntityFields call with a different name.
				case EntityType.AccountEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AccountEntity");
					break;
				case EntityType.ActionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ActionEntity");
					break;
				case EntityType.ActionFunctionValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ActionFunctionValueEntity");
					break;
				case EntityType.ActionParameterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ActionParameterEntity");
					break;
				case EntityType.AddInEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AddInEntity");
					break;
				case EntityType.AddressEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AddressEntity");
					break;
				case EntityType.ApplicationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ApplicationEntity");
					break;
				case EntityType.ApplicationObjectEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ApplicationObjectEntity");
					break;
				case EntityType.ApplicationProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ApplicationProfileEntity");
					break;
				case EntityType.AuditEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AuditEntity");
					break;
				case EntityType.AuditArchiveEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AuditArchiveEntity");
					break;
				case EntityType.AuditExemptionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "AuditExemptionEntity");
					break;
				case EntityType.BaseTableEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "BaseTableEntity");
					break;
				case EntityType.BusinessProcessEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "BusinessProcessEntity");
					break;
				case EntityType.BusinessProcessHistoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "BusinessProcessHistoryEntity");
					break;
				case EntityType.ButtonEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ButtonEntity");
					break;
				case EntityType.ButtonFunctionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ButtonFunctionEntity");
					break;
				case EntityType.ButtonFunctionValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ButtonFunctionValueEntity");
					break;
				case EntityType.CategoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "CategoryEntity");
					break;
				case EntityType.ChartEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ChartEntity");
					break;
				case EntityType.ComponentEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ComponentEntity");
					break;
				case EntityType.ComponentParameterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ComponentParameterEntity");
					break;
				case EntityType.ComponentProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ComponentProfileEntity");
					break;
				case EntityType.ContactEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ContactEntity");
					break;
				case EntityType.ContactCategoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ContactCategoryEntity");
					break;
				case EntityType.DashboardEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DashboardEntity");
					break;
				case EntityType.DashboardChartEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DashboardChartEntity");
					break;
				case EntityType.DataChangeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DataChangeEntity");
					break;
				case EntityType.DataChangeOfflineEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DataChangeOfflineEntity");
					break;
				// The literal keeps the underscore exactly as it appears in the member name. The
				// lookup is by text, so the string must match the name the provider knows
				// character for character, including such separators.
				case EntityType.DataChangeOffline_OfflineDBEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DataChangeOffline_OfflineDBEntity");
					break;
				case EntityType.DeletedRecurReminderEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DeletedRecurReminderEntity");
					break;
				case EntityType.DeleteOccurrenceEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DeleteOccurrenceEntity");
					break;
				case EntityType.DeploymentAddInEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "DeploymentAddInEntity");
					break;
				case EntityType.EventResourceSetupEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "EventResourceSetupEntity");
					break;
				case EntityType.FacebookPageSyncEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FacebookPageSyncEntity");
					break;
				case EntityType.FieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldEntity");
					break;
				case EntityType.FieldAutoNumberEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldAutoNumberEntity");
					break;
				case EntityType.FieldDependencyEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldDependencyEntity");
					break;
				case EntityType.FieldDependencyValuesEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldDependencyValuesEntity");
					break;
				case EntityType.FieldListValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldListValueEntity");
					break;
				case EntityType.FieldMappingEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldMappingEntity");
					break;
				case EntityType.FieldParentInfoEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldParentInfoEntity");
					break;
				case EntityType.FieldParentPathEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldParentPathEntity");
					break;
				case EntityType.FieldProfilePermissionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldProfilePermissionEntity");
					break;
				case EntityType.FieldTriggerFunctionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldTriggerFunctionEntity");
					break;
				case EntityType.FieldTypeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FieldTypeEntity");
					break;
				case EntityType.FilterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FilterEntity");
					break;
				case EntityType.FilterFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FilterFieldEntity");
					break;
				case EntityType.FilterProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FilterProfileEntity");
					break;
				case EntityType.FolderEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FolderEntity");
					break;
				case EntityType.FolderProfilePermissionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FolderProfilePermissionEntity");
					break;
				case EntityType.FormEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FormEntity");
					break;
				case EntityType.FormButtonEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FormButtonEntity");
					break;
				case EntityType.FormObjectTabEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FormObjectTabEntity");
					break;
				case EntityType.FormTabFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FormTabFieldEntity");
					break;
				case EntityType.FunctionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FunctionEntity");
					break;
				case EntityType.FunctionObjectEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FunctionObjectEntity");
					break;
				case EntityType.FunctionParameterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "FunctionParameterEntity");
					break;
				case EntityType.HomePageEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "HomePageEntity");
					break;
				case EntityType.HomePageComponentEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "HomePageComponentEntity");
					break;
				case EntityType.HomePageComponentValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "HomePageComponentValueEntity");
					break;
				case EntityType.ImportFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ImportFieldEntity");
					break;
				case EntityType.ImportFilterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ImportFilterEntity");
					break;
				case EntityType.ImportMapEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ImportMapEntity");
					break;
				case EntityType.ImportTranslationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ImportTranslationEntity");
					break;
				case EntityType.LocationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "LocationEntity");
					break;
				case EntityType.MenuEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "MenuEntity");
					break;
				case EntityType.MenuActionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "MenuActionEntity");
					break;
				case EntityType.MultiLookupEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "MultiLookupEntity");
					break;
				case EntityType.ObjectEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ObjectEntity");
					break;
				case EntityType.ObjectSharingEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ObjectSharingEntity");
					break;
				case EntityType.OfflineDBEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "OfflineDBEntity");
					break;
				case EntityType.OpenTabEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "OpenTabEntity");
					break;
				case EntityType.OpportunityEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "OpportunityEntity");
					break;
				case EntityType.OrganizationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "OrganizationEntity");
					break;
				case EntityType.PasswordHistoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PasswordHistoryEntity");
					break;
				case EntityType.PermissionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PermissionEntity");
					break;
				case EntityType.PermissionTypeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PermissionTypeEntity");
					break;
				case EntityType.PlannerEmailEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PlannerEmailEntity");
					break;
				case EntityType.PlannerObjectEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PlannerObjectEntity");
					break;
				case EntityType.PlannerReminderEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "PlannerReminderEntity");
					break;
				case EntityType.ProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfileEntity");
					break;
				case EntityType.ProfileAccessDateEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfileAccessDateEntity");
					break;
				case EntityType.ProfileAccessIPEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfileAccessIPEntity");
					break;
				case EntityType.ProfileAccessTimeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfileAccessTimeEntity");
					break;
				case EntityType.ProfileFormEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfileFormEntity");
					break;
				case EntityType.ProfilePermissionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ProfilePermissionEntity");
					break;
				case EntityType.RecurrenceEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RecurrenceEntity");
					break;
				case EntityType.RecycleBinEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RecycleBinEntity");
					break;
				case EntityType.RegionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RegionEntity");
					break;
				case EntityType.ReminderEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ReminderEntity");
					break;
				case EntityType.ReportEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ReportEntity");
					break;
				case EntityType.ReportFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ReportFieldEntity");
					break;
				case EntityType.RoleEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RoleEntity");
					break;
				case EntityType.RoleLocationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RoleLocationEntity");
					break;
				case EntityType.RuleEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "RuleEntity");
					break;
				case EntityType.SectionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SectionEntity");
					break;
				case EntityType.SectionChartEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SectionChartEntity");
					break;
				case EntityType.SectionFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SectionFieldEntity");
					break;
				case EntityType.SectionLookupEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SectionLookupEntity");
					break;
				case EntityType.ServiceEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ServiceEntity");
					break;
				case EntityType.SetupEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SetupEntity");
					break;
				case EntityType.SharingRuleEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SharingRuleEntity");
					break;
				case EntityType.SharingRuleProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SharingRuleProfileEntity");
					break;
				case EntityType.SignupOptionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SignupOptionEntity");
					break;
				case EntityType.SignupOptionValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SignupOptionValueEntity");
					break;
				case EntityType.SkinEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SkinEntity");
					break;
				// This literal and the one for SmtpServerEntity below use different letter casing,
				// each copied exactly from its own enum member. Any change to the casing of either
				// literal has to keep it equal to the name the provider knows for that entity.
				case EntityType.SMTPAccountEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SMTPAccountEntity");
					break;
				// Keeps the mixed casing of its member name. Together with SMTPAccountEntity
				// above, this shows that the literals are copied from the member names as they
				// stand and are not normalised in any way.
				case EntityType.SmtpServerEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "SmtpServerEntity");
					break;
				case EntityType.TaskObjectEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TaskObjectEntity");
					break;
				case EntityType.TemplateEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateEntity");
					break;
				case EntityType.TemplateProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateProfileEntity");
					break;
				case EntityType.TemplateTagEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateTagEntity");
					break;
				case EntityType.TemplateTagFieldTypeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateTagFieldTypeEntity");
					break;
				case EntityType.TemplateTagParamEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateTagParamEntity");
					break;
				case EntityType.TemplateValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateValueEntity");
					break;
				case EntityType.TemplateValueTagEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateValueTagEntity");
					break;
				case EntityType.TemplateValueTagParameterEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "TemplateValueTagParameterEntity");
					break;
				case EntityType.ThemeEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ThemeEntity");
					break;
				case EntityType.ThemeSkinEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ThemeSkinEntity");
					break;
				case EntityType.ThemeSkinFieldValueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ThemeSkinFieldValueEntity");
					break;
				case EntityType.ThemeTemplateEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ThemeTemplateEntity");
					break;
				case EntityType.ThemeTemplateFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ThemeTemplateFieldEntity");
					break;
				// UserEntity and the User… members after it follow the same pattern as every
				// earlier case. The string passed on is the member's own name, with nothing added
				// or trimmed.
				case EntityType.UserEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserEntity");
					break;
				case EntityType.UserChartDockEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserChartDockEntity");
					break;
				case EntityType.UserLocationEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserLocationEntity");
					break;
				case EntityType.UserMemberEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserMemberEntity");
					break;
				case EntityType.UserPermissionEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserPermissionEntity");
					break;
				case EntityType.UserProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "UserProfileEntity");
					break;
				case EntityType.ViewEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ViewEntity");
					break;
				case EntityType.ViewFieldEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ViewFieldEntity");
					break;
				case EntityType.ViewProfileEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ViewProfileEntity");
					break;
				case EntityType.ViewUserDefaultEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "ViewUserDefaultEntity");
					break;
				case EntityType.WorkFlowEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "WorkFlowEntity");
					break;
				// The literal is spelled and cased exactly like its enum member, including the
				// lower-case f where the neighbouring WorkFlow… members use a capital. The
				// provider is looked up with this exact text.
				case EntityType.WorkflowErrorOccuranceEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "WorkflowErrorOccuranceEntity");
					break;
				case EntityType.WorkFlowHistoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(infoProvider, "WorkFlowHistoryEntity");
					break;
				// Reached by any value that has no case above, such as an integer cast to
				// EntityType that matches no member listed. The branch leaves toReturn as null
				// instead of throwing an exception.
				default:
					break;
			}
			
			// Returns whatever the matched case obtained, or null from the default branch. The
			// method adds no check of its own on the provider's result, so the result passes to
			// the caller as it is.
			return toReturn;
		}

		/// <summary>Method for the entityname specified which produces no fields array.</summary>
		/// <returns>Always null</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] CreateFields(string entityName)
		{
			// The array starts as null and is returned without being assigned again. Callers get
			// null for any entityName, including null or empty names, and must treat null as "no
			// array" rather than as an empty array.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] toReturn = null;
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInfoProvider = SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance();
			return toReturn;
		}

		/// <summary>Produces the IEntityFields2 object for the entityname specified, using the field info provider and the inheritance info provider.</summary>
		/// <returns>The IEntityFields2 object for the entityname specified.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateAllEntityFields(string entityName)
		{
			// The same inheritance info provider as in CreateEntityFieldsObject is fetched here
			// and passed as the first argument, so a lookup by name and a lookup by enum value
			// give the provider the same inputs for the same entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider infoProvider = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
			// The caller's string goes straight to GetEntityFields with no switch and no check.
			// For example, CreateAllEntityFields("UserEntity") makes the same call as the
			// UserEntity case of the switch, and what happens for a name the provider does not
			// know is up to the provider.
			return SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetEntityFields(infoProvider, entityName);
		}
	}
}
