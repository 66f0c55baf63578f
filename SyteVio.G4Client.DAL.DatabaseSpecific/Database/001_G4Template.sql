-- The organization catalog G4Template, as the 005/006 persistence mappings name it: a table per mapped entity,
-- with its columns, primary key and identity column; a filter's fields, profiles and views, and a view's fields and
-- profiles, go with it (DeleteCustomObject deletes an object's filters and leaves the rest to these keys).
-- Run by the SQL Server stand-in (stubs/SqlServer) at its start.
USE [G4Template]
GO
CREATE SCHEMA [Custom]
GO
CREATE SCHEMA [Framework]
GO
CREATE SCHEMA [KB]
GO
CREATE SCHEMA [Report]
GO
CREATE SCHEMA [User]
GO
CREATE TABLE [G4Template].[Custom].[Account] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Name] nvarchar(255) NOT NULL,
	[PhoneNumber] nvarchar(30) NULL,
	[FaxNumber] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Website] nvarchar(100) NULL,
	[Description] nvarchar(max) NULL,
	[AnnualRevenue] decimal(20,2) NULL,
	[NumberOfEmployees] decimal(8,0) NULL,
	[Site] nvarchar(80) NULL,
	[TickerSymbol] nvarchar(20) NULL,
	[Rating] nvarchar(255) NULL,
	[EmailOptOut] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Address] (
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
CREATE TABLE [G4Template].[Custom].[BaseTable] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Category] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[LocationID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Contact] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[AccountId] uniqueidentifier NULL,
	[Salutation] nvarchar(255) NULL,
	[FirstName] nvarchar(40) NULL,
	[MiddleName] nvarchar(40) NULL,
	[LastName] nvarchar(80) NOT NULL,
	[FullName] nvarchar(121) NULL,
	[Gender] nvarchar(255) NULL,
	[JobTitle] nvarchar(100) NULL,
	[Company] nvarchar(100) NULL,
	[Department] nvarchar(80) NULL,
	[Division] nvarchar(100) NULL,
	[HomePhone] nvarchar(30) NULL,
	[WorkPhone] nvarchar(30) NULL,
	[MobilePhone] nvarchar(30) NULL,
	[FaxNumber] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Website] nvarchar(200) NULL,
	[Birthdate] datetime NULL,
	[Picture] varbinary(max) NULL,
	[Description] nvarchar(max) NULL,
	[LeadId] uniqueidentifier NULL,
	[HomePhone_NoSpace] nvarchar(50) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[ContactCategory] (
	[ID] uniqueidentifier NOT NULL,
	[ContactID] uniqueidentifier NOT NULL,
	[CategoryID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[DataChange] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[RecordID] uniqueidentifier NOT NULL,
	[TransactionID] uniqueidentifier NULL,
	[Status] int NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[DataChangeOffline] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[TableName] nvarchar(100) NULL,
	[Object_ID] uniqueidentifier NULL,
	[RecordID] uniqueidentifier NOT NULL,
	[TransactionID] uniqueidentifier NULL,
	[Status] int NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[DataChangeOffline_OfflineDB] (
	[ID] uniqueidentifier NOT NULL,
	[DataChangeOfflineID] int NOT NULL,
	[OfflineDBID] uniqueidentifier NOT NULL,
	[Status] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[DeletedRecurReminder] (
	[ID] uniqueidentifier NOT NULL,
	[OccurrenceSequence] int NOT NULL,
	[RecurrenceId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[DeleteOccurrence] (
	[Id] uniqueidentifier NOT NULL,
	[RecurrenceId] uniqueidentifier NOT NULL,
	[Date] datetime NOT NULL,
	[OccurrenceSequence] int NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Custom].[g4_Region] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[ParentID] uniqueidentifier NULL,
	[SortOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Location] (
	[ID] uniqueidentifier NOT NULL,
	[Number] int NULL,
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
	[Country] int NULL,
	[Locale] uniqueidentifier NULL,
	[PrimaryCurrency] int NULL,
	[TimeZone] int NULL,
	[BillingGateWay] nvarchar(255) NULL,
	[PortalDomainKey] nvarchar(100) NULL,
	[SiteSkinId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[OfflineDB] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NULL,
	[LastSync] datetime NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Opportunity] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Name] nvarchar(120) NOT NULL,
	[AccountId] uniqueidentifier NULL,
	[ContactId] uniqueidentifier NULL,
	[LeadId] uniqueidentifier NULL,
	[EstimatedValue] decimal(10,2) NULL,
	[CloseDate] datetime NULL,
	[ActualValue] decimal(10,2) NULL,
	[Probability] decimal(3,0) NULL,
	[Description] nvarchar(max) NULL,
	[Type] nvarchar(255) NULL,
	[Stage] nvarchar(255) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Organization] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[LegalName] nvarchar(200) NULL,
	[Number] int NOT NULL,
	[CountryId] int NOT NULL,
	[LanguageId] int NOT NULL,
	[TimeZone] int NOT NULL,
	[PrimaryCurrencyId] int NULL,
	[IsEnabled] bit NOT NULL,
	[Phone] nvarchar(30) NULL,
	[Fax] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Website] nvarchar(100) NULL,
	[Description] nvarchar(500) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[LocaleId] uniqueidentifier NOT NULL,
	[Logo] varbinary(max) NULL,
	[AddressID] uniqueidentifier NULL,
	[HomePageHTML] nvarchar(max) NULL,
	[MemberPageHTML] nvarchar(max) NULL,
	[PublicPageHTML] nvarchar(max) NULL,
	[FooterHtml] nvarchar(max) NULL,
	[BlockExternalAccess] bit NULL,
	[PortalSubdomain] nvarchar(100) NULL,
	[SiteSkinId] uniqueidentifier NULL,
	[NewLogo] nvarchar(200) NULL,
	[EnableSocialSite] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
-- The platform's organizations in the CRM catalog (appSettings "SyteVioCRMDBName"), whose log-on statistics
-- LogOnDBService.LogTheLogOn updates; no entity maps it.
CREATE TABLE [G4Template].[Custom].[PlatformOrganization] (
	[ID] uniqueidentifier NOT NULL,
	[LastLogin] datetime NULL,
	[TotalLoginTimes] int NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[PlannerEmail] (
	[ID] uniqueidentifier NOT NULL,
	[EventObjectId] uniqueidentifier NOT NULL,
	[EventId] uniqueidentifier NOT NULL,
	[ScheduledEmailId] uniqueidentifier NOT NULL,
	[ScheduleType] int NOT NULL,
	[ScheduledDate] datetime NOT NULL,
	[ExpireDate] datetime NULL,
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[RecurrenceId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[PlannerReminder] (
	[ID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[ReminderTypeId] uniqueidentifier NOT NULL,
	[RemindMinutesBefore] int NOT NULL,
	[UserId] uniqueidentifier NULL,
	[RemindedDate] datetime NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Recurrence] (
	[Id] uniqueidentifier NOT NULL,
	[PatternTypeId] int NOT NULL,
	[Name] nvarchar(50) NULL,
	[StartDate] datetime NOT NULL,
	[EndDate] datetime NULL,
	[StartTime] nvarchar(8) NOT NULL,
	[EndTime] nvarchar(8) NOT NULL,
	[Duration] decimal(10,2) NOT NULL,
	[Properties] nvarchar(max) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Object_ID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Custom].[Reminder] (
	[ID] uniqueidentifier NOT NULL,
	[ObjectId] uniqueidentifier NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[ReminderTypeId] uniqueidentifier NOT NULL,
	[SnoozedRemindMinutesBefore] int NULL,
	[SnoozedRemindDate] datetime NULL,
	[IsSnoozedRemindTimeRelative] bit NOT NULL,
	[IsSnoozed] bit NOT NULL,
	[IsRelative] bit NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Setup] (
	[Setup_Name] nvarchar(50) NOT NULL,
	[Setup_Value] nvarchar(max) NULL,
	[Setup_Description] nvarchar(250) NULL,
	PRIMARY KEY ([Setup_Name])
)
GO
CREATE TABLE [G4Template].[Framework].[Action] (
	[ID] uniqueidentifier NOT NULL,
	[TemplateId] uniqueidentifier NULL,
	[RuleId] uniqueidentifier NOT NULL,
	[FilterId] uniqueidentifier NULL,
	[FunctionId] uniqueidentifier NULL,
	[ActionType] int NOT NULL,
	[SubWorkflowId] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ActionFunctionValue] (
	[ID] uniqueidentifier NOT NULL,
	[ActionID] uniqueidentifier NOT NULL,
	[Value] nvarchar(1000) NOT NULL,
	[ValueOrder] int NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ActionParameter] (
	[ID] uniqueidentifier NOT NULL,
	[ActionID] uniqueidentifier NOT NULL,
	[ObjectID] uniqueidentifier NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[AddIn] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[Version] nvarchar(50) NOT NULL,
	[Author] nvarchar(100) NOT NULL,
	[Filename] nvarchar(50) NOT NULL,
	[Status] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsolateAppDomain] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Application] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[Description] nvarchar(128) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ApplicationType] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ApplicationObject] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[ApplicationProfile] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[Audit] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[Object_Id] uniqueidentifier NOT NULL,
	[ObjectName] nvarchar(200) NULL,
	[RowId] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NULL,
	[ActionId] int NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[AuditDate] datetime NOT NULL,
	[RecordValue] nvarchar(max) NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[AuditArchive] (
	[ID] uniqueidentifier NOT NULL,
	[ObjectHistoryId] uniqueidentifier NOT NULL,
	[ObjectName] nvarchar(200) NULL,
	[RowId] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NULL,
	[ActionId] int NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[AuditDate] datetime NOT NULL,
	[RecordValue] nvarchar(max) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[AuditExemption] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[BusinessProcess] (
	[ID] uniqueidentifier NOT NULL,
	[GoalFilterId] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[BusinessProcessHistory] (
	[ID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[WorkflowId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RuleId] uniqueidentifier NULL,
	[CompletedDate] datetime NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Button] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[Description] nvarchar(500) NULL,
	[IsTriggerFunction] bit NOT NULL,
	[AllowRightClick] bit NOT NULL,
	[AllowMultiSelect] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Type] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ButtonFunction] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[ButtonFunctionValue] (
	[ID] uniqueidentifier NOT NULL,
	[ButtonFunctionId] uniqueidentifier NOT NULL,
	[Value] nvarchar(max) NOT NULL,
	[ValueOrder] int NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Component] (
	[ID] uniqueidentifier NOT NULL,
	[Name] varchar(50) NOT NULL,
	[Description] varchar(100) NULL,
	[IsSystem] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ComponentParameter] (
	[ID] uniqueidentifier NOT NULL,
	[ComponentId] uniqueidentifier NOT NULL,
	[Label] nvarchar(50) NOT NULL,
	[DataType] nvarchar(50) NOT NULL,
	[IsRequired] bit NOT NULL,
	[DefaultValue] nvarchar(100) NULL,
	[Options] ntext NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ComponentProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ComponentID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[IsAvailable] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[DeploymentAddIn] (
	[ID] uniqueidentifier NOT NULL,
	[AddInID] uniqueidentifier NOT NULL,
	[DeploymentID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FacebookPageSync] (
	[ID] uniqueidentifier NOT NULL,
	[PageID] nvarchar(50) NOT NULL,
	[SyncType] int NOT NULL,
	[AccessToken] nvarchar(250) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[LastSyncDate] bigint NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Field] (
	[ID] uniqueidentifier NOT NULL,
	[FieldTypeID] int NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[RelationObjectID] uniqueidentifier NULL,
	[RelationName] nvarchar(120) NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[CodeName] nvarchar(100) NOT NULL,
	[MaxLength] int NULL,
	[DecimalPlaces] int NULL,
	[Description] nvarchar(400) NULL,
	[DefaultValue] nvarchar(4000) NULL,
	[IsSystemField] bit NOT NULL,
	[IsReadOnly] bit NOT NULL,
	[IsNullable] bit NOT NULL,
	[IsActive] bit NOT NULL,
	[CanSearch] bit NOT NULL DEFAULT 0,
	[ColumnNumber] int NULL,
	[IsUnique] bit NULL,
	[SortPickList] bit NULL,
	[VisibleLines] int NULL,
	[AutoNumFormat] nvarchar(50) NULL,
	[AutoNumStart] int NULL,
	[FormulaDataType] nvarchar(50) NULL,
	[DisplayFormat] int NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[IsPlugin] bit NOT NULL DEFAULT 0,
	[LookupDisplayId] uniqueidentifier NULL,
	[IsFieldMap] bit NOT NULL DEFAULT 0,
	[AddressHideCountry] bit NULL,
	[RowVersion] rowversion,
	[PicklistType] int NULL,
	[IsRequiredForPageLayout] bit NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldAutoNumber] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[NextSequenceNumber] int NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldDependency] (
	[ID] uniqueidentifier NOT NULL,
	[ControlFieldID] uniqueidentifier NOT NULL,
	[DependentFieldID] uniqueidentifier NOT NULL,
	[DependentType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldDependencyValues] (
	[ID] uniqueidentifier NOT NULL,
	[FieldDependencyID] uniqueidentifier NOT NULL,
	[ControlFieldListValueID] uniqueidentifier NOT NULL,
	[DependentFieldListValues] varbinary(7500) NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldListValue] (
	[ID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[ListValue] nvarchar(255) NOT NULL,
	[ListOrder] int NOT NULL,
	[CreatedDate] smalldatetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] smalldatetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IconNumber] int NULL,
	[IsSystem] bit NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldMapping] (
	[ID] uniqueidentifier NOT NULL,
	[ServiceFieldId] uniqueidentifier NOT NULL,
	[CustomFieldId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldParentInfo] (
	[ID] uniqueidentifier NOT NULL,
	[StepsToParent] smallint NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldParentPath] (
	[ID] uniqueidentifier NOT NULL,
	[FieldParentID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[ParentObjectID] uniqueidentifier NOT NULL,
	[StepNumber] smallint NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldProfilePermission] (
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
CREATE TABLE [G4Template].[Framework].[FieldTriggerFunction] (
	[ID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[TriggerFunctionID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FieldType] (
	[ID] int NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[ActualType] nvarchar(50) NOT NULL,
	[DatabaseType] nvarchar(50) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Filter] (
	[ID] uniqueidentifier NOT NULL DEFAULT NEWID(),
	[Name] nvarchar(100) NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[AdvanceFilter] nvarchar(1000) NULL,
	[IsSystemFilter] bit NOT NULL DEFAULT 0,
	[IsShared] bit NOT NULL DEFAULT 0,
	[UseLocationFilter] bit NOT NULL DEFAULT 0,
	[FilterType] int NOT NULL DEFAULT 0,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[AdvancedJoin] nvarchar(1000) NULL,
	[AdvancedWhere] nvarchar(1000) NULL,
	[TimeZone] nvarchar(50) NULL,
	[DynamicFilter] nvarchar(max) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FilterField] (
	[ID] uniqueidentifier NOT NULL,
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
	PRIMARY KEY ([ID]),
	FOREIGN KEY ([FilterID]) REFERENCES [G4Template].[Framework].[Filter] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [G4Template].[Framework].[FilterProfile] (
	[ID] uniqueidentifier NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID]),
	FOREIGN KEY ([FilterID]) REFERENCES [G4Template].[Framework].[Filter] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [G4Template].[Framework].[Form] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ShowTabsInline] bit NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FormButton] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[FormObjectTab] (
	[ID] uniqueidentifier NOT NULL,
	[FormID] uniqueidentifier NOT NULL,
	[RelatedObject_ID] uniqueidentifier NOT NULL,
	[RelatedFormId] uniqueidentifier NULL,
	[SortOrder] int NOT NULL,
	[IncludeInSummary] bit NOT NULL DEFAULT 0,
	[CanCollapsed] bit NULL,
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[SaveNavigateType] int NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FormTabField] (
	[ID] uniqueidentifier NOT NULL,
	[FormObjectTabID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[FieldOrder] int NOT NULL,
	[IsSortField] bit NOT NULL,
	[SortOrder] int NULL,
	[SortDirection] nvarchar(1) NULL,
	[IncludeInSummary] bit NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Function] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[FunctionObject] (
	[ID] uniqueidentifier NOT NULL,
	[FunctionID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[FunctionParameter] (
	[ID] uniqueidentifier NOT NULL,
	[FunctionId] uniqueidentifier NOT NULL,
	[FieldTypeId] int NOT NULL,
	[DisplayOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ImportField] (
	[ID] uniqueidentifier NOT NULL,
	[ImportMapId] uniqueidentifier NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[InputFieldName] nvarchar(100) NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ImportFilter] (
	[ID] uniqueidentifier NOT NULL,
	[ImportMapFieldId] uniqueidentifier NOT NULL,
	[OperatorId] int NOT NULL,
	[FilterValue] nvarchar(1024) NOT NULL,
	[FilterOrder] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ImportMap] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[PrimaryObjectId] uniqueidentifier NULL,
	[SourceType] int NOT NULL,
	[Action] int NOT NULL,
	[Delimiter] nchar(10) NULL,
	[IsFirstRowHeader] bit NOT NULL,
	[DateFormat] nvarchar(50) NULL,
	[CustomDateFormat] nvarchar(max) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ImportTranslation] (
	[ID] uniqueidentifier NOT NULL,
	[ImportMapFieldId] uniqueidentifier NOT NULL,
	[OldValue] nvarchar(100) NOT NULL,
	[NewValue] nvarchar(100) NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Menu] (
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
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[MenuAction] (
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
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[MultiLookup] (
	[ID] uniqueidentifier NOT NULL,
	[BaseObjectID] uniqueidentifier NOT NULL,
	[LookupObjectID] uniqueidentifier NOT NULL,
	[JoinObjectID] uniqueidentifier NOT NULL,
	[JoinBaseFieldID] uniqueidentifier NOT NULL,
	[JoinLookupFieldID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Object] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[PluralName] nvarchar(100) NOT NULL,
	[Description] nvarchar(500) NULL,
	[SchemaName] varchar(50) NOT NULL,
	[TableName] varchar(100) NOT NULL,
	[Number] int IDENTITY(1,1) NOT NULL,
	[ServiceId] uniqueidentifier NULL,
	[ObjectType] int NOT NULL,
	[AccessLevel] int NOT NULL DEFAULT 0,
	[IsDeployed] bit NOT NULL DEFAULT 0,
	[AutoNumFormat] nvarchar(50) NULL,
	[AutoNumStart] int NULL,
	[EnableReports] bit NOT NULL DEFAULT 0,
	[EnableTrackAct] bit NOT NULL DEFAULT 0,
	[AllowCustomFields] bit NOT NULL,
	[Color] varchar(50) NULL,
	[ImgResName] varchar(50) NULL,
	[EnableTemplating] bit NOT NULL DEFAULT 0,
	[EnableCloning] bit NOT NULL DEFAULT 0,
	[ObjectSharingId] uniqueidentifier NULL,
	[EnableImportExport] bit NOT NULL DEFAULT 0,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[AllowOnlyOneRecord] bit NOT NULL DEFAULT 0,
	[ClientTableName] varchar(100) NULL,
	[EnableSocialSharing] bit NOT NULL DEFAULT 0,
	[IsPage] bit NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ObjectSharing] (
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
	[ChangingOwnership] int NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[PlannerObject] (
	[ID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[DefaultView] int NOT NULL,
	[Sunday] bit NOT NULL,
	[Monday] bit NOT NULL,
	[Tuesday] bit NOT NULL,
	[Wednesday] bit NOT NULL,
	[Thursday] bit NOT NULL,
	[Friday] bit NOT NULL,
	[Saturday] bit NOT NULL,
	[StartTime] datetime NULL,
	[EndTime] datetime NULL,
	[AllDay] bit NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IncludeEventReminder] bit NULL,
	[LockDragDrop] bit NULL,
	[UseLocationTimeZone] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[RecycleBin] (
	[AuditId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([AuditId])
)
GO
CREATE TABLE [G4Template].[Framework].[ResourceSetup] (
	[ID] uniqueidentifier NOT NULL,
	[PlannerObjectId] uniqueidentifier NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Rule] (
	[ID] uniqueidentifier NOT NULL,
	[WorkFlowID] uniqueidentifier NOT NULL,
	[FilterId] uniqueidentifier NULL,
	[SeqOrder] int NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Service] (
	[ID] uniqueidentifier NOT NULL,
	[CodeName] nvarchar(50) NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[DeploymentID] uniqueidentifier NULL,
	[Description] nvarchar(1000) NULL,
	[HelpID] int NULL,
	[URL] nvarchar(300) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[SharingRule] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(50) NOT NULL,
	[Description] nvarchar(200) NULL,
	[SharingPermission] int NOT NULL,
	[ChangingOwnership] int NOT NULL,
	[ObjectSharingID] uniqueidentifier NOT NULL,
	[LocationID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[SharingRuleProfile] (
	[ID] uniqueidentifier NOT NULL,
	[SharingRuleID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[IsOwnedBy] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[SignupOption] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(100) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ContactMemberProfileID] uniqueidentifier NULL,
	[LeadMemberProfileID] uniqueidentifier NULL,
	[FormID] uniqueidentifier NOT NULL,
	[PrimaryTableNames] nvarchar(100) NULL,
	[TableNameForNewUser] nvarchar(100) NULL,
	[IsMerge] nvarchar(5) NULL,
	[DuplicateFilter] nvarchar(200) NULL,
	[ReturnURL] nvarchar(250) NULL,
	[ErrorURL] nvarchar(250) NULL,
	[Title] nvarchar(100) NULL,
	[Description] nvarchar(500) NULL,
	[SubmitText] nvarchar(50) NOT NULL,
	[IsSystem] bit NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[SignupOptionValue] (
	[ID] uniqueidentifier NOT NULL,
	[SignupOptionID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[Value] nvarchar(500) NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Skin] (
	[ID] uniqueidentifier NOT NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[Folder] nvarchar(100) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[SmtpServer] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[SMTPServer] nvarchar(100) NOT NULL,
	[PortNumber] int NOT NULL,
	[EnableSSL] bit NOT NULL,
	[UseSPA] bit NOT NULL,
	[Type] int NOT NULL,
	[Message] nvarchar(max) NULL,
	[Link] nvarchar(1024) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[TaskObject] (
	[ID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[IncludeTaskReminder] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Template] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[TemplateProfile] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[TemplateTag] (
	[ID] uniqueidentifier NOT NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[Description] nvarchar(max) NULL,
	[Tag] nvarchar(50) NOT NULL,
	[TagFunction] nvarchar(50) NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[TemplateTagFieldType] (
	[ID] uniqueidentifier NOT NULL,
	[TemplateTagId] uniqueidentifier NOT NULL,
	[FieldTypeId] int NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[TemplateTagParam] (
	[ID] uniqueidentifier NOT NULL,
	[TemplateTagId] uniqueidentifier NOT NULL,
	[ParamName] nvarchar(50) NOT NULL,
	[ParamType] nvarchar(50) NOT NULL,
	[Sequence] int NOT NULL,
	[DefaultValue] varbinary(max) NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[TemplateValue] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Framework].[TemplateValueTag] (
	[ID] uniqueidentifier NOT NULL,
	[TemplateValueId] uniqueidentifier NOT NULL,
	[TemplateTagId] uniqueidentifier NOT NULL,
	[TagOrder] int NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[TemplateValueTagParameter] (
	[ID] uniqueidentifier NOT NULL,
	[TemplateValueTagId] uniqueidentifier NOT NULL,
	[Value] nvarchar(100) NOT NULL,
	[ValueOrder] int NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[Theme] (
	[ID] uniqueidentifier NOT NULL,
	[SkinId] uniqueidentifier NOT NULL,
	[DisplayName] nvarchar(100) NOT NULL,
	[Folder] nvarchar(100) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[ThemeSkin] (
	[Id] uniqueidentifier NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[TemplateId] uniqueidentifier NOT NULL,
	[Active] bit NOT NULL,
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Framework].[ThemeSkinFieldValue] (
	[Id] uniqueidentifier NOT NULL,
	[SkinId] uniqueidentifier NOT NULL,
	[FieldId] uniqueidentifier NOT NULL,
	[OverrideValue] nvarchar(512) NOT NULL,
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Framework].[ThemeTemplate] (
	[Id] uniqueidentifier NOT NULL,
	[Name] nvarchar(255) NOT NULL,
	[Body] nvarchar(max) NOT NULL,
	[ParentId] uniqueidentifier NULL,
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Framework].[ThemeTemplateField] (
	[Id] uniqueidentifier NOT NULL,
	[TemplateId] uniqueidentifier NOT NULL,
	[CodeName] nvarchar(255) NOT NULL,
	[DisplayName] nvarchar(255) NOT NULL,
	[Description] nvarchar(max) NOT NULL,
	[FactoryValue] nvarchar(512) NOT NULL,
	[FieldType] int NOT NULL,
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([Id])
)
GO
CREATE TABLE [G4Template].[Framework].[View] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[IsShared] bit NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[ViewType] int NOT NULL DEFAULT 0,
	PRIMARY KEY ([ID]),
	FOREIGN KEY ([FilterID]) REFERENCES [G4Template].[Framework].[Filter] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [G4Template].[Framework].[ViewField] (
	[ID] uniqueidentifier NOT NULL,
	[ViewID] uniqueidentifier NOT NULL,
	[FieldID] uniqueidentifier NOT NULL,
	[FieldOrder] smallint NOT NULL,
	[SortDirection] char(1) NULL,
	[Type] char(1) NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[RelatedFieldId] uniqueidentifier NULL,
	[Width] int NULL,
	[FieldParentInfoId] uniqueidentifier NULL,
	PRIMARY KEY ([ID]),
	FOREIGN KEY ([ViewID]) REFERENCES [G4Template].[Framework].[View] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [G4Template].[Framework].[ViewProfile] (
	[ID] uniqueidentifier NOT NULL,
	[ViewID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID]),
	FOREIGN KEY ([ViewID]) REFERENCES [G4Template].[Framework].[View] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [G4Template].[Framework].[ViewUserDefault] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	[ViewID] uniqueidentifier NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Framework].[WorkFlow] (
	[ID] uniqueidentifier NOT NULL,
	[Object_Id] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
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
	[Description] nvarchar(400) NULL,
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
CREATE TABLE [G4Template].[Framework].[WorkFlowHistory] (
	[ID] uniqueidentifier NOT NULL,
	[WorkFlowId] uniqueidentifier NOT NULL,
	[RecordId] uniqueidentifier NOT NULL,
	[TransactionType] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[TransactionID] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[KB].[WorkflowErrorOccurance] (
	[ID] uniqueidentifier NOT NULL,
	[ErrorID] uniqueidentifier NOT NULL,
	[WorkflowId] uniqueidentifier NULL,
	[RuleId] uniqueidentifier NULL,
	[RuleFilterId] uniqueidentifier NULL,
	[ActionId] uniqueidentifier NULL,
	[ActionFilterId] uniqueidentifier NULL,
	[TemplateId] uniqueidentifier NULL,
	[StackTrace] varchar(8000) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[Description] varchar(8000) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Report].[Chart] (
	[ID] uniqueidentifier NOT NULL,
	[Title] nvarchar(100) NOT NULL,
	[SummaryFieldId] uniqueidentifier NOT NULL,
	[SummaryType] int NULL,
	[Type] int NOT NULL,
	[GroupChartByField] uniqueidentifier NULL,
	[SubGroupChartByField] uniqueidentifier NULL,
	[Header] nvarchar(1000) NULL,
	[Footer] nvarchar(1000) NULL,
	[ReportId] uniqueidentifier NOT NULL,
	[ChartType] int NULL,
	[SortBy] int NULL,
	[LegendPosition] int NOT NULL,
	[MaxDisplayValues] int NULL,
	[OtherGroupThreshold] smallmoney NULL,
	[ShowBreakpointValues] bit NULL,
	[LowPoint] int NULL,
	[HighPoint] int NULL,
	[LowColor] nvarchar(9) NULL,
	[MidColor] nvarchar(9) NULL,
	[HighColor] nvarchar(9) NULL,
	[MinimumValue] int NULL,
	[MaximumValue] int NULL,
	[CreatedDate] smalldatetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] smalldatetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[IsChart3d] bit NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Report].[Dashboard] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[DashboardChart] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[Folder] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[FolderProfilePermission] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[Report] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(100) NOT NULL,
	[Type] int NOT NULL,
	[FilterID] uniqueidentifier NOT NULL,
	[FolderID] uniqueidentifier NULL,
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
CREATE TABLE [G4Template].[Report].[ReportField] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[Section] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[FormID] uniqueidentifier NOT NULL,
	[NumColumns] int NOT NULL,
	[NumRows] int NULL,
	[SplitOffset] int NULL,
	[DisplayNameOnDetail] bit NOT NULL DEFAULT 0,
	[DisplayNameOnEdit] bit NOT NULL DEFAULT 0,
	[DisplayOrder] int NOT NULL,
	[Expandable] bit NULL,
	[SectionType] int NOT NULL DEFAULT 0,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[ExpandedByDefault] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Report].[SectionChart] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[SectionField] (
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
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Report].[SectionLookup] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[Report].[UserChartDock] (
	[ID] uniqueidentifier NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	[ChartId] uniqueidentifier NOT NULL,
	[XPosition] int NOT NULL,
	[YPosition] int NOT NULL,
	[DockPosition] int NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[AccessLog] (
	[AccessLog_ID] uniqueidentifier NOT NULL,
	[AccessLog_IP] nvarchar(50) NOT NULL,
	[AccessLog_UserID] uniqueidentifier NULL,
	[AccessLog_LoginFailed] bit NOT NULL,
	[AccessLog_Date] datetime NOT NULL,
	PRIMARY KEY ([AccessLog_ID])
)
GO
CREATE TABLE [G4Template].[User].[HomePage] (
	[ID] uniqueidentifier NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[HomePageComponent] (
	[ID] uniqueidentifier NOT NULL,
	[HomePageID] uniqueidentifier NOT NULL,
	[ComponentID] uniqueidentifier NOT NULL,
	[Top] int NOT NULL,
	[Left] int NOT NULL,
	[Height] int NOT NULL,
	[Width] int NOT NULL,
	[Color] varchar(10) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[HomePageComponentValue] (
	[ID] uniqueidentifier NOT NULL,
	[HomePageComponentId] uniqueidentifier NOT NULL,
	[ComponentParameterId] uniqueidentifier NOT NULL,
	[Value] text NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[OpenTab] (
	[ID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[UserID] uniqueidentifier NOT NULL,
	[Object_ID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[PasswordHistory] (
	[ID] uniqueidentifier NOT NULL,
	[UserId] uniqueidentifier NOT NULL,
	[Password] nvarchar(100) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[Permission] (
	[ID] uniqueidentifier NOT NULL,
	[PermissionTypeID] int NOT NULL,
	[ServiceID] uniqueidentifier NOT NULL,
	[CodeName] varchar(100) NOT NULL,
	[Description] varchar(100) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NULL,
	[RowVersion] rowversion,
	[CustomObjectID] uniqueidentifier NULL,
	[ApplyToOwnerOrAdmin] bit NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[PermissionType] (
	[ID] int IDENTITY(1,1) NOT NULL,
	[CodeName] varchar(50) NOT NULL,
	[Description] varchar(250) NULL,
	[ColumnBitMask] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[Profile] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(128) NOT NULL,
	[ParentProfileID] uniqueidentifier NULL,
	[ProfileTypeID] int NOT NULL,
	[OwnerLocationID] uniqueidentifier NULL,
	[OwnerRegionID] uniqueidentifier NULL,
	[InheritPermissions] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[ProfileAccessDate] (
	[ID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[StartDate] datetime NOT NULL,
	[EndDate] datetime NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[ProfileAccessIP] (
	[ID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[IPStart] nvarchar(30) NOT NULL,
	[IPEnd] nvarchar(30) NOT NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[ProfileAccessTime] (
	[ID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[SuTime1] datetime NULL,
	[SuTime2] datetime NULL,
	[MoTime1] datetime NULL,
	[MoTime2] datetime NULL,
	[TuTime1] datetime NULL,
	[TuTime2] datetime NULL,
	[WeTime1] datetime NULL,
	[WeTime2] datetime NULL,
	[ThTime1] datetime NULL,
	[ThTime2] datetime NULL,
	[FrTime1] datetime NULL,
	[FrTime2] datetime NULL,
	[SaTime1] datetime NULL,
	[SaTime2] datetime NULL,
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[ProfileForm] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[User].[ProfilePermission] (
	[ID] uniqueidentifier NOT NULL,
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
CREATE TABLE [G4Template].[User].[Role] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[ParentRoleId] uniqueidentifier NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[RoleLocation] (
	[ID] uniqueidentifier NOT NULL,
	[RoleId] uniqueidentifier NOT NULL,
	[LocationId] uniqueidentifier NULL,
	[RegionId] uniqueidentifier NULL,
	[IncludeSubRegions] bit NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[SMTPAccount] (
	[ID] uniqueidentifier NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	[SMTPServer] nvarchar(100) NOT NULL,
	[SMTPPort] int NULL,
	[LoginUsername] nvarchar(50) NULL,
	[LoginPassword] nvarchar(50) NULL,
	[FromAddress] nvarchar(100) NOT NULL,
	[CreatedByUserId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserId] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[RowVersion] rowversion,
	[EnableSSL] bit NOT NULL,
	[UseSPA] bit NOT NULL,
	[SMTPUserID] uniqueidentifier NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[User] (
	[ID] uniqueidentifier NOT NULL,
	[Username] nvarchar(100) NOT NULL,
	[Password] nvarchar(100) NOT NULL,
	[TemporaryPassword] nvarchar(100) NULL,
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
	[BackgroundImage] varchar(max) NULL,
	[BackgroundImageName] nvarchar(255) NULL,
	[BackgroundImageTransparency] decimal(18,2) NULL,
	[EnableAnimation] bit NULL,
	[EnableSound] bit NULL,
	[BackgroundSetting] nchar(15) NULL,
	[LocationID] uniqueidentifier NOT NULL,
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
	[LastViewedUpdates] datetime NULL,
	[ViewedReleaseNotesVersion] nvarchar(255) NULL,
	[ThirdPartUid] nvarchar(255) NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[UserLocation] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NOT NULL,
	[LocationID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[UserMember] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NOT NULL,
	[Member] uniqueidentifier NOT NULL,
	[Member_ObjectID] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[UserPermission] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NOT NULL,
	[LocationID] uniqueidentifier NULL,
	[RegionID] uniqueidentifier NULL,
	[PermissionID] uniqueidentifier NOT NULL,
	[AllowBitMask] int NOT NULL,
	[DenyBitMask] int NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[User].[UserProfile] (
	[ID] uniqueidentifier NOT NULL,
	[UserID] uniqueidentifier NOT NULL,
	[ProfileID] uniqueidentifier NOT NULL,
	[LocationID] uniqueidentifier NULL,
	[RegionID] uniqueidentifier NULL,
	[InheritBySubRegions] bit NOT NULL DEFAULT 0,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
-- Tables the code names that no 005 entity maps, with the columns their callers use. Lead: the records a sign-up
-- makes by default (Signup.SetDefaultOptions), with the columns of a Contact that a lead has.
CREATE TABLE [G4Template].[Custom].[Lead] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[Salutation] nvarchar(255) NULL,
	[FirstName] nvarchar(40) NULL,
	[MiddleName] nvarchar(40) NULL,
	[LastName] nvarchar(80) NOT NULL,
	[FullName] nvarchar(121) NULL,
	[JobTitle] nvarchar(100) NULL,
	[Company] nvarchar(100) NULL,
	[HomePhone] nvarchar(30) NULL,
	[WorkPhone] nvarchar(30) NULL,
	[MobilePhone] nvarchar(30) NULL,
	[Email] nvarchar(100) NULL,
	[Website] nvarchar(200) NULL,
	[Description] nvarchar(max) NULL,
	[HomePhone_NoSpace] nvarchar(50) NULL,
	PRIMARY KEY ([ID])
)
GO
-- EmailTemplateWorkflow: the object of the workflow e-mail action's templates, whose values TemplateValueProcess
-- reads (TemplateId, Recipient, SMTPAccountId); FindAvailablePackageItems looks it up by table name.
CREATE TABLE [G4Template].[Custom].[EmailTemplateWorkflow] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NOT NULL,
	[LocationId] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	[TemplateId] uniqueidentifier NULL,
	[Recipient] nvarchar(1000) NULL,
	[SMTPAccountId] uniqueidentifier NULL,
	PRIMARY KEY ([ID])
)
GO
-- The users as an object (FindObjectByTableName("UserView")); its foreign keys point at [User].[User] (G4ClientDBSMO).
CREATE VIEW [G4Template].[User].[UserView] AS SELECT * FROM [G4Template].[User].[User]
GO
-- The error log, which ErrorDBService writes as the "Error" object (LogError: ErrorType, Description, ModuleName,
-- Number, which a workflow's errors leave empty; at least 11 fields) with its occurrences (Stacktrace, SystemState),
-- and the solutions (Votes) of SubmitVote.
CREATE TABLE [G4Template].[KB].[Error] (
	[ID] uniqueidentifier NOT NULL,
	[RecordName] nvarchar(200) NULL,
	[Number] int NULL,
	[ErrorType] nvarchar(200) NOT NULL,
	[Description] nvarchar(1000) NOT NULL,
	[ModuleName] nvarchar(200) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[KB].[ErrorOccurance] (
	[ID] uniqueidentifier NOT NULL,
	[Error] uniqueidentifier NOT NULL,
	[Stacktrace] nvarchar(4000) NULL,
	[SystemState] nvarchar(500) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[KB].[Solution] (
	[ID] uniqueidentifier NOT NULL,
	[Description] nvarchar(4000) NULL,
	[Votes] decimal(18, 0) NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[KB].[ErrorSolution] (
	[ID] uniqueidentifier NOT NULL,
	[Error] uniqueidentifier NOT NULL,
	[Solution] uniqueidentifier NOT NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[KB].[SolutionLocale] (
	[ID] uniqueidentifier NOT NULL,
	[Solution] uniqueidentifier NOT NULL,
	[LocaleId] uniqueidentifier NULL,
	[Description] nvarchar(4000) NULL,
	[CreatedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[CreatedByUserID] uniqueidentifier NOT NULL,
	[ModifiedDate] datetime NOT NULL DEFAULT GETUTCDATE(),
	[ModifiedByUserID] uniqueidentifier NOT NULL,
	[RowVersion] rowversion,
	PRIMARY KEY ([ID])
)
GO
-- The state/province and country names that the search of addresses (FindAndSearchDBService.SearchAddress) joins.
CREATE TABLE [G4Template].[Custom].[StateProv] (
	[ID] int NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
CREATE TABLE [G4Template].[Custom].[Country] (
	[ID] int NOT NULL,
	[Name] nvarchar(100) NOT NULL,
	PRIMARY KEY ([ID])
)
GO
