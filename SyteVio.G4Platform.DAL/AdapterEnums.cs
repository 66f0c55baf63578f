namespace SyteVio.G4Platform.DAL
{
	/// <summary>Enum definition for the fields of the Button entity.</summary>
	public enum ButtonFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 14,
		/// <summary>No description available</summary>
		AllowMultiSelect = 6,
		/// <summary>No description available</summary>
		AllowRightClick = 5,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedByUserId = 8,
		/// <summary>No description available</summary>
		CreatedDate = 7,
		/// <summary>No description available</summary>
		Description = 4,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsTriggerFunction = 12,
		/// <summary>No description available</summary>
		ModifiedByUserId = 10,
		/// <summary>No description available</summary>
		ModifiedDate = 9,
		/// <summary>No description available</summary>
		Name = 2,
		/// <summary>No description available</summary>
		Object_Id = 3,
		/// <summary>No description available</summary>
		RowVersion = 11,
		/// <summary>No description available</summary>
		Type = 13,
	}

	/// <summary>Enum definition for the fields of the ButtonFunction entity.</summary>
	public enum ButtonFunctionFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 10,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedByUserId = 6,
		/// <summary>No description available</summary>
		CreatedDate = 5,
		/// <summary>No description available</summary>
		CustomButtonId = 2,
		/// <summary>No description available</summary>
		FunctionId = 3,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedByUserId = 8,
		/// <summary>No description available</summary>
		ModifiedDate = 7,
		/// <summary>No description available</summary>
		RowVersion = 9,
		/// <summary>No description available</summary>
		RunOrder = 4,
	}

	/// <summary>Enum definition for the fields of the ButtonFunctionValue entity.</summary>
	public enum ButtonFunctionValueFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 6,
		/// <summary>No description available</summary>
		ButtonFunctionId = 2,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		RowVersion = 5,
		/// <summary>No description available</summary>
		Value = 3,
		/// <summary>No description available</summary>
		ValueOrder = 4,
	}

	/// <summary>Enum definition for the fields of the Category entity.</summary>
	public enum CategoryFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 6,
		/// <summary>No description available</summary>
		CreatedByUserId = 3,
		/// <summary>No description available</summary>
		CreatedDate = 2,
		/// <summary>No description available</summary>
		Id = 0,
		/// <summary>No description available</summary>
		ModifiedByUserId = 5,
		/// <summary>No description available</summary>
		ModifiedDate = 4,
		/// <summary>No description available</summary>
		Name = 1,
	}

	/// <summary>Enum definition for the fields of the Chart entity.</summary>
	public enum ChartFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 30,
		/// <summary>No description available</summary>
		ChartType = 11,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedByUserId = 25,
		/// <summary>No description available</summary>
		CreatedDate = 24,
		/// <summary>No description available</summary>
		Footer = 9,
		/// <summary>No description available</summary>
		GroupChartByField = 6,
		/// <summary>No description available</summary>
		Header = 8,
		/// <summary>No description available</summary>
		HighColor = 21,
		/// <summary>No description available</summary>
		HighPoint = 18,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsChart3d = 29,
		/// <summary>No description available</summary>
		LegendPosition = 13,
		/// <summary>No description available</summary>
		LowColor = 19,
		/// <summary>No description available</summary>
		LowPoint = 17,
		/// <summary>No description available</summary>
		MaximumValue = 23,
		/// <summary>No description available</summary>
		MaxDisplayValues = 14,
		/// <summary>No description available</summary>
		MidColor = 20,
		/// <summary>No description available</summary>
		MinimumValue = 22,
		/// <summary>No description available</summary>
		ModifiedByUserId = 27,
		/// <summary>No description available</summary>
		ModifiedDate = 26,
		/// <summary>No description available</summary>
		OtherGroupThreshold = 15,
		/// <summary>No description available</summary>
		ReportId = 10,
		/// <summary>No description available</summary>
		RowVersion = 28,
		/// <summary>No description available</summary>
		ShowBreakpointValues = 16,
		/// <summary>No description available</summary>
		SortBy = 12,
		/// <summary>No description available</summary>
		SubGroupChartByField = 7,
		/// <summary>No description available</summary>
		SummaryFieldId = 3,
		/// <summary>No description available</summary>
		SummaryType = 4,
		/// <summary>No description available</summary>
		Title = 2,
		/// <summary>No description available</summary>
		Type = 5,
	}

	/// <summary>Enum definition for the fields of the DashboardChart entity.</summary>
	public enum DashboardChartFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 11,
		/// <summary>No description available</summary>
		ChartId = 2,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		ColumnNumber = 4,
		/// <summary>No description available</summary>
		CreatedByUserId = 7,
		/// <summary>No description available</summary>
		CreatedDate = 6,
		/// <summary>No description available</summary>
		DashboardId = 3,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedByUserId = 9,
		/// <summary>No description available</summary>
		ModifiedDate = 8,
		/// <summary>No description available</summary>
		RowNumber = 5,
		/// <summary>No description available</summary>
		RowVersion = 10,
	}

	/// <summary>Enum definition for the fields of the Dashboard entity.</summary>
	public enum DashboardFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 16,
		/// <summary>No description available</summary>
		Columns = 4,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedByUserId = 12,
		/// <summary>No description available</summary>
		CreatedDate = 11,
		/// <summary>No description available</summary>
		Description = 6,
		/// <summary>No description available</summary>
		DisplayHeader = 10,
		/// <summary>No description available</summary>
		FolderId = 3,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedByUserId = 14,
		/// <summary>No description available</summary>
		ModifiedDate = 13,
		/// <summary>No description available</summary>
		Rows = 5,
		/// <summary>No description available</summary>
		RowVersion = 15,
		/// <summary>No description available</summary>
		TextColor = 9,
		/// <summary>No description available</summary>
		Title = 2,
		/// <summary>No description available</summary>
		TitleColor = 7,
		/// <summary>No description available</summary>
		TitleSize = 8,
	}

	/// <summary>Enum definition for the fields of the DataChange_Service entity.</summary>
	public enum DataChange_ServiceFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 7,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 6,
			/// <summary>No description available</summary>
			Object_ID = 2,
			/// <summary>No description available</summary>
			OrganizationID = 1,
			/// <summary>No description available</summary>
			RecordID = 3,
			/// <summary>No description available</summary>
			Status = 5,
			/// <summary>No description available</summary>
			TransactionID = 4,
		}

	/// <summary>Enum definition for the fields of the DeplObjectSync entity.</summary>
	public enum DeplObjectSyncFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 3,
		/// <summary>No description available</summary>
		DeploymentId = 1,
		/// <summary>No description available</summary>
		Id = 0,
		/// <summary>No description available</summary>
		ObjectId = 2,
	}

	/// <summary>Enum definition for the fields of the DeplPermission entity.</summary>
	public enum DeplPermissionFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 10,
		/// <summary>No description available</summary>
		CodeName = 3,
		/// <summary>No description available</summary>
		CreatedByUserId = 6,
		/// <summary>No description available</summary>
		CreatedDate = 5,
		/// <summary>No description available</summary>
		DeploymentId = 2,
		/// <summary>No description available</summary>
		Description = 4,
		/// <summary>No description available</summary>
		Id = 0,
		/// <summary>No description available</summary>
		ModifiedByUserId = 8,
		/// <summary>No description available</summary>
		ModifiedDate = 7,
		/// <summary>No description available</summary>
		PermissionTypeId = 1,
		/// <summary>No description available</summary>
		RowVersion = 9,
	}

	/// <summary>Enum definition for the fields of the Deployment entity.</summary>
	public enum DeploymentFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 21,
		/// <summary>No description available</summary>
		ApprovedByUserId = 7,
		/// <summary>No description available</summary>
		ApprovedDate = 6,
		/// <summary>No description available</summary>
		CreatedByUserId = 12,
		/// <summary>No description available</summary>
		CreatedDate = 11,
		/// <summary>No description available</summary>
		DeploymentDate = 10,
		/// <summary>No description available</summary>
		DevDatabase = 2,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsAvailableOnline = 9,
		/// <summary>No description available</summary>
		IsCertified = 8,
		/// <summary>No description available</summary>
		ModifiedByUserId = 14,
		/// <summary>No description available</summary>
		ModifiedDate = 13,
		/// <summary>No description available</summary>
		RowVersion = 15,
		/// <summary>No description available</summary>
		ServiceId = 1,
		/// <summary>No description available</summary>
		SqlPreUninstall = 18,
		/// <summary>No description available</summary>
		SqlUninstall = 17,
		/// <summary>No description available</summary>
		SqlUpdate = 16,
		/// <summary>No description available</summary>
		SqlUpdateLabel = 20,
		/// <summary>No description available</summary>
		Status = 5,
		/// <summary>No description available</summary>
		TestDriveDatabase = 3,
		/// <summary>No description available</summary>
		UpdatePageLayouts = 19,
		/// <summary>No description available</summary>
		Version = 4,
	}

	/// <summary>Enum definition for the fields of the DeploymentRequirement entity.</summary>
	public enum DeploymentRequirementFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 11,
		/// <summary>No description available</summary>
		CreatedByUserId = 7,
		/// <summary>No description available</summary>
		CreatedDate = 6,
		/// <summary>No description available</summary>
		DeploymentId = 1,
		/// <summary>No description available</summary>
		EntityId = 2,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsOptional = 4,
		/// <summary>No description available</summary>
		IsPrerequisite = 5,
		/// <summary>No description available</summary>
		ModifiedByUserId = 9,
		/// <summary>No description available</summary>
		ModifiedDate = 8,
		/// <summary>No description available</summary>
		RecordId = 3,
		/// <summary>No description available</summary>
		RowVersion = 10,
	}

	/// <summary>Enumeration of the entities defined in this namespace.</summary>
	public enum Entities
	{
		/// <summary>Member of the Entities enum. </summary>
		Object = 1,
		/// <summary>Member of the Entities enum. </summary>
		Field = 2,
		/// <summary>Member of the Entities enum. </summary>
		Form = 3,
		/// <summary>Member of the Entities enum. </summary>
		FormObjectTab = 4,
		/// <summary>Member of the Entities enum. </summary>
		FormButton = 5,
		/// <summary>Member of the Entities enum. </summary>
		Section = 6,
		/// <summary>Member of the Entities enum. </summary>
		SectionField = 7,
		/// <summary>Member of the Entities enum. </summary>
		SectionChart = 8,
		/// <summary>Member of the Entities enum. </summary>
		Filter = 9,
		/// <summary>Member of the Entities enum. </summary>
		View = 10,
		/// <summary>Member of the Entities enum. </summary>
		FilterField = 11,
		/// <summary>Member of the Entities enum. </summary>
		ViewField = 12,
		/// <summary>Member of the Entities enum. </summary>
		Report = 13,
		/// <summary>Member of the Entities enum. </summary>
		ReportField = 14,
		/// <summary>Member of the Entities enum. </summary>
		Dashboard = 15,
		/// <summary>Member of the Entities enum. </summary>
		DashboardChart = 16,
		/// <summary>Member of the Entities enum. </summary>
		Template = 17,
		/// <summary>Member of the Entities enum. </summary>
		TemplateValue = 18,
		/// <summary>Member of the Entities enum. </summary>
		TemplateValueTag = 19,
		/// <summary>Member of the Entities enum. </summary>
		TemplateValueTagParameter = 20,
		/// <summary>Member of the Entities enum. </summary>
		Permission = 21,
		/// <summary>Member of the Entities enum. </summary>
		Button = 22,
		/// <summary>Member of the Entities enum. </summary>
		ButtonFunction = 23,
		/// <summary>Member of the Entities enum. </summary>
		ButtonFunctionValue = 24,
		/// <summary>Member of the Entities enum. </summary>
		Function = 25,
		/// <summary>Member of the Entities enum. </summary>
		FunctionParameter = 26,
		/// <summary>Member of the Entities enum. </summary>
		Folder = 27,
		/// <summary>Member of the Entities enum. </summary>
		AddIn = 28,
		/// <summary>Member of the Entities enum. </summary>
		WorkFlow = 29,
		/// <summary>Member of the Entities enum. </summary>
		Application = 30,
		/// <summary>Member of the Entities enum. </summary>
		FieldDependency = 31,
		/// <summary>Member of the Entities enum. </summary>
		FieldListValue = 32,
		/// <summary>Member of the Entities enum. </summary>
		User = 33,
		/// <summary>Member of the Entities enum. </summary>
		Menu = 34,
		/// <summary>Member of the Entities enum. </summary>
		MultiLookup = 35,
		/// <summary>Member of the Entities enum. </summary>
		Deployment = 36,
		/// <summary>Member of the Entities enum. </summary>
		FieldParentInfo = 37,
		/// <summary>Member of the Entities enum. </summary>
		FieldMapping = 38,
		/// <summary>Member of the Entities enum. </summary>
		Profile = 39,
		/// <summary>Member of the Entities enum: a service, which a deployment requirement can name.</summary>
		Service = 40,
	}

	/// <summary>Enum which contains all entity type values defined in the model</summary>
	public enum EntityType
		{
			/// <summary>Member of the EntityType enum. </summary>
			ActionEntity = 0,
			/// <summary>Member of the EntityType enum. </summary>
			ActionFunctionValueEntity = 1,
			/// <summary>Member of the EntityType enum. </summary>
			AddInEntity = 2,
			/// <summary>Member of the EntityType enum. </summary>
			AddressEntity = 3,
			/// <summary>Member of the EntityType enum. </summary>
			ApplicationEntity = 4,
			/// <summary>Member of the EntityType enum. </summary>
			ApplicationObjectEntity = 5,
			/// <summary>Member of the EntityType enum. </summary>
			ApplicationProfileEntity = 6,
			/// <summary>Member of the EntityType enum. </summary>
			ButtonEntity = 7,
			/// <summary>Member of the EntityType enum. </summary>
			ButtonFunctionEntity = 8,
			/// <summary>Member of the EntityType enum. </summary>
			ButtonFunctionValueEntity = 9,
			/// <summary>Member of the EntityType enum. </summary>
			CategoryEntity = 10,
			/// <summary>Member of the EntityType enum. </summary>
			ChartEntity = 11,
			/// <summary>Member of the EntityType enum. </summary>
			DashboardEntity = 12,
			/// <summary>Member of the EntityType enum. </summary>
			DashboardChartEntity = 13,
			/// <summary>Member of the EntityType enum. </summary>
			DataChange_ServiceEntity = 14,
			/// <summary>Member of the EntityType enum. </summary>
			DeplObjectSyncEntity = 15,
			/// <summary>Member of the EntityType enum. </summary>
			DeploymentEntity = 16,
			/// <summary>Member of the EntityType enum. </summary>
			DeploymentRequirementEntity = 17,
			/// <summary>Member of the EntityType enum. </summary>
			DeplPermissionEntity = 18,
			/// <summary>Member of the EntityType enum. </summary>
			FieldEntity = 19,
			/// <summary>Member of the EntityType enum. </summary>
			FieldAutoNumberEntity = 20,
			/// <summary>Member of the EntityType enum. </summary>
			FieldDependencyEntity = 21,
			/// <summary>Member of the EntityType enum. </summary>
			FieldDependencyValuesEntity = 22,
			/// <summary>Member of the EntityType enum. </summary>
			FieldListValueEntity = 23,
			/// <summary>Member of the EntityType enum. </summary>
			FieldMappingEntity = 24,
			/// <summary>Member of the EntityType enum. </summary>
			FieldParentInfoEntity = 25,
			/// <summary>Member of the EntityType enum. </summary>
			FieldParentPathEntity = 26,
			/// <summary>Member of the EntityType enum. </summary>
			FieldProfilePermissionEntity = 27,
			/// <summary>Member of the EntityType enum. </summary>
			FilterEntity = 28,
			/// <summary>Member of the EntityType enum. </summary>
			FilterFieldEntity = 29,
			/// <summary>Member of the EntityType enum. </summary>
			FilterProfileEntity = 30,
			/// <summary>Member of the EntityType enum. </summary>
			FolderEntity = 31,
			/// <summary>Member of the EntityType enum. </summary>
			FolderProfilePermissionEntity = 32,
			/// <summary>Member of the EntityType enum. </summary>
			FormEntity = 33,
			/// <summary>Member of the EntityType enum. </summary>
			FormButtonEntity = 34,
			/// <summary>Member of the EntityType enum. </summary>
			FormObjectTabEntity = 35,
			/// <summary>Member of the EntityType enum. </summary>
			FormTabFieldEntity = 36,
			/// <summary>Member of the EntityType enum. </summary>
			FunctionEntity = 37,
			/// <summary>Member of the EntityType enum. </summary>
			FunctionObjectEntity = 38,
			/// <summary>Member of the EntityType enum. </summary>
			FunctionParameterEntity = 39,
			/// <summary>Member of the EntityType enum. </summary>
			LocationEntity = 40,
			/// <summary>Member of the EntityType enum. </summary>
			MenuEntity = 41,
			/// <summary>Member of the EntityType enum. </summary>
			MenuActionEntity = 42,
			/// <summary>Member of the EntityType enum. </summary>
			MultiLookupEntity = 43,
			/// <summary>Member of the EntityType enum. </summary>
			ObjectEntity = 44,
			/// <summary>Member of the EntityType enum. </summary>
			ObjectSharingEntity = 45,
			/// <summary>Member of the EntityType enum. </summary>
			OrganizationEntity = 46,
			/// <summary>Member of the EntityType enum. </summary>
			PermissionEntity = 47,
			/// <summary>Member of the EntityType enum. </summary>
			PluginEntity = 48,
			/// <summary>Member of the EntityType enum. </summary>
			ProfileEntity = 49,
			/// <summary>Member of the EntityType enum. </summary>
			ProfileFormEntity = 50,
			/// <summary>Member of the EntityType enum. </summary>
			ProfilePermissionEntity = 51,
			/// <summary>Member of the EntityType enum. </summary>
			ReportEntity = 52,
			/// <summary>Member of the EntityType enum. </summary>
			ReportFieldEntity = 53,
			/// <summary>Member of the EntityType enum. </summary>
			RuleEntity = 54,
			/// <summary>Member of the EntityType enum. </summary>
			SectionEntity = 55,
			/// <summary>Member of the EntityType enum. </summary>
			SectionChartEntity = 56,
			/// <summary>Member of the EntityType enum. </summary>
			SectionFieldEntity = 57,
			/// <summary>Member of the EntityType enum. </summary>
			SectionLookupEntity = 58,
			/// <summary>Member of the EntityType enum. </summary>
			ServiceEntity = 59,
			/// <summary>Member of the EntityType enum. </summary>
			ServiceCategoryEntity = 60,
			/// <summary>Member of the EntityType enum. </summary>
			SignupEntity = 61,
			/// <summary>Member of the EntityType enum. </summary>
			SubscriberEntity = 62,
			/// <summary>Member of the EntityType enum. </summary>
			TemplateEntity = 63,
			/// <summary>Member of the EntityType enum. </summary>
			TemplateProfileEntity = 64,
			/// <summary>Member of the EntityType enum. </summary>
			TemplateValueEntity = 65,
			/// <summary>Member of the EntityType enum. </summary>
			TemplateValueTagEntity = 66,
			/// <summary>Member of the EntityType enum. </summary>
			TemplateValueTagParameterEntity = 67,
			/// <summary>Member of the EntityType enum. </summary>
			UserEntity = 68,
			/// <summary>Member of the EntityType enum. </summary>
			ViewEntity = 69,
			/// <summary>Member of the EntityType enum. </summary>
			ViewFieldEntity = 70,
			/// <summary>Member of the EntityType enum. </summary>
			ViewProfileEntity = 71,
			/// <summary>Member of the EntityType enum. </summary>
			WorkFlowEntity = 72,
		}

	/// <summary>Enum definition for the fields of the FieldAutoNumber entity.</summary>
	public enum FieldAutoNumberFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 4,
		/// <summary>No description available</summary>
		FieldId = 1,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedDate = 3,
		/// <summary>No description available</summary>
		NextSequenceNumber = 2,
	}

	/// <summary>Enum definition for the fields of the FieldDependency entity.</summary>
	public enum FieldDependencyFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 10,
		/// <summary>No description available</summary>
		ClientID = 9,
		/// <summary>No description available</summary>
		ControlFieldID = 1,
		/// <summary>No description available</summary>
		CreatedDate = 4,
		/// <summary>No description available</summary>
		CreatedByUserID = 5,
		/// <summary>No description available</summary>
		DependentFieldID = 2,
		/// <summary>No description available</summary>
		DependentType = 3,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedDate = 6,
		/// <summary>No description available</summary>
		ModifiedByUserID = 7,
		/// <summary>No description available</summary>
		RowVersion = 8,
	}

	/// <summary>Enum definition for the fields of the FieldDependencyValues entity.</summary>
	public enum FieldDependencyValuesFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 6,
		/// <summary>No description available</summary>
		ClientID = 5,
		/// <summary>No description available</summary>
		ControlFieldListValueID = 2,
		/// <summary>No description available</summary>
		DependentFieldListValues = 3,
		/// <summary>No description available</summary>
		FieldDependencyID = 1,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		RowVersion = 4,
	}

	/// <summary>Enum definition for the fields of the Field entity.</summary>
	public enum FieldFieldIndex
	{
		/// <summary>No description available</summary>
		AddressHideCountry = 32,
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 37,
		/// <summary>No description available</summary>
		AutoNumFormat = 21,
		/// <summary>No description available</summary>
		AutoNumStart = 22,
		/// <summary>No description available</summary>
		CanSearch = 16,
		/// <summary>No description available</summary>
		ColumnNumber = 17,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CodeName = 7,
		/// <summary>No description available</summary>
		CreatedByUserID = 26,
		/// <summary>No description available</summary>
		CreatedDate = 25,
		/// <summary>No description available</summary>
		DecimalPlaces = 9,
		/// <summary>No description available</summary>
		DefaultValue = 11,
		/// <summary>No description available</summary>
		Description = 10,
		/// <summary>No description available</summary>
		DisplayFormat = 24,
		/// <summary>No description available</summary>
		DisplayName = 6,
		/// <summary>No description available</summary>
		FieldTypeID = 2,
		/// <summary>No description available</summary>
		FormulaDataType = 23,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsActive = 15,
		/// <summary>No description available</summary>
		IsFieldMap = 31,
		/// <summary>No description available</summary>
		IsNullable = 14,
		/// <summary>No description available</summary>
		IsPlugin = 29,
		/// <summary>No description available</summary>
		IsReadOnly = 13,
		/// <summary>No description available</summary>
		IsRequiredForPageLayout = 36,
		/// <summary>No description available</summary>
		IsSystemField = 12,
		/// <summary>No description available</summary>
		IsUnique = 18,
		/// <summary>No description available</summary>
		LookupDisplayId = 30,
		/// <summary>No description available</summary>
		MaxLength = 8,
		/// <summary>No description available</summary>
		ModifiedDate = 27,
		/// <summary>No description available</summary>
		ModifiedByUserID = 28,
		/// <summary>No description available</summary>
		Object_ID = 3,
		/// <summary>No description available</summary>
		PicklistType = 35,
		/// <summary>No description available</summary>
		RelationName = 5,
		/// <summary>No description available</summary>
		RelationObjectID = 4,
		/// <summary>No description available</summary>
		RowVersion = 34,
		/// <summary>No description available</summary>
		SortPickList = 19,
		/// <summary>No description available</summary>
		SyncType = 33,
		/// <summary>No description available</summary>
		VisibleLines = 20,
	}

	/// <summary>Enum definition for the fields of the FieldListValue entity.</summary>
	public enum FieldListValueFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 12,
		/// <summary>No description available</summary>
		ClientID = 9,
		/// <summary>No description available</summary>
		CreatedDate = 4,
		/// <summary>No description available</summary>
		CreatedByUserID = 5,
		/// <summary>No description available</summary>
		FieldID = 1,
		/// <summary>No description available</summary>
		IconNumber = 10,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsSystem = 11,
		/// <summary>No description available</summary>
		ListOrder = 3,
		/// <summary>No description available</summary>
		ListValue = 2,
		/// <summary>No description available</summary>
		ModifiedDate = 6,
		/// <summary>No description available</summary>
		ModifiedByUserID = 7,
		/// <summary>No description available</summary>
		RowVersion = 8,
	}

	/// <summary>Enum definition for the fields of the FieldMapping entity.</summary>
	public enum FieldMappingFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 6,
		/// <summary>No description available</summary>
		ClientID = 5,
		/// <summary>No description available</summary>
		CreatedDate = 3,
		/// <summary>No description available</summary>
		CustomFieldId = 2,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		RowVersion = 4,
		/// <summary>No description available</summary>
		ServiceFieldId = 1,
	}

	/// <summary>Enum definition for the fields of the FieldParentInfo entity.</summary>
	public enum FieldParentInfoFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 8,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedDate = 3,
		/// <summary>No description available</summary>
		CreatedByUserID = 4,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedDate = 5,
		/// <summary>No description available</summary>
		ModifiedByUserID = 6,
		/// <summary>No description available</summary>
		RowVersion = 7,
		/// <summary>No description available</summary>
		StepsToParent = 2,
	}

	/// <summary>Enum definition for the fields of the FieldParentPath entity.</summary>
	public enum FieldParentPathFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 8,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		FieldParentID = 2,
		/// <summary>No description available</summary>
		FieldID = 3,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		Object_ID = 4,
		/// <summary>No description available</summary>
		ParentObjectID = 5,
		/// <summary>No description available</summary>
		RowVersion = 7,
		/// <summary>No description available</summary>
		StepNumber = 6,
	}

	/// <summary>Enum definition for the fields of the FieldProfilePermission entity.</summary>
	public enum FieldProfilePermissionFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 10,
		/// <summary>No description available</summary>
		CreatedDate = 5,
		/// <summary>No description available</summary>
		CreatedByUserID = 6,
		/// <summary>No description available</summary>
		FieldID = 1,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedDate = 7,
		/// <summary>No description available</summary>
		ModifiedByUserID = 8,
		/// <summary>No description available</summary>
		ProfileID = 2,
		/// <summary>No description available</summary>
		ReadOnly = 4,
		/// <summary>No description available</summary>
		RowVersion = 9,
		/// <summary>No description available</summary>
		Visible = 3,
	}

	/// <summary>Enum definition for the fields of the FilterField entity.</summary>
	public enum FilterFieldFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 16,
		/// <summary>No description available</summary>
		Adjustable = 7,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedDate = 8,
		/// <summary>No description available</summary>
		CreatedByUserID = 9,
		/// <summary>No description available</summary>
		FieldID = 3,
		/// <summary>No description available</summary>
		FilterID = 2,
		/// <summary>No description available</summary>
		FilterOrder = 6,
		/// <summary>No description available</summary>
		FilterValue = 5,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		ModifiedDate = 10,
		/// <summary>No description available</summary>
		ModifiedByUserID = 11,
		/// <summary>No description available</summary>
		OperatorID = 4,
		/// <summary>No description available</summary>
		RelatedFieldId = 13,
		/// <summary>No description available</summary>
		RelationName = 14,
		/// <summary>No description available</summary>
		RowVersion = 12,
		/// <summary>No description available</summary>
		FieldParentInfoId = 15,
	}

	/// <summary>Enum definition for the fields of the Filter entity.</summary>
	public enum FilterFieldIndex
	{
		/// <summary>No description available</summary>
		AdvanceFilter = 4,
		/// <summary>No description available</summary>
		AdvancedJoin = 14,
		/// <summary>No description available</summary>
		AdvancedWhere = 15,
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 17,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		CreatedDate = 10,
		/// <summary>No description available</summary>
		CreatedByUserID = 9,
		/// <summary>No description available</summary>
		FilterType = 8,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		IsShared = 6,
		/// <summary>No description available</summary>
		IsSystemFilter = 5,
		/// <summary>No description available</summary>
		ModifiedDate = 12,
		/// <summary>No description available</summary>
		ModifiedByUserID = 11,
		/// <summary>No description available</summary>
		Name = 2,
		/// <summary>No description available</summary>
		Object_ID = 3,
		/// <summary>No description available</summary>
		RowVersion = 13,
		/// <summary>No description available</summary>
		TimeZone = 16,
		/// <summary>No description available</summary>
		UseLocationFilter = 7,
		}

	/// <summary>Enum definition for the fields of the FilterProfile entity.</summary>
	public enum FilterProfileFieldIndex
	{
		/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 6,
		/// <summary>No description available</summary>
		ID = 0,
		/// <summary>No description available</summary>
		CreatedDate = 4,
		/// <summary>No description available</summary>
		FilterID = 2,
		/// <summary>No description available</summary>
		ClientID = 1,
		/// <summary>No description available</summary>
		ProfileID = 3,
		/// <summary>No description available</summary>
		RowVersion = 5,
		}

	/// <summary>Enum definition for the fields of the FolderProfilePermission entity.</summary>
		public enum FolderProfilePermissionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 11,
			/// <summary>No description available</summary>
		ClientID = 1,
			/// <summary>No description available</summary>
		CreatedDate = 6,
			/// <summary>No description available</summary>
		CreatedByUserId = 7,
			/// <summary>No description available</summary>
		FolderID = 2,
			/// <summary>No description available</summary>
		FullAccess = 5,
			/// <summary>No description available</summary>
		ID = 0,
			/// <summary>No description available</summary>
		ModifiedDate = 8,
			/// <summary>No description available</summary>
		ModifiedByUserId = 9,
			/// <summary>No description available</summary>
		ProfileID = 3,
			/// <summary>No description available</summary>
		RowVersion = 10,
			/// <summary>No description available</summary>
		Visible = 4,
		}

	/// <summary>Enum definition for the fields of the Folder entity.</summary>
		public enum FolderFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
		AmountOfFields = 11,
			/// <summary>No description available</summary>
		ClientID = 1,
			/// <summary>No description available</summary>
		CreatedDate = 6,
			/// <summary>No description available</summary>
		CreatedByUserID = 7,
			/// <summary>No description available</summary>
		ID = 0,
			/// <summary>No description available</summary>
		ModifiedDate = 8,
			/// <summary>No description available</summary>
		ModifiedByUserID = 9,
			/// <summary>No description available</summary>
		OwnerLocationID = 5,
			/// <summary>No description available</summary>
		OwnerUserID = 4,
			/// <summary>No description available</summary>
		ParentFolderID = 3,
			/// <summary>No description available</summary>
		RecordName = 2,
			/// <summary>No description available</summary>
		RowVersion = 10,
		}

	/// <summary>Enum definition for the fields of the FormButton entity.</summary>
		public enum FormButtonFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 10,
			/// <summary>No description available</summary>
			ButtonId = 3,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			ColumnNumber = 4,
			/// <summary>No description available</summary>
			CreatedByUserId = 6,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			FormId = 2,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedByUserId = 8,
			/// <summary>No description available</summary>
			ModifiedDate = 7,
			/// <summary>No description available</summary>
			RowVersion = 9,
		}

	/// <summary>Enum definition for the fields of the Form entity.</summary>
		public enum FormFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 12,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			CreatedByUserID = 6,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IsDefault = 4,
			/// <summary>No description available</summary>
			IsMemberDefault = 11,
			/// <summary>No description available</summary>
			ModifiedDate = 7,
			/// <summary>No description available</summary>
			ModifiedByUserID = 8,
			/// <summary>No description available</summary>
			Name = 2,
			/// <summary>No description available</summary>
			Object_ID = 3,
			/// <summary>No description available</summary>
			RowVersion = 9,
			/// <summary>No description available</summary>
			ShowTabsInline = 10,
		}

	/// <summary>Enum definition for the fields of the FormObjectTab entity.</summary>
		public enum FormObjectTabFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 10,
			/// <summary>No description available</summary>
			CanCollapsed = 6,
			/// <summary>No description available</summary>
			ClientID = 9,
			/// <summary>No description available</summary>
			FormID = 1,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IncludeInSummary = 5,
			/// <summary>No description available</summary>
			RelatedFieldId = 8,
			/// <summary>No description available</summary>
			RelatedFormId = 3,
			/// <summary>No description available</summary>
			RelatedObject_ID = 2,
			/// <summary>No description available</summary>
			RowVersion = 7,
			/// <summary>No description available</summary>
			SortOrder = 4,
		}

	/// <summary>Enum definition for the fields of the FormTabField entity.</summary>
		public enum FormTabFieldFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 10,
			/// <summary>No description available</summary>
			ClientID = 9,
			/// <summary>No description available</summary>
			FieldID = 2,
			/// <summary>No description available</summary>
			FieldOrder = 3,
			/// <summary>No description available</summary>
			FormObjectTabID = 1,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IncludeInSummary = 7,
			/// <summary>No description available</summary>
			IsSortField = 4,
			/// <summary>No description available</summary>
			RowVersion = 8,
			/// <summary>No description available</summary>
			SortDirection = 6,
			/// <summary>No description available</summary>
			SortOrder = 5,
		}

	/// <summary>Enum definition for the fields of the FunctionParameter entity.</summary>
		public enum FunctionParameterFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 6,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			FieldTypeId = 3,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			DisplayOrder = 4,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			FunctionId = 2,
		}

	/// <summary>Enum definition for the fields of the Function entity.</summary>
		public enum FunctionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 14,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CodeName = 13,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			FunctionType = 7,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IsButton = 8,
			/// <summary>No description available</summary>
			IsGlobalMenu = 11,
			/// <summary>No description available</summary>
			IsMultiSelect = 9,
			/// <summary>No description available</summary>
			IsWorkflow = 10,
			/// <summary>No description available</summary>
			Name = 3,
			/// <summary>No description available</summary>
			AddInID = 12,
			/// <summary>No description available</summary>
			Number = 4,
			/// <summary>No description available</summary>
			RunTiming = 6,
			/// <summary>No description available</summary>
			ServiceId = 2,
		}

	/// <summary>Enum definition for the fields of the FunctionObject entity.</summary>
		public enum FunctionObjectFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 6,
			/// <summary>No description available</summary>
			ClientID = 5,
			/// <summary>No description available</summary>
			CreatedDate = 3,
			/// <summary>No description available</summary>
			FunctionID = 1,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			Object_ID = 2,
			/// <summary>No description available</summary>
			RowVersion = 4,
		}

	/// <summary>Enum definition for the fields of the Location entity.</summary>
		public enum LocationFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 26,
			/// <summary>No description available</summary>
			Active = 19,
			/// <summary>No description available</summary>
			Address = 20,
			/// <summary>No description available</summary>
			CreatedDate = 14,
			/// <summary>No description available</summary>
			CreatedByUserID = 15,
			/// <summary>No description available</summary>
			Description = 10,
			/// <summary>No description available</summary>
			Email = 8,
			/// <summary>No description available</summary>
			Fax = 7,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			LanguageID = 13,
			/// <summary>No description available</summary>
			LocationLicenses = 11,
			/// <summary>No description available</summary>
			ModifiedDate = 16,
			/// <summary>No description available</summary>
			ModifiedByUserID = 17,
			/// <summary>No description available</summary>
			Name = 5,
			/// <summary>No description available</summary>
			Number = 1,
			/// <summary>No description available</summary>
			OrganizationID = 23,
			/// <summary>No description available</summary>
			OwnerUserID = 4,
			/// <summary>No description available</summary>
			ParentID = 2,
			/// <summary>No description available</summary>
			Phone = 6,
			/// <summary>No description available</summary>
			PortalDomainKey = 24,
			/// <summary>No description available</summary>
			PrimaryCurrency = 21,
			/// <summary>No description available</summary>
			RegionID = 3,
			/// <summary>No description available</summary>
			RowVersion = 18,
			/// <summary>No description available</summary>
			SiteSkinId = 25,
			/// <summary>No description available</summary>
			TimeZone = 22,
			/// <summary>No description available</summary>
			UserLicenses = 12,
			/// <summary>No description available</summary>
			Website = 9,
		}

	/// <summary>Enum definition for the fields of the MenuAction entity.</summary>
		public enum MenuActionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 12,
			/// <summary>No description available</summary>
			ClientID = 11,
			/// <summary>No description available</summary>
			CreatedByUserID = 3,
			/// <summary>No description available</summary>
			CreatedDate = 2,
			/// <summary>No description available</summary>
			DisplayName = 1,
			/// <summary>No description available</summary>
			FunctionID = 9,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IsSystem = 10,
			/// <summary>No description available</summary>
			MenuID = 7,
			/// <summary>No description available</summary>
			ModifiedByUserID = 5,
			/// <summary>No description available</summary>
			ModifiedDate = 4,
			/// <summary>No description available</summary>
			RowVersion = 6,
			/// <summary>No description available</summary>
			RunOrder = 8,
		}

	/// <summary>Enum definition for the fields of the Menu entity.</summary>
		public enum MenuFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 11,
			/// <summary>No description available</summary>
			ClientID = 10,
			/// <summary>No description available</summary>
			CreatedByUserID = 5,
			/// <summary>No description available</summary>
			CreatedDate = 4,
			/// <summary>No description available</summary>
			DisplayName = 1,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IsSystem = 9,
			/// <summary>No description available</summary>
			ModifiedByUserID = 7,
			/// <summary>No description available</summary>
			ModifiedDate = 6,
			/// <summary>No description available</summary>
			ParentMenuID = 3,
			/// <summary>No description available</summary>
			RowVersion = 8,
			/// <summary>No description available</summary>
			SortOrder = 2,
		}

	/// <summary>Enum definition for the fields of the MultiLookup entity.</summary>
		public enum MultiLookupFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 12,
			/// <summary>No description available</summary>
			BaseObjectID = 2,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 7,
			/// <summary>No description available</summary>
			CreatedByUserId = 8,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			JoinBaseFieldID = 5,
			/// <summary>No description available</summary>
			JoinLookupFieldID = 6,
			/// <summary>No description available</summary>
			JoinObjectID = 4,
			/// <summary>No description available</summary>
			LookupObjectID = 3,
			/// <summary>No description available</summary>
			ModifiedDate = 9,
			/// <summary>No description available</summary>
			ModifiedByUserId = 10,
			/// <summary>No description available</summary>
			RowVersion = 11,
		}

	/// <summary>Enum definition for the fields of the Object entity.</summary>
		public enum ObjectFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 32,
			/// <summary>No description available</summary>
			AllowCustomFields = 16,
			/// <summary>No description available</summary>
			AllowOnlyOneRecord = 28,
			/// <summary>No description available</summary>
			AccessLevel = 10,
			/// <summary>No description available</summary>
			AutoNumFormat = 12,
			/// <summary>No description available</summary>
			AutoNumStart = 13,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			ClientTableName = 29,
			/// <summary>No description available</summary>
			Color = 17,
			/// <summary>No description available</summary>
			CreatedDate = 23,
			/// <summary>No description available</summary>
			CreatedByUserID = 24,
			/// <summary>No description available</summary>
			Description = 4,
			/// <summary>No description available</summary>
			EnableCloning = 20,
			/// <summary>No description available</summary>
			EnableImportExport = 22,
			/// <summary>No description available</summary>
			EnableReports = 14,
			/// <summary>No description available</summary>
			EnableSocialSharing = 30,
			/// <summary>No description available</summary>
			EnableTemplating = 19,
			/// <summary>No description available</summary>
			EnableTrackAct = 15,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ImgResName = 18,
			/// <summary>No description available</summary>
			IsDeployed = 11,
			/// <summary>No description available</summary>
			IsPage = 31,
			/// <summary>No description available</summary>
			ModifiedDate = 25,
			/// <summary>No description available</summary>
			ModifiedByUserID = 26,
			/// <summary>No description available</summary>
			Name = 2,
			/// <summary>No description available</summary>
			Number = 7,
			/// <summary>No description available</summary>
			ObjectSharingId = 21,
			/// <summary>No description available</summary>
			ObjectType = 9,
			/// <summary>No description available</summary>
			PluralName = 3,
			/// <summary>No description available</summary>
			RowVersion = 27,
			/// <summary>No description available</summary>
			SchemaName = 5,
			/// <summary>No description available</summary>
			ServiceId = 8,
			/// <summary>No description available</summary>
			TableName = 6,
		}

	/// <summary>Enum definition for the fields of the ObjectSharing entity.</summary>
		public enum ObjectSharingFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 12,
			/// <summary>No description available</summary>
			ChangingOwnership = 11,
			/// <summary>No description available</summary>
			ClientID = 10,
			/// <summary>No description available</summary>
			CrossLocationSharing = 2,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			CreatedByUserId = 6,
			/// <summary>No description available</summary>
			DefaultOwnerId = 3,
			/// <summary>No description available</summary>
			DefaultOwnerType = 4,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 7,
			/// <summary>No description available</summary>
			ModifiedByUserId = 8,
			/// <summary>No description available</summary>
			RowVersion = 9,
			/// <summary>No description available</summary>
			SharingPermission = 1,
		}

	/// <summary>Enum definition for the fields of the Organization entity.</summary>
		public enum OrganizationFieldIndex
		{
			/// <summary>No description available</summary>
			AddressID = 29,
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 43,
			/// <summary>No description available</summary>
			BlockExternalAccess = 37,
			/// <summary>No description available</summary>
			CreationType = 18,
			/// <summary>No description available</summary>
			CreatedDate = 19,
			/// <summary>No description available</summary>
			CreatedByUserId = 20,
			/// <summary>No description available</summary>
			DatabaseName = 5,
			/// <summary>No description available</summary>
			DBManagerId = 4,
			/// <summary>No description available</summary>
			DeletedDate = 28,
			/// <summary>No description available</summary>
			Description = 10,
			/// <summary>No description available</summary>
			DomainName = 39,
			/// <summary>No description available</summary>
			Email = 9,
			/// <summary>No description available</summary>
			EnableSocialSite = 38,
			/// <summary>No description available</summary>
			ExpiryDate = 16,
			/// <summary>No description available</summary>
			Fax = 8,
			/// <summary>No description available</summary>
			FBAppId = 40,
			/// <summary>No description available</summary>
			FBAPIKey = 41,
			/// <summary>No description available</summary>
			FBAppSecret = 42,
			/// <summary>No description available</summary>
			FooterHtml = 36,
			/// <summary>No description available</summary>
			HomePageHTML = 32,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IPAddress = 14,
			/// <summary>No description available</summary>
			IsActive = 25,
			/// <summary>No description available</summary>
			IsBetaTester = 13,
			/// <summary>No description available</summary>
			LanguageId = 6,
			/// <summary>No description available</summary>
			LastLoginDate = 30,
			/// <summary>No description available</summary>
			LastSyncDateTime = 26,
			/// <summary>No description available</summary>
			LicenseId = 11,
			/// <summary>No description available</summary>
			LocaleId = 24,
			/// <summary>No description available</summary>
			MemberPageHTML = 33,
			/// <summary>No description available</summary>
			ModifiedDate = 21,
			/// <summary>No description available</summary>
			ModifiedByUserId = 22,
			/// <summary>No description available</summary>
			Name = 2,
			/// <summary>No description available</summary>
			Number = 3,
			/// <summary>No description available</summary>
			Owner = 15,
			/// <summary>No description available</summary>
			OrganizationType = 1,
			/// <summary>No description available</summary>
			PortalSubdomain = 35,
			/// <summary>No description available</summary>
			Phone = 7,
			/// <summary>No description available</summary>
			PublicPageHTML = 34,
			/// <summary>No description available</summary>
			RemindSignUp = 17,
			/// <summary>No description available</summary>
			RowVersion = 23,
			/// <summary>No description available</summary>
			SyncInterval = 12,
			/// <summary>No description available</summary>
			TotalLogins = 31,
			/// <summary>No description available</summary>
			Website = 27,
		}

	/// <summary>Enum definition for the fields of the Permission entity.</summary>
		public enum PermissionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 12,
			/// <summary>No description available</summary>
			ApplyToOwnerOrAdmin = 11,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CodeName = 4,
			/// <summary>No description available</summary>
			CreatedByUserID = 7,
			/// <summary>No description available</summary>
			CreatedDate = 6,
			/// <summary>No description available</summary>
			Description = 5,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedByUserID = 9,
			/// <summary>No description available</summary>
			ModifiedDate = 8,
			/// <summary>No description available</summary>
			PermissionTypeID = 2,
			/// <summary>No description available</summary>
			RowVersion = 10,
			/// <summary>No description available</summary>
			ServiceID = 3,
		}

	/// <summary>Enum definition for the fields of the Plugin entity.</summary>
		public enum PluginFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 11,
			/// <summary>No description available</summary>
			Author = 4,
			/// <summary>No description available</summary>
			CreatedDate = 6,
			/// <summary>No description available</summary>
			CreatedByUserId = 7,
			/// <summary>No description available</summary>
			DeploymentId = 2,
			/// <summary>No description available</summary>
			Filename = 5,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			LatestVersion = 3,
			/// <summary>No description available</summary>
			ModifiedDate = 8,
			/// <summary>No description available</summary>
			ModifiedByUserId = 9,
			/// <summary>No description available</summary>
			Name = 1,
			/// <summary>No description available</summary>
			RowVersion = 10,
		}

	/// <summary>Enum definition for the fields of the Profile entity.</summary>
		public enum ProfileFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 13,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 6,
			/// <summary>No description available</summary>
			CreatedByUserID = 7,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			InheritPermissions = 5,
			/// <summary>No description available</summary>
			ModifiedDate = 8,
			/// <summary>No description available</summary>
			ModifiedByUserID = 9,
			/// <summary>No description available</summary>
			Name = 2,
			/// <summary>No description available</summary>
			OwnerLocationID = 12,
			/// <summary>No description available</summary>
			OwnerRegionID = 11,
			/// <summary>No description available</summary>
			ParentProfileID = 3,
			/// <summary>No description available</summary>
			ProfileTypeID = 4,
			/// <summary>No description available</summary>
			RowVersion = 10,
		}

	/// <summary>Enum definition for the fields of the ProfileForm entity.</summary>
		public enum ProfileFormFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 9,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 4,
			/// <summary>No description available</summary>
			CreatedByUserID = 5,
			/// <summary>No description available</summary>
			FormID = 3,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 6,
			/// <summary>No description available</summary>
			ModifiedByUserID = 7,
			/// <summary>No description available</summary>
			ProfileID = 2,
			/// <summary>No description available</summary>
			RowVersion = 8,
		}

	/// <summary>Enum definition for the fields of the ProfilePermission entity.</summary>
		public enum ProfilePermissionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 10,
			/// <summary>No description available</summary>
			BitMask = 4,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 5,
			/// <summary>No description available</summary>
			CreatedByUserID = 6,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 7,
			/// <summary>No description available</summary>
			ModifiedByUserID = 8,
			/// <summary>No description available</summary>
			PermissionID = 3,
			/// <summary>No description available</summary>
			ProfileID = 2,
			/// <summary>No description available</summary>
			RowVersion = 9,
		}

	/// <summary>Enum definition for the fields of the ReportField entity.</summary>
		public enum ReportFieldFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 17,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 10,
			/// <summary>No description available</summary>
			CreatedByUserID = 11,
			/// <summary>No description available</summary>
			FieldID = 3,
			/// <summary>No description available</summary>
			FieldOrder = 5,
			/// <summary>No description available</summary>
			FieldUsage = 4,
			/// <summary>No description available</summary>
			GroupDatesBy = 7,
			/// <summary>No description available</summary>
			GroupOrder = 6,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 12,
			/// <summary>No description available</summary>
			ModifiedByUserID = 13,
			/// <summary>No description available</summary>
			RelatedFieldId = 15,
			/// <summary>No description available</summary>
			ReportID = 2,
			/// <summary>No description available</summary>
			RowVersion = 14,
			/// <summary>No description available</summary>
			SortDirection = 9,
			/// <summary>No description available</summary>
			SummaryBitMask = 8,
			/// <summary>No description available</summary>
			FieldParentInfoId = 16,
		}

	/// <summary>Enum definition for the fields of the Report entity.</summary>
		public enum ReportFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 17,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 11,
			/// <summary>No description available</summary>
			CreatedByUserID = 12,
			/// <summary>No description available</summary>
			Description = 10,
			/// <summary>No description available</summary>
			FilterID = 4,
			/// <summary>No description available</summary>
			FolderID = 5,
			/// <summary>No description available</summary>
			GrandTotalPosition = 9,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 13,
			/// <summary>No description available</summary>
			ModifiedByUserID = 14,
			/// <summary>No description available</summary>
			PlugInName = 16,
			/// <summary>No description available</summary>
			RecordName = 2,
			/// <summary>No description available</summary>
			RowVersion = 15,
			/// <summary>No description available</summary>
			ShowDetails = 6,
			/// <summary>No description available</summary>
			ShowGridLines = 8,
			/// <summary>No description available</summary>
			ShowHeader = 7,
			/// <summary>No description available</summary>
			Type = 3,
		}

	/// <summary>Enum definition for the fields of the Rule entity.</summary>
		public enum RuleFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 11,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 6,
			/// <summary>No description available</summary>
			CreatedByUserId = 7,
			/// <summary>No description available</summary>
			FilterId = 3,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 8,
			/// <summary>No description available</summary>
			ModifiedByUserID = 9,
			/// <summary>No description available</summary>
			Name = 5,
			/// <summary>No description available</summary>
			RowVersion = 10,
			/// <summary>No description available</summary>
			SeqOrder = 4,
			/// <summary>No description available</summary>
			WorkFlowID = 2,
		}

	/// <summary>Enum definition for the fields of the SectionChart entity.</summary>
		public enum SectionChartFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 11,
			/// <summary>No description available</summary>
			ChartId = 3,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			ColumnNumber = 5,
			/// <summary>No description available</summary>
			CreatedDate = 6,
			/// <summary>No description available</summary>
			CreatedByUserId = 7,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 8,
			/// <summary>No description available</summary>
			ModifiedByUserId = 9,
			/// <summary>No description available</summary>
			RowNumber = 4,
			/// <summary>No description available</summary>
			RowVersion = 10,
			/// <summary>No description available</summary>
			SectionId = 2,
		}

	/// <summary>Enum definition for the fields of the SectionField entity.</summary>
		public enum SectionFieldFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 15,
			/// <summary>No description available</summary>
			ColumnNumber = 3,
			/// <summary>No description available</summary>
			ClientID = 14,
			/// <summary>No description available</summary>
			CreatedDate = 8,
			/// <summary>No description available</summary>
			CreatedByUserID = 9,
			/// <summary>No description available</summary>
			FieldID = 2,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			IsInSummary = 7,
			/// <summary>No description available</summary>
			IsReadOnly = 6,
			/// <summary>No description available</summary>
			IsRequired = 5,
			/// <summary>No description available</summary>
			ModifiedDate = 10,
			/// <summary>No description available</summary>
			ModifiedByUserID = 11,
			/// <summary>No description available</summary>
			RelatedFieldId = 13,
			/// <summary>No description available</summary>
			RowNumber = 4,
			/// <summary>No description available</summary>
			RowVersion = 12,
			/// <summary>No description available</summary>
			SectionID = 1,
		}

	/// <summary>Enum definition for the fields of the Section entity.</summary>
		public enum SectionFieldIndex
		{
			/// <summary>Indicates a field which does not exist. Only for private use</summary>
			AmountOfFields = 18,
			/// <summary>No description available</summary>
			ClientID = 1,
			/// <summary>No description available</summary>
			CreatedDate = 12,
			/// <summary>No description available</summary>
			CreatedByUserID = 13,
			/// <summary>No description available</summary>
			DisplayOrder = 9,
			/// <summary>No description available</summary>
			DisplayNameOnDetail = 7,
			/// <summary>No description available</summary>
			DisplayNameOnEdit = 8,
			/// <summary>No description available</summary>
			Expandable = 10,
			/// <summary>No description available</summary>
			ExpandedByDefault = 17,
			/// <summary>No description available</summary>
			FormID = 3,
			/// <summary>No description available</summary>
			ID = 0,
			/// <summary>No description available</summary>
			ModifiedDate = 14,
			/// <summary>No description available</summary>
			ModifiedByUserID = 15,
			/// <summary>No description available</summary>
			Name = 2,
			/// <summary>No description available</summary>
			NumColumns = 4,
			/// <summary>No description available</summary>
			NumRows = 5,
			/// <summary>No description available</summary>
			RowVersion = 16,
			/// <summary>No description available</summary>
			SectionType = 11,
			/// <summary>No description available</summary>
			SplitOffset = 6,
		}

}
