-- The platform catalog G4Platform, as the 007 persistence mappings name it: a table per mapped entity, with its
-- columns, primary key and identity column. Run by the SQL Server stand-in (stubs/SqlServer) at its start.
USE [G4Platform]
GO
CREATE SCHEMA [Custom]
GO
CREATE SCHEMA [Framework]
GO
CREATE SCHEMA [Report]
GO
CREATE SCHEMA [User]
GO
CREATE TABLE [G4Platform].[Custom].[Address] (
	[ID] uniqueidentifier NOT NULL,
	[ParentID] uniqueidentifier NULL,
	[Object_ID] uniqueidentifier NULL,
	[AddressTypeID] int NULL,
	[Street] nvarchar(250) NULL,
	[City] nvarchar(50) NULL,
	[StateProvID] int NULL,
	[CountryID] int NULL,
	[PostalCode] nvarchar(10) NULL,
	[SameAsAddressID] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Field_ID] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Custom].[DataChange_Service] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[OrganizationID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[RecordID] uniqueidentifier NOT NULL,
	[TransactionID] uniqueidentifier NULL,
	[Status] int NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Custom].[Location] (
	[ID] uniqueidentifier NOT NULL,
	[Number] int NOT NULL,
	[ParentID] uniqueidentifier NULL,
	[RegionID] uniqueidentifier NULL,
	[OwnerUserID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[Phone] nvarchar(30) NULL,
	[Fax] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Website] nvarchar(100) NULL,
	[Description] nvarchar(1000) NULL,
	[LocationLicenses] int NOT NULL,
	[UserLicenses] int NOT NULL,
	[LanguageID] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Active] bit NOT NULL,
	[Address] uniqueidentifier NULL,
	[PrimaryCurrency] int NULL,
	[TimeZone] int NULL,
	[OrganizationID] uniqueidentifier NOT NULL,
	[PortalDomainKey] nvarchar(100) NULL,
	[SiteSkinId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Category] (
	[Id] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[dbo].[Organization] (
	[ID] uniqueidentifier NOT NULL,
	[OrganizationType] nvarchar(100) NULL,
	[Name] nvarchar(100) NOT NULL,
	[Number] int IDENTITY(1,1) NOT NULL,
	[DBManagerId] int NOT NULL,
	[DatabaseName] nvarchar(50) NOT NULL,
	[LanguageId] int NOT NULL,
	[Phone] nvarchar(30) NULL,
	[Fax] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Description] nvarchar(500) NULL,
	[LicenseId] uniqueidentifier NULL,
	[SyncInterval] int NULL,
	[IsBetaTester] bit NULL,
	[IPAddress] nvarchar(50) NULL,
	[Owner] int NULL,
	[ExpiryDate] datetime NULL,
	[RemindSignUp] int NULL,
	[CreationType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[LocaleId] uniqueidentifier NOT NULL,
	[IsActive] bit NOT NULL,
	[LastSyncDateTime] datetime NULL,
	[Website] nvarchar(500) NULL,
	[DeletedDate] datetime NULL,
	[AddressID] uniqueidentifier NULL,
	[LastLoginDate] datetime NULL,
	[TotalLogins] int NOT NULL,
	[HomePageHTML] nvarchar(max) NULL,
	[MemberPageHTML] nvarchar(max) NULL,
	[PublicPageHTML] nvarchar(max) NULL,
	[PortalSubdomain] nvarchar(100) NULL,
	[FooterHtml] nvarchar(max) NULL,
	[BlockExternalAccess] bit NULL,
	[EnableSocialSite] bit NOT NULL,
	[DomainName] nvarchar(100) NULL,
	[FBAppId] nvarchar(20) NULL,
	[FBAPIKey] nvarchar(32) NULL,
	[FBAppSecret] nvarchar(32) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Plugin] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[DeploymentId] uniqueidentifier NOT NULL,
	[LatestVersion] nvarchar(50) NOT NULL,
	[Author] nvarchar(100) NOT NULL,
	[Filename] nvarchar(50) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Service] (
	[Id] uniqueidentifier NOT NULL,
	[CodeName] nvarchar(100) NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[Description] nvarchar(3000) NULL,
	[OrganizationId] uniqueidentifier NOT NULL,
	[IsManaged] bit NOT NULL,
	[IsNative] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[HelpID] int NULL,
	[URL] nvarchar(2000) NULL,
	[Email] nvarchar(250) NULL,
	[DeveloperName] nvarchar(100) NULL,
	[Pricing] nvarchar(100) NULL,
	[IconName] nvarchar(200) NULL,
	[EnableSync] bit NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[dbo].[ServiceCategory] (
	[Id] uniqueidentifier NOT NULL,
	[ServiceId] uniqueidentifier NOT NULL,
	[CategoryId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[dbo].[Signup] (
	[ID] uniqueidentifier NOT NULL,
	[FirstName] nvarchar(100) NULL,
	[LastName] nvarchar(100) NULL,
	[Phone] nvarchar(100) NULL,
	[Email] nvarchar(100) NOT NULL,
	[Website] nvarchar(100) NULL,
	[CompanyName] nvarchar(100) NULL,
	[StateId] int NULL,
	[CountryId] int NULL,
	[Username] nvarchar(100) NULL,
	[Password] nvarchar(100) NULL,
	[OrganizationName] nvarchar(100) NULL,
	[OrganizationType] nvarchar(100) NULL,
	[ConfirmationCode] nvarchar(50) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[TemplateDatabaseID] uniqueidentifier NULL,
	[ConfirmedDate] datetime NULL,
	[DefaultThemeID] uniqueidentifier NULL,
	[OrganizationID] uniqueidentifier NULL,
	[TimeZone] int NULL,
	[PortalSubdomain] nvarchar(100) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Subscriber] (
	[ID] uniqueidentifier NOT NULL,
	[OrganizationId] uniqueidentifier NOT NULL,
	[DeploymentId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
-- The field types, which CustomObjectDBService reads from the platform catalog when online.
CREATE TABLE [G4Platform].[Framework].[FieldType] (
	[ID] int NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[ActualType] nvarchar(50) NOT NULL,
	[DatabaseType] nvarchar(50) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Action] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[TemplateId] uniqueidentifier NULL,
	[RuleId] uniqueidentifier NOT NULL,
	[FilterId] uniqueidentifier NULL,
	[ActionType] int NOT NULL,
	[SubWorkflowId] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[FunctionId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ActionFunctionValue] (
	[ID] uniqueidentifier NOT NULL,
	[ActionID] uniqueidentifier NOT NULL,
	[Value] nvarchar(1000) NOT NULL,
	[ValueOrder] int NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[AddIn] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[Version] nvarchar(255) NOT NULL,
	[Author] nvarchar(255) NOT NULL,
	[Filename] nvarchar(255) NOT NULL,
	[Status] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsolateAppDomain] bit NOT NULL,
	[DeploymentId] uniqueidentifier NULL,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Application] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Name] varchar(50) NOT NULL,
	[Description] varchar(128) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ApplicationType] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ApplicationObject] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ApplicationID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[Order] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ApplicationProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ApplicationId] uniqueidentifier NOT NULL,
	[ProfileId] uniqueidentifier NOT NULL,
	[IsDefault] bit NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Button] (
	[Id] uniqueidentifier NOT NULL,
	[ClientId] uniqueidentifier NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[Description] nvarchar(500) NULL,
	[AllowRightClick] bit NOT NULL,
	[AllowMultiSelect] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsTriggerFunction] bit NOT NULL,
	[Type] int NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[Framework].[ButtonFunction] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[CustomButtonId] uniqueidentifier NOT NULL,
	[FunctionId] uniqueidentifier NOT NULL,
	[RunOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ButtonFunctionValue] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ButtonFunctionId] uniqueidentifier NOT NULL,
	[Value] nvarchar(max) NOT NULL,
	[ValueOrder] int NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[DeplObjectSync] (
	[Id] int IDENTITY(1,1) NOT NULL,
	[DeploymentId] uniqueidentifier NOT NULL,
	[ObjectId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[Framework].[Deployment] (
	[ID] uniqueidentifier NOT NULL,
	[ServiceId] uniqueidentifier NOT NULL,
	[DevDatabase] nvarchar(50) NULL,
	[TestDriveDatabase] nvarchar(50) NULL,
	[Version] nvarchar(20) NOT NULL,
	[Status] int NOT NULL,
	[ApprovedDate] datetime NULL,
	[ApprovedByUserId] uniqueidentifier NULL,
	[IsCertified] bit NOT NULL,
	[IsAvailableOnline] bit NOT NULL,
	[DeploymentDate] datetime NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[SqlUpdate] nvarchar(max) NULL,
	[SqlUninstall] nvarchar(max) NULL,
	[SqlPreUninstall] nvarchar(max) NULL,
	[UpdatePageLayouts] bit NULL,
	[SqlUpdateLabel] nvarchar(max) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[DeploymentRequirement] (
	[ID] uniqueidentifier NOT NULL,
	[DeploymentId] uniqueidentifier NOT NULL,
	[EntityId] int NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[IsOptional] bit NOT NULL,
	[IsPrerequisite] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[DeplPermission] (
	[Id] uniqueidentifier NOT NULL,
	[PermissionTypeId] int NOT NULL,
	[DeploymentId] uniqueidentifier NOT NULL,
	[CodeName] nvarchar(100) NOT NULL,
	[Description] nvarchar(100) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Platform].[Framework].[Field] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FieldTypeID] int NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[RelationObjectID] uniqueidentifier NULL,
	[RelationName] nvarchar(50) NULL,
	[DisplayName] nvarchar(50) NOT NULL,
	[CodeName] nvarchar(50) NOT NULL,
	[MaxLength] int NULL,
	[DecimalPlaces] int NULL,
	[Description] nvarchar(200) NULL,
	[DefaultValue] nvarchar(50) NULL,
	[IsSystemField] bit NOT NULL,
	[IsReadOnly] bit NOT NULL,
	[IsNullable] bit NOT NULL,
	[IsActive] bit NOT NULL,
	[CanSearch] bit NOT NULL,
	[ColumnNumber] int NULL,
	[IsUnique] bit NULL,
	[SortPickList] bit NULL,
	[VisibleLines] int NULL,
	[AutoNumFormat] nvarchar(200) NULL,
	[AutoNumStart] int NULL,
	[FormulaDataType] nvarchar(15) NULL,
	[DisplayFormat] int NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[IsPlugin] bit NOT NULL,
	[LookupDisplayId] uniqueidentifier NULL,
	[IsFieldMap] bit NOT NULL,
	[AddressHideCountry] bit NULL,
	[SyncType] int NOT NULL DEFAULT 0,
	[RowVersion] rowversion,
	[PicklistType] int NULL,
	[IsRequiredForPageLayout] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldAutoNumber] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[NextSequenceNumber] int NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldDependency] (
	[ID] uniqueidentifier NOT NULL,
	[ControlFieldID] uniqueidentifier NOT NULL,
	[DependentFieldID] uniqueidentifier NOT NULL,
	[DependentType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldDependencyValues] (
	[ID] uniqueidentifier NOT NULL,
	[FieldDependencyID] uniqueidentifier NOT NULL,
	[ControlFieldListValueID] uniqueidentifier NOT NULL,
	[DependentFieldListValues] varbinary(7500) NOT NULL,
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldListValue] (
	[ID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[ListValue] nvarchar(25) NOT NULL,
	[ListOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	[IconNumber] int NULL,
	[IsSystem] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldMapping] (
	[ID] uniqueidentifier NOT NULL,
	[ServiceFieldId] uniqueidentifier NOT NULL,
	[CustomFieldId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldParentInfo] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[StepsToParent] smallint NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldParentPath] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FieldParentID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[ParentObjectID] uniqueidentifier NOT NULL,
	[StepNumber] smallint NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FieldProfilePermission] (
	[ID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[Visible] bit NOT NULL,
	[ReadOnly] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Filter] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NULL,
	[Name] nvarchar(100) NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[AdvanceFilter] nvarchar(100) NULL,
	[IsSystemFilter] bit NOT NULL,
	[IsShared] bit NOT NULL,
	[UseLocationFilter] bit NOT NULL,
	[FilterType] int NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[AdvancedJoin] nvarchar(1000) NULL,
	[AdvancedWhere] nvarchar(1000) NULL,
	[TimeZone] nvarchar(50) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FilterField] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[OperatorID] int NOT NULL,
	[FilterValue] nvarchar(1024) NOT NULL,
	[FilterOrder] int NOT NULL,
	[Adjustable] bit NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[RelationName] nvarchar(100) NULL,
	[FieldParentInfoId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FilterProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Folder] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(100) NOT NULL,
	[ParentFolderID] uniqueidentifier NULL,
	[OwnerUserID] uniqueidentifier NULL,
	[OwnerLocationID] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FolderProfilePermission] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FolderID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[Visible] bit NOT NULL,
	[FullAccess] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Form] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NULL,
	[Name] nvarchar(100) NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[IsDefault] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ShowTabsInline] bit NOT NULL,
	[IsMemberDefault] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FormButton] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FormId] uniqueidentifier NOT NULL,
	[ButtonId] uniqueidentifier NOT NULL,
	[ColumnNumber] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FormObjectTab] (
	[ID] uniqueidentifier NOT NULL,
	[FormID] uniqueidentifier NOT NULL,
	[RelatedObject_ID] uniqueidentifier NOT NULL,
	[RelatedFormId] uniqueidentifier NULL,
	[SortOrder] int NOT NULL,
	[IncludeInSummary] bit NOT NULL,
	[CanCollapsed] bit NULL,
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FormTabField] (
	[ID] uniqueidentifier NOT NULL,
	[FormObjectTabID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[FieldOrder] int NOT NULL,
	[IsSortField] bit NOT NULL,
	[SortOrder] int NULL,
	[SortDirection] nvarchar(1) NULL,
	[IncludeInSummary] bit NOT NULL,
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Function] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ServiceId] uniqueidentifier NULL,
	[Name] nvarchar(100) NOT NULL,
	[Number] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RunTiming] int NOT NULL,
	[FunctionType] int NOT NULL,
	[IsButton] bit NOT NULL,
	[IsMultiSelect] bit NOT NULL,
	[IsWorkflow] bit NOT NULL,
	[IsGlobalMenu] bit NOT NULL,
	[AddInID] uniqueidentifier NULL,
	[CodeName] nvarchar(100) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FunctionObject] (
	[ID] uniqueidentifier NOT NULL,
	[FunctionID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[FunctionParameter] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[FunctionId] uniqueidentifier NOT NULL,
	[FieldTypeId] int NOT NULL,
	[DisplayOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Menu] (
	[ID] uniqueidentifier NOT NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[SortOrder] int NOT NULL,
	[ParentMenuID] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsSystem] bit NULL,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[MenuAction] (
	[ID] uniqueidentifier NOT NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[MenuID] uniqueidentifier NOT NULL,
	[RunOrder] int NOT NULL,
	[FunctionID] uniqueidentifier NULL,
	[IsSystem] bit NULL,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[MultiLookup] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[BaseObjectID] uniqueidentifier NOT NULL,
	[LookupObjectID] uniqueidentifier NOT NULL,
	[JoinObjectID] uniqueidentifier NOT NULL,
	[JoinBaseFieldID] uniqueidentifier NOT NULL,
	[JoinLookupFieldID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[Rowversion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Object] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[PluralName] nvarchar(255) NOT NULL,
	[Description] ntext NULL,
	[SchemaName] nvarchar(200) NOT NULL,
	[TableName] nvarchar(200) NOT NULL,
	[Number] int NOT NULL,
	[ServiceId] uniqueidentifier NOT NULL,
	[ObjectType] int NOT NULL,
	[AccessLevel] int NOT NULL,
	[IsDeployed] bit NOT NULL,
	[AutoNumFormat] nvarchar(255) NULL,
	[AutoNumStart] int NULL,
	[EnableReports] bit NOT NULL,
	[EnableTrackAct] bit NOT NULL,
	[AllowCustomFields] bit NOT NULL,
	[Color] nvarchar(50) NULL,
	[ImgResName] nvarchar(50) NULL,
	[EnableTemplating] bit NOT NULL,
	[EnableCloning] bit NOT NULL,
	[ObjectSharingId] uniqueidentifier NULL,
	[EnableImportExport] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[AllowOnlyOneRecord] bit NULL,
	[ClientTableName] nvarchar(200) NULL,
	[EnableSocialSharing] bit NOT NULL,
	[IsPage] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ObjectSharing] (
	[ID] uniqueidentifier NOT NULL,
	[SharingPermission] int NOT NULL,
	[CrossLocationSharing] int NOT NULL,
	[DefaultOwnerId] uniqueidentifier NULL,
	[DefaultOwnerType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ClientID] uniqueidentifier NOT NULL,
	[ChangingOwnership] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ProfileForm] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[FormID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Rule] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[WorkFlowID] uniqueidentifier NOT NULL,
	[FilterId] uniqueidentifier NULL,
	[SeqOrder] int NOT NULL,
	[Name] nvarchar(128) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Section] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NULL,
	[Name] nvarchar(100) NOT NULL,
	[FormID] uniqueidentifier NOT NULL,
	[NumColumns] int NOT NULL,
	[NumRows] int NULL,
	[SplitOffset] int NULL,
	[DisplayNameOnDetail] bit NOT NULL,
	[DisplayNameOnEdit] bit NOT NULL,
	[DisplayOrder] int NOT NULL,
	[Expandable] bit NULL,
	[SectionType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ExpandedByDefault] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[SectionField] (
	[ID] uniqueidentifier NOT NULL,
	[SectionID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[ColumnNumber] int NOT NULL,
	[RowNumber] int NOT NULL,
	[IsRequired] bit NOT NULL,
	[IsReadOnly] bit NOT NULL,
	[IsInSummary] bit NOT NULL DEFAULT 0,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[ClientID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[SectionLookup] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[SectionID] uniqueidentifier NOT NULL,
	[MultiLookupID] uniqueidentifier NOT NULL,
	[JoinViewID] uniqueidentifier NOT NULL,
	[RowNumber] int NOT NULL,
	[ColumnNumber] int NOT NULL,
	[MaxSelectedItems] int NOT NULL,
	[DisplayColumns] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[Template] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[ObjectId] uniqueidentifier NOT NULL,
	[TypeCode] smallint NOT NULL,
	[IsSystem] bit NOT NULL,
	[Description] nvarchar(200) NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[TemplateProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[TemplateId] uniqueidentifier NOT NULL,
	[ProfileId] uniqueidentifier NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[TemplateValue] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[TemplateId] uniqueidentifier NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[Value] varbinary(max) NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[TemplateValueTag] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[TemplateValueID] uniqueidentifier NOT NULL,
	[TemplateTagID] uniqueidentifier NOT NULL,
	[TagOrder] int NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[TemplateValueTagParameter] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[TemplateValueTagId] uniqueidentifier NOT NULL,
	[Value] varchar(256) NOT NULL,
	[ValueOrder] int NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[View] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Name] nvarchar(200) NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[IsShared] bit NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[ViewType] tinyint NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ViewField] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ViewID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[FieldOrder] smallint NOT NULL,
	[SortDirection] nvarchar(30) NULL,
	[Type] nvarchar(30) NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[Width] int NULL,
	[FieldParentInfoId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[ViewProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ViewID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Framework].[WorkFlow] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[Name] nvarchar(48) NOT NULL,
	[BusinessProcessId] uniqueidentifier NULL,
	[IsSystem] bit NOT NULL,
	[OnInsert] bit NOT NULL,
	[OnUpdate] bit NOT NULL,
	[OnDelete] bit NOT NULL,
	[OnCriteriaMeet] bit NOT NULL,
	[OnCustomButtonClick] bit NOT NULL,
	[Frequency] bit NOT NULL,
	[Active] bit NOT NULL,
	[LastTriggered] datetime NULL,
	[Description] nvarchar(1024) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[OnTime] bit NOT NULL,
	[Frequency2] int NOT NULL,
	[IsSynchronous] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[Chart] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Title] nvarchar(100) NOT NULL,
	[SummaryFieldId] uniqueidentifier NOT NULL,
	[SummaryType] int NULL,
	[Type] int NOT NULL,
	[GroupChartByField] uniqueidentifier NULL,
	[SubGroupChartByField] uniqueidentifier NULL,
	[Header] nvarchar(256) NULL,
	[Footer] nvarchar(256) NULL,
	[ReportId] uniqueidentifier NOT NULL,
	[ChartType] int NULL,
	[SortBy] int NULL,
	[LegendPosition] int NOT NULL,
	[MaxDisplayValues] int NULL,
	[OtherGroupThreshold] decimal(5,2) NULL,
	[ShowBreakpointValues] bit NULL,
	[LowPoint] int NULL,
	[HighPoint] int NULL,
	[LowColor] nvarchar(64) NULL,
	[MidColor] nvarchar(64) NULL,
	[HighColor] nvarchar(64) NULL,
	[MinimumValue] int NULL,
	[MaximumValue] int NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsChart3d] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[Dashboard] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Title] nvarchar(100) NOT NULL,
	[FolderId] uniqueidentifier NOT NULL,
	[Columns] int NOT NULL,
	[Rows] int NOT NULL,
	[Description] nvarchar(1000) NULL,
	[TitleColor] nvarchar(9) NULL,
	[TitleSize] int NULL,
	[TextColor] nvarchar(9) NULL,
	[DisplayHeader] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[DashboardChart] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ChartId] uniqueidentifier NOT NULL,
	[DashboardId] uniqueidentifier NOT NULL,
	[ColumnNumber] int NOT NULL,
	[RowNumber] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[Report] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(100) NOT NULL,
	[Type] int NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[FolderID] uniqueidentifier NOT NULL,
	[ShowDetails] bit NULL,
	[ShowHeader] bit NOT NULL,
	[ShowGridLines] bit NOT NULL,
	[GrandTotalPosition] smallint NOT NULL,
	[Description] nvarchar(200) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[PlugInName] nvarchar(200) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[ReportField] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ReportID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[FieldUsage] int NOT NULL,
	[FieldOrder] int NULL,
	[GroupOrder] int NULL,
	[GroupDatesBy] int NULL,
	[SummaryBitMask] int NULL,
	[SortDirection] nvarchar(1) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[FieldParentInfoId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[Report].[SectionChart] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[SectionId] uniqueidentifier NOT NULL,
	[ChartId] uniqueidentifier NOT NULL,
	[RowNumber] int NOT NULL,
	[ColumnNumber] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[User].[Permission] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[PermissionTypeID] int NOT NULL,
	[ServiceID] uniqueidentifier NOT NULL,
	[CodeName] nvarchar(100) NOT NULL,
	[Description] nvarchar(100) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NULL,
	[RowVersion] rowversion,
	[ApplyToOwnerOrAdmin] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[User].[Profile] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[Name] nvarchar(128) NOT NULL,
	[ParentProfileID] uniqueidentifier NULL,
	[ProfileTypeID] int NOT NULL,
	[InheritPermissions] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[OwnerRegionID] uniqueidentifier NULL,
	[OwnerLocationID] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[User].[ProfilePermission] (
	[ID] uniqueidentifier NOT NULL,
	[ClientID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[PermissionID] uniqueidentifier NOT NULL,
	[BitMask] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[User].[User] (
	[ID] uniqueidentifier NOT NULL,
	[Username] nvarchar(100) NOT NULL,
	[Password] nvarchar(100) NOT NULL,
	[TemporaryPassword] nvarchar(100) NULL,
	[OrganizationId] uniqueidentifier NULL,
	[RoleId] uniqueidentifier NULL,
	[LanguageID] int NULL,
	[CountryID] int NULL,
	[ThemeId] uniqueidentifier NULL,
	[DateFormat] nvarchar(50) NULL,
	[TimeFormat] nvarchar(50) NULL,
	[TimeZone] int NULL,
	[Active] bit NOT NULL,
	[IsLocked] bit NULL,
	[DisplayReleaseNotes] bit NOT NULL,
	[LockDateTime] datetime NULL,
	[SecurityQuestion] nvarchar(100) NULL,
	[Answer] nvarchar(50) NULL,
	[LastPasswordChangeDate] datetime NOT NULL,
	[LastReportFolderID] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[BackgroundImage] nvarchar(max) NULL,
	[BackgroundImageName] nvarchar(255) NULL,
	[BackgroundImageTransparency] decimal(18,2) NULL,
	[EnableAnimation] bit NULL,
	[EnableSound] bit NULL,
	[BackgroundSetting] nvarchar(15) NULL,
	[LocationID] uniqueidentifier NULL,
	[FirstName] nvarchar(50) NULL,
	[MiddleName] nvarchar(50) NULL,
	[LastName] nvarchar(50) NOT NULL,
	[NickName] nvarchar(50) NULL,
	[GenderCode] int NULL,
	[JobTitle] nvarchar(100) NULL,
	[Company] nvarchar(100) NULL,
	[Department] nvarchar(100) NULL,
	[Division] nvarchar(100) NULL,
	[HomePhone] nvarchar(30) NULL,
	[WorkPhone] nvarchar(30) NULL,
	[MobilePhone] nvarchar(30) NULL,
	[FaxNumber] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[PreferredContactMethodCode] int NULL,
	[WebsiteURL] nvarchar(200) NULL,
	[Birthdate] datetime NULL,
	[Picture] nvarchar(50) NULL,
	[FullName] nvarchar(101) NULL,
	[LocaleId] uniqueidentifier NULL,
	[ViewedReleaseNotesVersion] nvarchar(255) NULL,
	[ThirdPartUid] nvarchar(255) NULL,
	PRIMARY KEY ([ID])
)
GO
-- Tables no entity maps, with the columns that the raw SQL of log-on (LogOnDBService: the organization lookup, the
-- member credits of a log-on) and of user set-up (UserServiceDBService, Signup) names; the ids of DBManager follow
-- Organization.DBManagerId, amounts the decimal(9,2) of the credit SQL. Ids and dates those inserts leave out default.
CREATE TABLE [G4Platform].[dbo].[UserOrganization] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[UserID] uniqueidentifier NOT NULL,
	[OrganizationId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[DBManager] (
	[ID] int NOT NULL,
	[Address] nvarchar(255) NOT NULL,
	[ServerId] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Server] (
	[ID] int NOT NULL,
	[Name] nvarchar(128) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[Credit] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[UserID] uniqueidentifier NOT NULL,
	[OrganizationID] uniqueidentifier NOT NULL,
	[Amount] decimal(9,2) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[CreditSetup] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[OrganizationID] uniqueidentifier NOT NULL,
	[Type] int NOT NULL,
	[CreditAmount] decimal(9,2) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Platform].[dbo].[CreditHistory] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[UserID] uniqueidentifier NOT NULL,
	[OrganizationID] uniqueidentifier NOT NULL,
	[Amount] decimal(9,2) NOT NULL,
	[CreditSetupID] uniqueidentifier NOT NULL,
	[TransactionDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
-- The deployments a sign-up installs (InstallServicesForSignup), and the template databases a sign-up is made from,
-- with the script run after the install (postInstallServiceForSignup); only the columns those read.
CREATE TABLE [G4Platform].[dbo].[SignupDeployment] (
	[SignupID] uniqueidentifier NOT NULL,
	[DeploymentID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([SignupID], [DeploymentID])
)
GO
CREATE TABLE [G4Platform].[dbo].[TemplateDatabase] (
	[ID] uniqueidentifier NOT NULL,
	[sqlUpdate] nvarchar(max) NULL,
	PRIMARY KEY ([ID])
)
GO
-- Removes an application (a service) from the platform: its subscriptions, deployments and categories, then the
-- service itself (PlatformServiceBL.DeleteService, before it detaches the organization's objects).
CREATE PROCEDURE [dbo].[DeleteApplication]
	@ServiceID uniqueidentifier
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [G4Platform].[dbo].[Subscriber] WHERE [DeploymentId] IN (SELECT [ID] FROM [G4Platform].[Framework].[Deployment] WHERE [ServiceId] = @ServiceID)
	DELETE FROM [G4Platform].[Framework].[Deployment] WHERE [ServiceId] = @ServiceID
	DELETE FROM [G4Platform].[dbo].[ServiceCategory] WHERE [ServiceId] = @ServiceID
	DELETE FROM [G4Platform].[dbo].[Service] WHERE [Id] = @ServiceID
END
GO
