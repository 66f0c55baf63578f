namespace SyteVio.G4Client.DAL
{
	/// <summary>Enumeration definition for CacheIdType. </summary>
	public enum CacheIdType
	{
		/// <summary>CacheIdType.ApplicationProfileId</summary>
		ApplicationProfileId = 0,
		/// <summary>CacheIdType.ObjectId</summary>
		ObjectId = 1,
		/// <summary>CacheIdType.FieldId</summary>
		FieldId = 2,
		/// <summary>CacheIdType.ProfileFormId</summary>
		ProfileFormId = 3,
		/// <summary>CacheIdType.FormId</summary>
		FormId = 4,
		/// <summary>CacheIdType.FormButtonId</summary>
		FormButtonId = 5,
		/// <summary>CacheIdType.FormObjectTabId</summary>
		FormObjectTabId = 6,
		/// <summary>CacheIdType.FormTabFieldId</summary>
		FormTabFieldId = 7,
		/// <summary>CacheIdType.SectionId</summary>
		SectionId = 8,
		/// <summary>CacheIdType.SectionFieldId</summary>
		SectionFieldId = 9,
		/// <summary>CacheIdType.FieldListValueId</summary>
		FieldListValueId = 10,
		/// <summary>CacheIdType.SectionChartId</summary>
		SectionChartId = 11,
		/// <summary>CacheIdType.ChartId</summary>
		ChartId = 12,
		/// <summary>CacheIdType.ViewId</summary>
		ViewId = 13,
		/// <summary>CacheIdType.ViewProfileId</summary>
		ViewProfileId = 14,
		/// <summary>CacheIdType.FilterId</summary>
		FilterId = 15,
		/// <summary>CacheIdType.ViewFieldId</summary>
		ViewFieldId = 16,
		/// <summary>CacheIdType.FieldDependencyId</summary>
		FieldDependencyId = 17,
		/// <summary>CacheIdType.FieldDependencyValuesId</summary>
		FieldDependencyValuesId = 18,
		/// <summary>CacheIdType.ButtonId</summary>
		ButtonId = 19,
		/// <summary>CacheIdType.FunctionId</summary>
		FunctionId = 20,
		/// <summary>CacheIdType.ButtonFunctionId</summary>
		ButtonFunctionId = 21,
		/// <summary>CacheIdType.ButtonFunctionValueId</summary>
		ButtonFunctionValueId = 22,
		/// <summary>CacheIdType.FieldTriggerFunctionId</summary>
		FieldTriggerFunctionId = 23,
		/// <summary>CacheIdType.TemplateId</summary>
		TemplateId = 24,
		/// <summary>CacheIdType.TemplateValueId</summary>
		TemplateValueId = 25,
		/// <summary>CacheIdType.TemplateValueTagId</summary>
		TemplateValueTagId = 26,
		/// <summary>CacheIdType.TemplateValueTagParameterId</summary>
		TemplateValueTagParameterId = 27,
		/// <summary>CacheIdType.TemplateProfileId</summary>
		TemplateProfileId = 28,
		/// <summary>CacheIdType.ThemeId</summary>
		ThemeId = 29,
		/// <summary>CacheIdType.SkinId</summary>
		SkinId = 30,
		/// <summary>CacheIdType.UserId</summary>
		UserId = 31,
		/// <summary>CacheIdType.ServiceId</summary>
		ServiceId = 32,
		/// <summary>CacheIdType.PermissionTypeId</summary>
		PermissionTypeId = 33,
		/// <summary>CacheIdType.RelationshipTypeId</summary>
		RelationshipTypeId = 34,
		/// <summary>CacheIdType.ProfileId</summary>
		ProfileId = 35,
		/// <summary>CacheIdType.UserProfileId</summary>
		UserProfileId = 36,
		/// <summary>CacheIdType.ProfilePermissionId</summary>
		ProfilePermissionId = 37,
		/// <summary>CacheIdType.PermissionId</summary>
		PermissionId = 38,
		/// <summary>CacheIdType.RegionId</summary>
		RegionId = 39,
		/// <summary>CacheIdType.LocationId</summary>
		LocationId = 40,
		/// <summary>CacheIdType.LocaleId</summary>
		LocaleId = 41,
		/// <summary>CacheIdType.CountryId</summary>
		CountryId = 42,
		/// <summary>CacheIdType.StateProvId</summary>
		StateProvId = 43,
		/// <summary>CacheIdType.CountryCode</summary>
		CountryCode = 44,
		/// <summary>CacheIdType.CurrencyId</summary>
		CurrencyId = 45,
		/// <summary>CacheIdType.AddressTypeId</summary>
		AddressTypeId = 46,
		/// <summary>CacheIdType.TimeZoneId</summary>
		TimeZoneId = 47,
		/// <summary>CacheIdType.LanguageId</summary>
		LanguageId = 48,
		/// <summary>CacheIdType.SetupName</summary>
		SetupName = 49,
		/// <summary>CacheIdType.RoleId</summary>
		RoleId = 50,
		/// <summary>CacheIdType.EventRecord</summary>
		EventRecord = 51,
		/// <summary>CacheIdType.DeleteOccurrenceId</summary>
		DeleteOccurrenceId = 52,
		/// <summary>CacheIdType.FieldProfilePermissions</summary>
		FieldProfilePermissions = 53,
		/// <summary>CacheIdType.RecurrenceId</summary>
		RecurrenceId = 54,
		/// <summary>CacheIdType.OrganizationId</summary>
		OrganizationId = 55,
		/// <summary>CacheIdType.ReportId</summary>
		ReportId = 56,
		/// <summary>CacheIdType.FolderId</summary>
		FolderId = 57,
		/// <summary>CacheIdType.DashboardId</summary>
		DashboardId = 58,
		/// <summary>CacheIdType.TaskObjectId</summary>
		TaskObjectId = 59,
		/// <summary>CacheIdType.ButtonFunctionId, the name CacheRefreshManager uses</summary>
		buttonFunctionId = ButtonFunctionId,
		/// <summary>CacheIdType.ButtonFunctionValueId, the name CacheRefreshManager uses</summary>
		buttonFunctionValueId = ButtonFunctionValueId,
		/// <summary>CacheIdType.ButtonId, the name CacheRefreshManager uses</summary>
		buttonId = ButtonId,
		/// <summary>CacheIdType.ChartId, the name CacheRefreshManager uses</summary>
		chartId = ChartId,
		/// <summary>CacheIdType.DeleteOccurrenceId, the name CacheRefreshManager uses</summary>
		deleteOccurrenceId = DeleteOccurrenceId,
		/// <summary>CacheIdType.FieldDependencyId, the name CacheRefreshManager uses</summary>
		fieldDependencyId = FieldDependencyId,
		/// <summary>CacheIdType.FieldDependencyValuesId, the name CacheRefreshManager uses</summary>
		fieldDependencyValuesId = FieldDependencyValuesId,
		/// <summary>CacheIdType.FieldId, the name CacheRefreshManager uses</summary>
		fieldId = FieldId,
		/// <summary>CacheIdType.FieldListValueId, the name CacheRefreshManager uses</summary>
		fieldListValueId = FieldListValueId,
		/// <summary>CacheIdType.FieldProfilePermissions, the name CacheRefreshManager uses</summary>
		fieldProfilePermissionId = FieldProfilePermissions,
		/// <summary>CacheIdType.FilterId, the name CacheRefreshManager uses</summary>
		filterId = FilterId,
		/// <summary>CacheIdType.FormButtonId, the name CacheRefreshManager uses</summary>
		formButtonId = FormButtonId,
		/// <summary>CacheIdType.FormId, the name CacheRefreshManager uses</summary>
		formId = FormId,
		/// <summary>CacheIdType.FormObjectTabId, the name CacheRefreshManager uses</summary>
		formObjectTabId = FormObjectTabId,
		/// <summary>CacheIdType.FormTabFieldId, the name CacheRefreshManager uses</summary>
		formTabFieldId = FormTabFieldId,
		/// <summary>CacheIdType.FunctionId, the name CacheRefreshManager uses</summary>
		functionId = FunctionId,
		/// <summary>CacheIdType.LocationId, the name CacheRefreshManager uses</summary>
		locationId = LocationId,
		/// <summary>CacheIdType.ObjectId, the name CacheRefreshManager uses</summary>
		objectId = ObjectId,
		/// <summary>CacheIdType.PermissionId, the name CacheRefreshManager uses</summary>
		permissionId = PermissionId,
		/// <summary>CacheIdType.PermissionTypeId, the name CacheRefreshManager uses</summary>
		permissionTypeId = PermissionTypeId,
		/// <summary>CacheIdType.ProfilePermissionId, the name CacheRefreshManager uses</summary>
		profilePermissionId = ProfilePermissionId,
		/// <summary>CacheIdType.RecurrenceId, the name CacheRefreshManager uses</summary>
		recurrenceId = RecurrenceId,
		/// <summary>CacheIdType.RegionId, the name CacheRefreshManager uses</summary>
		regionId = RegionId,
		/// <summary>CacheIdType.ReportId, the name CacheRefreshManager uses</summary>
		reportId = ReportId,
		/// <summary>CacheIdType.SectionChartId, the name CacheRefreshManager uses</summary>
		sectionChartId = SectionChartId,
		/// <summary>CacheIdType.SectionId, the name CacheRefreshManager uses</summary>
		sectionId = SectionId,
		/// <summary>CacheIdType.SectionFieldId, the name CacheRefreshManager uses</summary>
		sectonFieldId = SectionFieldId,
		/// <summary>CacheIdType.ServiceId, the name CacheRefreshManager uses</summary>
		serviceId = ServiceId,
		/// <summary>CacheIdType.SetupName, the name CacheRefreshManager uses</summary>
		setupName = SetupName,
		/// <summary>CacheIdType.SkinId, the name CacheRefreshManager uses</summary>
		skinId = SkinId,
		/// <summary>CacheIdType.TemplateId, the name CacheRefreshManager uses</summary>
		templateId = TemplateId,
		/// <summary>CacheIdType.TemplateProfileId, the name CacheRefreshManager uses</summary>
		templateProfileId = TemplateProfileId,
		/// <summary>CacheIdType.TemplateValueId, the name CacheRefreshManager uses</summary>
		templateValueId = TemplateValueId,
		/// <summary>CacheIdType.TemplateValueTagId, the name CacheRefreshManager uses</summary>
		templateValueTagId = TemplateValueTagId,
		/// <summary>CacheIdType.TemplateValueTagParameterId, the name CacheRefreshManager uses</summary>
		templateValueTagParameterId = TemplateValueTagParameterId,
		/// <summary>CacheIdType.ThemeId, the name CacheRefreshManager uses</summary>
		themeId = ThemeId,
		/// <summary>CacheIdType.UserId, the name CacheRefreshManager uses</summary>
		userId = UserId,
		/// <summary>CacheIdType.ViewId, the name CacheRefreshManager uses</summary>
		viewId = ViewId,
		/// <summary>CacheIdType.subdomain</summary>
		subdomain = 60,
		/// <summary>CacheIdType.RoleId, the name CacheRefreshManager uses for a role</summary>
		ID = RoleId,
	}

	/// <summary>Enumeration definition for CategoryFieldIndex. </summary>
	public enum CategoryFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>LocationID. </summary>
		LocationID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// AmountOfFields takes no explicit value, so it equals the number of members before it.
		/// Here that is 8, ID through RowVersion. It must stay last. Any member added before it
		/// raises the count by one, and a member inserted mid-list also renumbers every member
		/// after it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ChartFieldIndex. </summary>
	public enum ChartFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Title. </summary>
		Title,
		///<summary>SummaryFieldId. </summary>
		SummaryFieldId,
		///<summary>SummaryType. </summary>
		SummaryType,
		///<summary>Type. </summary>
		Type,
		///<summary>GroupChartByField. </summary>
		GroupChartByField,
		///<summary>SubGroupChartByField. </summary>
		SubGroupChartByField,
		///<summary>Header. </summary>
		Header,
		///<summary>Footer. </summary>
		Footer,
		///<summary>ReportId. </summary>
		ReportId,
		///<summary>ChartType. </summary>
		ChartType,
		///<summary>SortBy. </summary>
		SortBy,
		///<summary>LegendPosition. </summary>
		LegendPosition,
		///<summary>MaxDisplayValues. </summary>
		MaxDisplayValues,
		///<summary>OtherGroupThreshold. </summary>
		OtherGroupThreshold,
		///<summary>ShowBreakpointValues. </summary>
		ShowBreakpointValues,
		///<summary>LowPoint. </summary>
		LowPoint,
		///<summary>HighPoint. </summary>
		HighPoint,
		///<summary>LowColor. </summary>
		LowColor,
		///<summary>MidColor. </summary>
		MidColor,
		///<summary>HighColor. </summary>
		HighColor,
		///<summary>MinimumValue. </summary>
		MinimumValue,
		///<summary>MaximumValue. </summary>
		MaximumValue,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>IsChart3d. </summary>
		IsChart3d,
		/// <summary>
		/// IsChart3d sits after RowVersion, so it is index 28 and AmountOfFields is 29. Adding a
		/// column anywhere above it would shift IsChart3d and every later index by one.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ComponentFieldIndex. </summary>
	public enum ComponentFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>Description. </summary>
		Description,
		///<summary>IsSystem. </summary>
		IsSystem,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ComponentParameterFieldIndex. </summary>
	public enum ComponentParameterFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>Label. </summary>
		Label,
		///<summary>DataType. </summary>
		DataType,
		///<summary>IsRequired. </summary>
		IsRequired,
		///<summary>DefaultValue. </summary>
		DefaultValue,
		///<summary>Options. </summary>
		Options,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The twelve members above are numbered 0 to 11, so AmountOfFields is 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ComponentProfileFieldIndex. </summary>
	public enum ComponentProfileFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ProfileId. </summary>
		ProfileId,
		///<summary>IsAvailable. </summary>
		IsAvailable,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ContactCategoryFieldIndex. </summary>
	public enum ContactCategoryFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ContactID. </summary>
		ContactID,
		///<summary>CategoryID. </summary>
		CategoryID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The eight members above are numbered 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ContactFieldIndex. </summary>
	public enum ContactFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>RecordName. </summary>
		RecordName,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>AccountId. </summary>
		AccountId,
		///<summary>Salutation. </summary>
		Salutation,
		///<summary>FirstName. </summary>
		FirstName,
		///<summary>MiddleName. </summary>
		MiddleName,
		///<summary>LastName. </summary>
		LastName,
		///<summary>FullName. </summary>
		FullName,
		///<summary>Gender. </summary>
		Gender,
		///<summary>JobTitle. </summary>
		JobTitle,
		///<summary>Company. </summary>
		Company,
		///<summary>Department. </summary>
		Department,
		///<summary>Division. </summary>
		Division,
		///<summary>HomePhone. </summary>
		HomePhone,
		///<summary>WorkPhone. </summary>
		WorkPhone,
		///<summary>MobilePhone. </summary>
		MobilePhone,
		///<summary>FaxNumber. </summary>
		FaxNumber,
		///<summary>Email. </summary>
		Email,
		///<summary>Website. </summary>
		Website,
		///<summary>Birthdate. </summary>
		Birthdate,
		///<summary>Picture. </summary>
		Picture,
		///<summary>Description. </summary>
		Description,
		///<summary>LeadId. </summary>
		LeadId,
		///<summary>HomePhone_NoSpace. </summary>
		HomePhone_NoSpace,
		/// <summary>
		/// Eight shared columns come first, ID through RowVersion, followed by twenty-two contact
		/// columns. HomePhone_NoSpace is therefore index 29 and AmountOfFields is 30.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DashboardChartFieldIndex. </summary>
	public enum DashboardChartFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ChartId. </summary>
		ChartId,
		///<summary>DashboardId. </summary>
		DashboardId,
		///<summary>ColumnNumber. </summary>
		ColumnNumber,
		///<summary>RowNumber. </summary>
		RowNumber,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DashboardFieldIndex. </summary>
	public enum DashboardFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Title. </summary>
		Title,
		///<summary>FolderId. </summary>
		FolderId,
		///<summary>Columns. </summary>
		Columns,
		///<summary>Rows. </summary>
		Rows,
		///<summary>Description. </summary>
		Description,
		///<summary>TitleColor. </summary>
		TitleColor,
		///<summary>TitleSize. </summary>
		TitleSize,
		///<summary>TextColor. </summary>
		TextColor,
		///<summary>DisplayHeader. </summary>
		DisplayHeader,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The fifteen members above are numbered 0 to 14, so AmountOfFields is 15.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DataChangeFieldIndex. </summary>
	public enum DataChangeFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>RecordID. </summary>
		RecordID,
		///<summary>TransactionID. </summary>
		TransactionID,
		///<summary>Status. </summary>
		Status,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		/// <summary>
		/// This enum has six members and no RowVersion, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DataChangeOfflineFieldIndex. </summary>
	public enum DataChangeOfflineFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TableName. </summary>
		TableName,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>RecordID. </summary>
		RecordID,
		///<summary>TransactionID. </summary>
		TransactionID,
		///<summary>Status. </summary>
		Status,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		/// <summary>
		/// This enum adds TableName at index 1 compared with DataChangeFieldIndex. Every later
		/// member is therefore one higher than its namesake there, and AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DataChangeOffline_OfflineDBFieldIndex. </summary>
	public enum DataChangeOffline_OfflineDBFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DataChangeOfflineID. </summary>
		DataChangeOfflineID,
		///<summary>OfflineDBID. </summary>
		OfflineDBID,
		///<summary>Status. </summary>
		Status,
		/// <summary>
		/// The four members above are numbered 0 to 3, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DeleteOccurrenceFieldIndex. </summary>
	public enum DeleteOccurrenceFieldIndex
	{
		///<summary>Id. </summary>
		Id,
		///<summary>RecurrenceId. </summary>
		RecurrenceId,
		///<summary>Date. </summary>
		Date,
		///<summary>OccurrenceSequence. </summary>
		OccurrenceSequence,
		/// <summary>
		/// This enum names its key Id rather than ID. It has four members, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DeletedRecurReminderFieldIndex. </summary>
	public enum DeletedRecurReminderFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>OccurrenceSequence. </summary>
		OccurrenceSequence,
		///<summary>RecurrenceId. </summary>
		RecurrenceId,
		/// <summary>
		/// The three members above are numbered 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for DeploymentAddInFieldIndex. </summary>
	public enum DeploymentAddInFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>AddInID. </summary>
		AddInID,
		///<summary>DeploymentID. </summary>
		DeploymentID,
		/// <summary>
		/// The three members above are numbered 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for EntityType. </summary>
	public enum EntityType
	{
		/// <summary>EntityType.AccessLogEntity</summary>
		AccessLogEntity = 0,
		/// <summary>EntityType.AccountEntity</summary>
		AccountEntity = 1,
		/// <summary>EntityType.ActionEntity</summary>
		ActionEntity = 2,
		/// <summary>EntityType.ActionFunctionValueEntity</summary>
		ActionFunctionValueEntity = 3,
		/// <summary>EntityType.ActionParameterEntity</summary>
		ActionParameterEntity = 4,
		/// <summary>EntityType.AddInEntity</summary>
		AddInEntity = 5,
		/// <summary>EntityType.AddressEntity</summary>
		AddressEntity = 6,
		/// <summary>EntityType.ApplicationEntity</summary>
		ApplicationEntity = 7,
		/// <summary>EntityType.ApplicationObjectEntity</summary>
		ApplicationObjectEntity = 8,
		/// <summary>EntityType.ApplicationProfileEntity</summary>
		ApplicationProfileEntity = 9,
		/// <summary>EntityType.AuditEntity</summary>
		AuditEntity = 10,
		/// <summary>EntityType.AuditArchiveEntity</summary>
		AuditArchiveEntity = 11,
		/// <summary>EntityType.AuditExemptionEntity</summary>
		AuditExemptionEntity = 12,
		/// <summary>EntityType.BaseTableEntity</summary>
		BaseTableEntity = 13,
		/// <summary>EntityType.BusinessProcessEntity</summary>
		BusinessProcessEntity = 14,
		/// <summary>EntityType.BusinessProcessHistoryEntity</summary>
		BusinessProcessHistoryEntity = 15,
		/// <summary>EntityType.ButtonEntity</summary>
		ButtonEntity = 16,
		/// <summary>EntityType.ButtonFunctionEntity</summary>
		ButtonFunctionEntity = 17,
		/// <summary>EntityType.ButtonFunctionValueEntity</summary>
		ButtonFunctionValueEntity = 18,
		/// <summary>EntityType.CategoryEntity</summary>
		CategoryEntity = 19,
		/// <summary>EntityType.ChartEntity</summary>
		ChartEntity = 20,
		/// <summary>EntityType.ComponentEntity</summary>
		ComponentEntity = 21,
		/// <summary>EntityType.ComponentParameterEntity</summary>
		ComponentParameterEntity = 22,
		/// <summary>EntityType.ComponentProfileEntity</summary>
		ComponentProfileEntity = 23,
		/// <summary>EntityType.ContactEntity</summary>
		ContactEntity = 24,
		/// <summary>EntityType.ContactCategoryEntity</summary>
		ContactCategoryEntity = 25,
		/// <summary>EntityType.DashboardEntity</summary>
		DashboardEntity = 26,
		/// <summary>EntityType.DashboardChartEntity</summary>
		DashboardChartEntity = 27,
		/// <summary>EntityType.DataChangeEntity</summary>
		DataChangeEntity = 28,
		/// <summary>EntityType.DataChangeOfflineEntity</summary>
		DataChangeOfflineEntity = 29,
		/// <summary>EntityType.DataChangeOffline_OfflineDBEntity</summary>
		DataChangeOffline_OfflineDBEntity = 30,
		/// <summary>EntityType.DeletedRecurReminderEntity</summary>
		DeletedRecurReminderEntity = 31,
		/// <summary>EntityType.DeleteOccurrenceEntity</summary>
		DeleteOccurrenceEntity = 32,
		/// <summary>EntityType.DeploymentAddInEntity</summary>
		DeploymentAddInEntity = 33,
		/// <summary>EntityType.EventResourceSetupEntity</summary>
		EventResourceSetupEntity = 34,
		/// <summary>EntityType.FacebookPageSyncEntity</summary>
		FacebookPageSyncEntity = 35,
		/// <summary>EntityType.FieldEntity</summary>
		FieldEntity = 36,
		/// <summary>EntityType.FieldAutoNumberEntity</summary>
		FieldAutoNumberEntity = 37,
		/// <summary>EntityType.FieldDependencyEntity</summary>
		FieldDependencyEntity = 38,
		/// <summary>EntityType.FieldDependencyValuesEntity</summary>
		FieldDependencyValuesEntity = 39,
		/// <summary>EntityType.FieldListValueEntity</summary>
		FieldListValueEntity = 40,
		/// <summary>EntityType.FieldMappingEntity</summary>
		FieldMappingEntity = 41,
		/// <summary>EntityType.FieldParentInfoEntity</summary>
		FieldParentInfoEntity = 42,
		/// <summary>EntityType.FieldParentPathEntity</summary>
		FieldParentPathEntity = 43,
		/// <summary>EntityType.FieldProfilePermissionEntity</summary>
		FieldProfilePermissionEntity = 44,
		/// <summary>EntityType.FieldTriggerFunctionEntity</summary>
		FieldTriggerFunctionEntity = 45,
		/// <summary>EntityType.FieldTypeEntity</summary>
		FieldTypeEntity = 46,
		/// <summary>EntityType.FilterEntity</summary>
		FilterEntity = 47,
		/// <summary>EntityType.FilterFieldEntity</summary>
		FilterFieldEntity = 48,
		/// <summary>EntityType.FilterProfileEntity</summary>
		FilterProfileEntity = 49,
		/// <summary>EntityType.FolderEntity</summary>
		FolderEntity = 50,
		/// <summary>EntityType.FolderProfilePermissionEntity</summary>
		FolderProfilePermissionEntity = 51,
		/// <summary>EntityType.FormEntity</summary>
		FormEntity = 52,
		/// <summary>EntityType.FormButtonEntity</summary>
		FormButtonEntity = 53,
		/// <summary>EntityType.FormObjectTabEntity</summary>
		FormObjectTabEntity = 54,
		/// <summary>EntityType.FormTabFieldEntity</summary>
		FormTabFieldEntity = 55,
		/// <summary>EntityType.FunctionEntity</summary>
		FunctionEntity = 56,
		/// <summary>EntityType.FunctionObjectEntity</summary>
		FunctionObjectEntity = 57,
		/// <summary>EntityType.FunctionParameterEntity</summary>
		FunctionParameterEntity = 58,
		/// <summary>EntityType.HomePageEntity</summary>
		HomePageEntity = 59,
		/// <summary>EntityType.HomePageComponentEntity</summary>
		HomePageComponentEntity = 60,
		/// <summary>EntityType.HomePageComponentValueEntity</summary>
		HomePageComponentValueEntity = 61,
		/// <summary>EntityType.ImportFieldEntity</summary>
		ImportFieldEntity = 62,
		/// <summary>EntityType.ImportFilterEntity</summary>
		ImportFilterEntity = 63,
		/// <summary>EntityType.ImportMapEntity</summary>
		ImportMapEntity = 64,
		/// <summary>EntityType.ImportTranslationEntity</summary>
		ImportTranslationEntity = 65,
		/// <summary>EntityType.LocationEntity</summary>
		LocationEntity = 66,
		/// <summary>EntityType.MenuEntity</summary>
		MenuEntity = 67,
		/// <summary>EntityType.MenuActionEntity</summary>
		MenuActionEntity = 68,
		/// <summary>EntityType.MultiLookupEntity</summary>
		MultiLookupEntity = 69,
		/// <summary>EntityType.ObjectEntity</summary>
		ObjectEntity = 70,
		/// <summary>EntityType.ObjectSharingEntity</summary>
		ObjectSharingEntity = 71,
		/// <summary>EntityType.OfflineDBEntity</summary>
		OfflineDBEntity = 72,
		/// <summary>EntityType.OpenTabEntity</summary>
		OpenTabEntity = 73,
		/// <summary>EntityType.OpportunityEntity</summary>
		OpportunityEntity = 74,
		/// <summary>EntityType.OrganizationEntity</summary>
		OrganizationEntity = 75,
		/// <summary>EntityType.PasswordHistoryEntity</summary>
		PasswordHistoryEntity = 76,
		/// <summary>EntityType.PermissionEntity</summary>
		PermissionEntity = 77,
		/// <summary>EntityType.PermissionTypeEntity</summary>
		PermissionTypeEntity = 78,
		/// <summary>EntityType.PlannerEmailEntity</summary>
		PlannerEmailEntity = 79,
		/// <summary>EntityType.PlannerObjectEntity</summary>
		PlannerObjectEntity = 80,
		/// <summary>EntityType.PlannerReminderEntity</summary>
		PlannerReminderEntity = 81,
		/// <summary>EntityType.ProfileEntity</summary>
		ProfileEntity = 82,
		/// <summary>EntityType.ProfileAccessDateEntity</summary>
		ProfileAccessDateEntity = 83,
		/// <summary>EntityType.ProfileAccessIPEntity</summary>
		ProfileAccessIPEntity = 84,
		/// <summary>EntityType.ProfileAccessTimeEntity</summary>
		ProfileAccessTimeEntity = 85,
		/// <summary>EntityType.ProfileFormEntity</summary>
		ProfileFormEntity = 86,
		/// <summary>EntityType.ProfilePermissionEntity</summary>
		ProfilePermissionEntity = 87,
		/// <summary>EntityType.RecurrenceEntity</summary>
		RecurrenceEntity = 88,
		/// <summary>EntityType.RecycleBinEntity</summary>
		RecycleBinEntity = 89,
		/// <summary>EntityType.RegionEntity</summary>
		RegionEntity = 90,
		/// <summary>EntityType.ReminderEntity</summary>
		ReminderEntity = 91,
		/// <summary>EntityType.ReportEntity</summary>
		ReportEntity = 92,
		/// <summary>EntityType.ReportFieldEntity</summary>
		ReportFieldEntity = 93,
		/// <summary>EntityType.RoleEntity</summary>
		RoleEntity = 94,
		/// <summary>EntityType.RoleLocationEntity</summary>
		RoleLocationEntity = 95,
		/// <summary>EntityType.RuleEntity</summary>
		RuleEntity = 96,
		/// <summary>EntityType.SectionEntity</summary>
		SectionEntity = 97,
		/// <summary>EntityType.SectionChartEntity</summary>
		SectionChartEntity = 98,
		/// <summary>EntityType.SectionFieldEntity</summary>
		SectionFieldEntity = 99,
		/// <summary>EntityType.SectionLookupEntity</summary>
		SectionLookupEntity = 100,
		/// <summary>EntityType.ServiceEntity</summary>
		ServiceEntity = 101,
		/// <summary>EntityType.SetupEntity</summary>
		SetupEntity = 102,
		/// <summary>EntityType.SharingRuleEntity</summary>
		SharingRuleEntity = 103,
		/// <summary>EntityType.SharingRuleProfileEntity</summary>
		SharingRuleProfileEntity = 104,
		/// <summary>EntityType.SignupOptionEntity</summary>
		SignupOptionEntity = 105,
		/// <summary>EntityType.SignupOptionValueEntity</summary>
		SignupOptionValueEntity = 106,
		/// <summary>EntityType.SkinEntity</summary>
		SkinEntity = 107,
		/// <summary>EntityType.SMTPAccountEntity</summary>
		SMTPAccountEntity = 108,
		/// <summary>EntityType.SmtpServerEntity</summary>
		SmtpServerEntity = 109,
		/// <summary>EntityType.TaskObjectEntity</summary>
		TaskObjectEntity = 110,
		/// <summary>EntityType.TemplateEntity</summary>
		TemplateEntity = 111,
		/// <summary>EntityType.TemplateProfileEntity</summary>
		TemplateProfileEntity = 112,
		/// <summary>EntityType.TemplateTagEntity</summary>
		TemplateTagEntity = 113,
		/// <summary>EntityType.TemplateTagFieldTypeEntity</summary>
		TemplateTagFieldTypeEntity = 114,
		/// <summary>EntityType.TemplateTagParamEntity</summary>
		TemplateTagParamEntity = 115,
		/// <summary>EntityType.TemplateValueEntity</summary>
		TemplateValueEntity = 116,
		/// <summary>EntityType.TemplateValueTagEntity</summary>
		TemplateValueTagEntity = 117,
		/// <summary>EntityType.TemplateValueTagParameterEntity</summary>
		TemplateValueTagParameterEntity = 118,
		/// <summary>EntityType.ThemeEntity</summary>
		ThemeEntity = 119,
		/// <summary>EntityType.ThemeSkinEntity</summary>
		ThemeSkinEntity = 120,
		/// <summary>EntityType.ThemeSkinFieldValueEntity</summary>
		ThemeSkinFieldValueEntity = 121,
		/// <summary>EntityType.ThemeTemplateEntity</summary>
		ThemeTemplateEntity = 122,
		/// <summary>EntityType.ThemeTemplateFieldEntity</summary>
		ThemeTemplateFieldEntity = 123,
		/// <summary>EntityType.UserEntity</summary>
		UserEntity = 124,
		/// <summary>EntityType.UserChartDockEntity</summary>
		UserChartDockEntity = 125,
		/// <summary>EntityType.UserLocationEntity</summary>
		UserLocationEntity = 126,
		/// <summary>EntityType.UserMemberEntity</summary>
		UserMemberEntity = 127,
		/// <summary>EntityType.UserPermissionEntity</summary>
		UserPermissionEntity = 128,
		/// <summary>EntityType.UserProfileEntity</summary>
		UserProfileEntity = 129,
		/// <summary>EntityType.ViewEntity</summary>
		ViewEntity = 130,
		/// <summary>EntityType.ViewFieldEntity</summary>
		ViewFieldEntity = 131,
		/// <summary>EntityType.ViewProfileEntity</summary>
		ViewProfileEntity = 132,
		/// <summary>EntityType.ViewUserDefaultEntity</summary>
		ViewUserDefaultEntity = 133,
		/// <summary>EntityType.WorkFlowEntity</summary>
		WorkFlowEntity = 134,
		/// <summary>EntityType.WorkflowErrorOccuranceEntity</summary>
		WorkflowErrorOccuranceEntity = 135,
		/// <summary>EntityType.WorkFlowHistoryEntity</summary>
		WorkFlowHistoryEntity = 136,
		/// <summary>EntityType.s__BuildScriptEntity</summary>
		s__BuildScriptEntity = 137,
		/// <summary>EntityType.ecSetupEntity</summary>
		ecSetupEntity = 138,
	}

	/// <summary>Enumeration definition for EventResourceSetupFieldIndex. </summary>
	public enum EventResourceSetupFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>PlannerObjectId. </summary>
		PlannerObjectId,
		///<summary>ResourceFieldId. </summary>
		ResourceFieldId,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FacebookPageSyncFieldIndex. </summary>
	public enum FacebookPageSyncFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>PageID. </summary>
		PageID,
		///<summary>SyncType. </summary>
		SyncType,
		///<summary>AccessToken. </summary>
		AccessToken,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>LastSyncDate. </summary>
		LastSyncDate,
		/// <summary>
		/// The seven members above are numbered 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldAutoNumberFieldIndex. </summary>
	public enum FieldAutoNumberFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldId. </summary>
		FieldId,
		///<summary>NextSequenceNumber. </summary>
		NextSequenceNumber,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		/// <summary>
		/// The four members above are numbered 0 to 3, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldDependencyFieldIndex. </summary>
	public enum FieldDependencyFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ControlFieldID. </summary>
		ControlFieldID,
		///<summary>DependentFieldID. </summary>
		DependentFieldID,
		///<summary>DependentType. </summary>
		DependentType,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldDependencyValuesFieldIndex. </summary>
	public enum FieldDependencyValuesFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldDependencyID. </summary>
		FieldDependencyID,
		///<summary>ControlFieldListValueID. </summary>
		ControlFieldListValueID,
		///<summary>DependentFieldListValues. </summary>
		DependentFieldListValues,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldFieldIndex. </summary>
	public enum FieldFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldTypeID. </summary>
		FieldTypeID,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>RelationObjectID. </summary>
		RelationObjectID,
		///<summary>RelationName. </summary>
		RelationName,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>CodeName. </summary>
		CodeName,
		///<summary>MaxLength. </summary>
		MaxLength,
		///<summary>DecimalPlaces. </summary>
		DecimalPlaces,
		///<summary>Description. </summary>
		Description,
		///<summary>DefaultValue. </summary>
		DefaultValue,
		///<summary>IsSystemField. </summary>
		IsSystemField,
		///<summary>IsReadOnly. </summary>
		IsReadOnly,
		///<summary>IsNullable. </summary>
		IsNullable,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>CanSearch. </summary>
		CanSearch,
		///<summary>ColumnNumber. </summary>
		ColumnNumber,
		///<summary>IsUnique. </summary>
		IsUnique,
		///<summary>SortPickList. </summary>
		SortPickList,
		///<summary>VisibleLines. </summary>
		VisibleLines,
		///<summary>AutoNumFormat. </summary>
		AutoNumFormat,
		///<summary>AutoNumStart. </summary>
		AutoNumStart,
		///<summary>FormulaDataType. </summary>
		FormulaDataType,
		///<summary>DisplayFormat. </summary>
		DisplayFormat,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>IsPlugin. </summary>
		IsPlugin,
		///<summary>LookupDisplayId. </summary>
		LookupDisplayId,
		///<summary>IsFieldMap. </summary>
		IsFieldMap,
		///<summary>AddressHideCountry. </summary>
		AddressHideCountry,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>PicklistType. </summary>
		PicklistType,
		///<summary>IsRequiredForPageLayout. </summary>
		IsRequiredForPageLayout,
		/// <summary>
		/// RowVersion is index 32 here. PicklistType (33) and IsRequiredForPageLayout (34) follow
		/// it, so AmountOfFields is 35.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldListValueFieldIndex. </summary>
	public enum FieldListValueFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>ListValue. </summary>
		ListValue,
		///<summary>ListOrder. </summary>
		ListOrder,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>IconNumber. </summary>
		IconNumber,
		///<summary>IsSystem. </summary>
		IsSystem,
		/// <summary>
		/// IconNumber and IsSystem follow RowVersion at indexes 9 and 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldMappingFieldIndex. </summary>
	public enum FieldMappingFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ServiceFieldId. </summary>
		ServiceFieldId,
		///<summary>CustomFieldId. </summary>
		CustomFieldId,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldParentInfoFieldIndex. </summary>
	public enum FieldParentInfoFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>StepsToParent. </summary>
		StepsToParent,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The seven members above are numbered 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldParentPathFieldIndex. </summary>
	public enum FieldParentPathFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldParentID. </summary>
		FieldParentID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>ParentObjectID. </summary>
		ParentObjectID,
		///<summary>StepNumber. </summary>
		StepNumber,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The seven members above are numbered 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldProfilePermissionFieldIndex. </summary>
	public enum FieldProfilePermissionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>ProfileID. </summary>
		ProfileID,
		///<summary>Visible. </summary>
		Visible,
		///<summary>ReadOnly. </summary>
		ReadOnly,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldTriggerFunctionFieldIndex. </summary>
	public enum FieldTriggerFunctionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>TriggerFunctionID. </summary>
		TriggerFunctionID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The eight members above are numbered 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FieldTypeFieldIndex. </summary>
	public enum FieldTypeFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>ActualType. </summary>
		ActualType,
		///<summary>DatabaseType. </summary>
		DatabaseType,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FilterFieldFieldIndex. </summary>
	public enum FilterFieldFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FilterID. </summary>
		FilterID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>OperatorID. </summary>
		OperatorID,
		///<summary>FilterValue. </summary>
		FilterValue,
		///<summary>FilterOrder. </summary>
		FilterOrder,
		///<summary>Adjustable. </summary>
		Adjustable,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>RelatedFieldId. </summary>
		RelatedFieldId,
		///<summary>RelationName. </summary>
		RelationName,
		///<summary>FieldParentInfoId. </summary>
		FieldParentInfoId,
		/// <summary>
		/// RelatedFieldId, RelationName and FieldParentInfoId follow RowVersion at indexes 12 to
		/// 14, so AmountOfFields is 15.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FilterFieldIndex. </summary>
	public enum FilterFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>AdvanceFilter. </summary>
		AdvanceFilter,
		///<summary>IsSystemFilter. </summary>
		IsSystemFilter,
		///<summary>IsShared. </summary>
		IsShared,
		///<summary>UseLocationFilter. </summary>
		UseLocationFilter,
		///<summary>FilterType. </summary>
		FilterType,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>AdvancedJoin. </summary>
		AdvancedJoin,
		///<summary>AdvancedWhere. </summary>
		AdvancedWhere,
		///<summary>TimeZone. </summary>
		TimeZone,
		///<summary>DynamicFilter. </summary>
		DynamicFilter,
		/// <summary>
		/// CreatedByUserID comes before CreatedDate in this enum, which is the reverse of most
		/// enums in this file. Those indexes cannot be reused across record kinds. AmountOfFields
		/// is 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FilterProfileFieldIndex. </summary>
	public enum FilterProfileFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FilterID. </summary>
		FilterID,
		///<summary>ProfileID. </summary>
		ProfileID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FolderFieldIndex. </summary>
	public enum FolderFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>RecordName. </summary>
		RecordName,
		///<summary>ParentFolderID. </summary>
		ParentFolderID,
		///<summary>OwnerUserID. </summary>
		OwnerUserID,
		///<summary>OwnerLocationID. </summary>
		OwnerLocationID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FolderProfilePermissionFieldIndex. </summary>
	public enum FolderProfilePermissionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FolderID. </summary>
		FolderID,
		///<summary>ProfileID. </summary>
		ProfileID,
		///<summary>Visible. </summary>
		Visible,
		///<summary>FullAccess. </summary>
		FullAccess,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FormButtonFieldIndex. </summary>
	public enum FormButtonFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FormId. </summary>
		FormId,
		///<summary>ButtonId. </summary>
		ButtonId,
		///<summary>ColumnNumber. </summary>
		ColumnNumber,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FormFieldIndex. </summary>
	public enum FormFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>ShowTabsInline. </summary>
		ShowTabsInline,
		/// <summary>
		/// ShowTabsInline follows RowVersion at index 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FormObjectTabFieldIndex. </summary>
	public enum FormObjectTabFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FormID. </summary>
		FormID,
		///<summary>RelatedObject_ID. </summary>
		RelatedObject_ID,
		///<summary>RelatedFormId. </summary>
		RelatedFormId,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>IncludeInSummary. </summary>
		IncludeInSummary,
		///<summary>CanCollapsed. </summary>
		CanCollapsed,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>RelatedFieldId. </summary>
		RelatedFieldId,
		///<summary>SaveNavigateType. </summary>
		SaveNavigateType,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FormTabFieldFieldIndex. </summary>
	public enum FormTabFieldFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FormObjectTabID. </summary>
		FormObjectTabID,
		///<summary>FieldID. </summary>
		FieldID,
		///<summary>FieldOrder. </summary>
		FieldOrder,
		///<summary>IsSortField. </summary>
		IsSortField,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>SortDirection. </summary>
		SortDirection,
		///<summary>IncludeInSummary. </summary>
		IncludeInSummary,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FunctionFieldIndex. </summary>
	public enum FunctionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ServiceId. </summary>
		ServiceId,
		///<summary>Name. </summary>
		Name,
		///<summary>Number. </summary>
		Number,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>RunTiming. </summary>
		RunTiming,
		///<summary>FunctionType. </summary>
		FunctionType,
		///<summary>IsButton. </summary>
		IsButton,
		///<summary>IsMultiSelect. </summary>
		IsMultiSelect,
		///<summary>IsWorkflow. </summary>
		IsWorkflow,
		///<summary>IsGlobalMenu. </summary>
		IsGlobalMenu,
		///<summary>AddInID. </summary>
		AddInID,
		///<summary>CodeName. </summary>
		CodeName,
		/// <summary>
		/// The thirteen members above are numbered 0 to 12, so AmountOfFields is 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FunctionObjectFieldIndex. </summary>
	public enum FunctionObjectFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FunctionID. </summary>
		FunctionID,
		///<summary>Object_ID. </summary>
		Object_ID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for FunctionParameterFieldIndex. </summary>
	public enum FunctionParameterFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>FunctionId. </summary>
		FunctionId,
		///<summary>FieldTypeId. </summary>
		FieldTypeId,
		///<summary>DisplayOrder. </summary>
		DisplayOrder,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for HomePageComponentFieldIndex. </summary>
	public enum HomePageComponentFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>HomePageId. </summary>
		HomePageId,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>Top. </summary>
		Top,
		///<summary>Left. </summary>
		Left,
		///<summary>Height. </summary>
		Height,
		///<summary>Width. </summary>
		Width,
		///<summary>Color. </summary>
		Color,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The thirteen members above are numbered 0 to 12, so AmountOfFields is 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for HomePageComponentValueFieldIndex. </summary>
	public enum HomePageComponentValueFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>HomePageComponentId. </summary>
		HomePageComponentId,
		///<summary>ComponentParameterId. </summary>
		ComponentParameterId,
		///<summary>Value. </summary>
		Value,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The nine members above are numbered 0 to 8, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for HomePageFieldIndex. </summary>
	public enum HomePageFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>UserId. </summary>
		UserId,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The seven members above are numbered 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ImportFieldFieldIndex. </summary>
	public enum ImportFieldFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ImportMapId. </summary>
		ImportMapId,
		///<summary>FieldId. </summary>
		FieldId,
		///<summary>InputFieldName. </summary>
		InputFieldName,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ImportFilterFieldIndex. </summary>
	public enum ImportFilterFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ImportMapFieldId. </summary>
		ImportMapFieldId,
		///<summary>OperatorId. </summary>
		OperatorId,
		///<summary>FilterValue. </summary>
		FilterValue,
		///<summary>FilterOrder. </summary>
		FilterOrder,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ImportMapFieldIndex. </summary>
	public enum ImportMapFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>PrimaryObjectId. </summary>
		PrimaryObjectId,
		///<summary>SourceType. </summary>
		SourceType,
		///<summary>Action. </summary>
		Action,
		///<summary>Delimiter. </summary>
		Delimiter,
		///<summary>IsFirstRowHeader. </summary>
		IsFirstRowHeader,
		///<summary>DateFormat. </summary>
		DateFormat,
		///<summary>CustomDateFormat. </summary>
		CustomDateFormat,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The fourteen members above are numbered 0 to 13, so AmountOfFields is 14.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ImportTranslationFieldIndex. </summary>
	public enum ImportTranslationFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ImportMapFieldId. </summary>
		ImportMapFieldId,
		///<summary>OldValue. </summary>
		OldValue,
		///<summary>NewValue. </summary>
		NewValue,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for LocationFieldIndex. </summary>
	public enum LocationFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Number. </summary>
		Number,
		///<summary>ParentID. </summary>
		ParentID,
		///<summary>RegionID. </summary>
		RegionID,
		///<summary>OwnerUserID. </summary>
		OwnerUserID,
		///<summary>Name. </summary>
		Name,
		///<summary>Phone. </summary>
		Phone,
		///<summary>Fax. </summary>
		Fax,
		///<summary>Email. </summary>
		Email,
		///<summary>Website. </summary>
		Website,
		///<summary>Description. </summary>
		Description,
		///<summary>LocationLicenses. </summary>
		LocationLicenses,
		///<summary>UserLicenses. </summary>
		UserLicenses,
		///<summary>LanguageID. </summary>
		LanguageID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>Active. </summary>
		Active,
		///<summary>Address. </summary>
		Address,
		///<summary>Country. </summary>
		Country,
		///<summary>Locale. </summary>
		Locale,
		///<summary>PrimaryCurrency. </summary>
		PrimaryCurrency,
		///<summary>TimeZone. </summary>
		TimeZone,
		///<summary>BillingGateWay. </summary>
		BillingGateWay,
		///<summary>PortalDomainKey. </summary>
		PortalDomainKey,
		///<summary>SiteSkinId. </summary>
		SiteSkinId,
		/// <summary>
		/// Nine columns follow RowVersion (index 18), running from Active at 19 to SiteSkinId at
		/// 27, so AmountOfFields is 28.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for MenuActionFieldIndex. </summary>
	public enum MenuActionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>MenuID. </summary>
		MenuID,
		///<summary>RunOrder. </summary>
		RunOrder,
		///<summary>FunctionID. </summary>
		FunctionID,
		///<summary>IsSystem. </summary>
		IsSystem,
		/// <summary>
		/// MenuID, RunOrder, FunctionID and IsSystem follow RowVersion at indexes 7 to 10, so
		/// AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for MenuFieldIndex. </summary>
	public enum MenuFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>ParentMenuID. </summary>
		ParentMenuID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>IsSystem. </summary>
		IsSystem,
		/// <summary>
		/// IsSystem follows RowVersion at index 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for MultiLookupFieldIndex. </summary>
	public enum MultiLookupFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>BaseObjectID. </summary>
		BaseObjectID,
		///<summary>LookupObjectID. </summary>
		LookupObjectID,
		///<summary>JoinObjectID. </summary>
		JoinObjectID,
		///<summary>JoinBaseFieldID. </summary>
		JoinBaseFieldID,
		///<summary>JoinLookupFieldID. </summary>
		JoinLookupFieldID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The eleven members above are numbered 0 to 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ObjectFieldIndex. </summary>
	public enum ObjectFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>PluralName. </summary>
		PluralName,
		///<summary>Description. </summary>
		Description,
		///<summary>SchemaName. </summary>
		SchemaName,
		///<summary>TableName. </summary>
		TableName,
		///<summary>Number. </summary>
		Number,
		///<summary>ServiceId. </summary>
		ServiceId,
		///<summary>ObjectType. </summary>
		ObjectType,
		///<summary>AccessLevel. </summary>
		AccessLevel,
		///<summary>IsDeployed. </summary>
		IsDeployed,
		///<summary>AutoNumFormat. </summary>
		AutoNumFormat,
		///<summary>AutoNumStart. </summary>
		AutoNumStart,
		///<summary>EnableReports. </summary>
		EnableReports,
		///<summary>EnableTrackAct. </summary>
		EnableTrackAct,
		///<summary>AllowCustomFields. </summary>
		AllowCustomFields,
		///<summary>Color. </summary>
		Color,
		///<summary>ImgResName. </summary>
		ImgResName,
		///<summary>EnableTemplating. </summary>
		EnableTemplating,
		///<summary>EnableCloning. </summary>
		EnableCloning,
		///<summary>ObjectSharingId. </summary>
		ObjectSharingId,
		///<summary>EnableImportExport. </summary>
		EnableImportExport,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>AllowOnlyOneRecord. </summary>
		AllowOnlyOneRecord,
		///<summary>ClientTableName. </summary>
		ClientTableName,
		///<summary>EnableSocialSharing. </summary>
		EnableSocialSharing,
		///<summary>IsPage. </summary>
		IsPage,
		/// <summary>
		/// RowVersion is index 26. Four columns follow it, ending with IsPage at 30, so
		/// AmountOfFields is 31.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ObjectSharingFieldIndex. </summary>
	public enum ObjectSharingFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>SharingPermission. </summary>
		SharingPermission,
		///<summary>CrossLocationSharing. </summary>
		CrossLocationSharing,
		///<summary>DefaultOwnerId. </summary>
		DefaultOwnerId,
		///<summary>DefaultOwnerType. </summary>
		DefaultOwnerType,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>ChangingOwnership. </summary>
		ChangingOwnership,
		/// <summary>
		/// ChangingOwnership follows RowVersion at index 10, so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for OfflineDBFieldIndex. </summary>
	public enum OfflineDBFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>UserID. </summary>
		UserID,
		///<summary>LastSync. </summary>
		LastSync,
		/// <summary>
		/// The three members above are numbered 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for OpenTabFieldIndex. </summary>
	public enum OpenTabFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>UserID. </summary>
		UserID,
		///<summary>Object_ID. </summary>
		Object_ID,
		/// <summary>
		/// CreatedDate is index 1 here rather than following the data columns. AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for OpportunityFieldIndex. </summary>
	public enum OpportunityFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>RecordName. </summary>
		RecordName,
		///<summary>LocationId. </summary>
		LocationId,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>Name. </summary>
		Name,
		///<summary>AccountId. </summary>
		AccountId,
		///<summary>ContactId. </summary>
		ContactId,
		///<summary>LeadId. </summary>
		LeadId,
		///<summary>EstimatedValue. </summary>
		EstimatedValue,
		///<summary>CloseDate. </summary>
		CloseDate,
		///<summary>ActualValue. </summary>
		ActualValue,
		///<summary>Probability. </summary>
		Probability,
		///<summary>Description. </summary>
		Description,
		///<summary>Type. </summary>
		Type,
		///<summary>Stage. </summary>
		Stage,
		/// <summary>
		/// This enum shares its first eight indexes with ContactFieldIndex, ID through RowVersion.
		/// Its own eleven columns follow, so AmountOfFields is 19.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for OrganizationFieldIndex. </summary>
	public enum OrganizationFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>LegalName. </summary>
		LegalName,
		///<summary>Number. </summary>
		Number,
		///<summary>CountryId. </summary>
		CountryId,
		///<summary>LanguageId. </summary>
		LanguageId,
		///<summary>TimeZone. </summary>
		TimeZone,
		///<summary>PrimaryCurrencyId. </summary>
		PrimaryCurrencyId,
		///<summary>IsEnabled. </summary>
		IsEnabled,
		///<summary>Phone. </summary>
		Phone,
		///<summary>Fax. </summary>
		Fax,
		///<summary>Email. </summary>
		Email,
		///<summary>Website. </summary>
		Website,
		///<summary>Description. </summary>
		Description,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserId. </summary>
		CreatedByUserId,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>LocaleId. </summary>
		LocaleId,
		///<summary>Logo. </summary>
		Logo,
		///<summary>AddressID. </summary>
		AddressID,
		///<summary>HomePageHTML. </summary>
		HomePageHTML,
		///<summary>MemberPageHTML. </summary>
		MemberPageHTML,
		///<summary>PublicPageHTML. </summary>
		PublicPageHTML,
		///<summary>FooterHtml. </summary>
		FooterHtml,
		///<summary>BlockExternalAccess. </summary>
		BlockExternalAccess,
		///<summary>PortalSubdomain. </summary>
		PortalSubdomain,
		///<summary>SiteSkinId. </summary>
		SiteSkinId,
		///<summary>NewLogo. </summary>
		NewLogo,
		///<summary>EnableSocialSite. </summary>
		EnableSocialSite,
		/// <summary>
		/// RowVersion is index 18. Twelve columns follow it, ending with EnableSocialSite at 30, so
		/// AmountOfFields is 31.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PasswordHistoryFieldIndex. </summary>
	public enum PasswordHistoryFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>UserId. </summary>
		UserId,
		///<summary>Password. </summary>
		Password,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// The eight members above are numbered 0 to 7, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PermissionFieldIndex. </summary>
	public enum PermissionFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>PermissionTypeID. </summary>
		PermissionTypeID,
		///<summary>ServiceID. </summary>
		ServiceID,
		///<summary>CodeName. </summary>
		CodeName,
		///<summary>Description. </summary>
		Description,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>CustomObjectID. </summary>
		CustomObjectID,
		///<summary>ApplyToOwnerOrAdmin. </summary>
		ApplyToOwnerOrAdmin,
		/// <summary>
		/// CustomObjectID and ApplyToOwnerOrAdmin follow RowVersion at indexes 10 and 11, so
		/// AmountOfFields is 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PermissionTypeFieldIndex. </summary>
	public enum PermissionTypeFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>CodeName. </summary>
		CodeName,
		///<summary>Description. </summary>
		Description,
		///<summary>ColumnBitMask. </summary>
		ColumnBitMask,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		/// <summary>
		/// The five members above are numbered 0 to 4, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PlannerEmailFieldIndex. </summary>
	public enum PlannerEmailFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EventObjectId. </summary>
		EventObjectId,
		///<summary>EventId. </summary>
		EventId,
		///<summary>ScheduledEmailId. </summary>
		ScheduledEmailId,
		///<summary>ScheduleType. </summary>
		ScheduleType,
		///<summary>ScheduledDate. </summary>
		ScheduledDate,
		///<summary>ExpireDate. </summary>
		ExpireDate,
		///<summary>ModifiedByUserId. </summary>
		ModifiedByUserId,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>RecurrenceId. </summary>
		RecurrenceId,
		/// <summary>
		/// The ten members above are numbered 0 to 9, so AmountOfFields is 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PlannerObjectFieldIndex. </summary>
	public enum PlannerObjectFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Object_Id. </summary>
		Object_Id,
		///<summary>DefaultView. </summary>
		DefaultView,
		///<summary>Sunday. </summary>
		Sunday,
		///<summary>Monday. </summary>
		Monday,
		///<summary>Tuesday. </summary>
		Tuesday,
		///<summary>Wednesday. </summary>
		Wednesday,
		///<summary>Thursday. </summary>
		Thursday,
		///<summary>Friday. </summary>
		Friday,
		///<summary>Saturday. </summary>
		Saturday,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>AllDay. </summary>
		AllDay,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>IncludeEventReminder. </summary>
		IncludeEventReminder,
		///<summary>LockDragDrop. </summary>
		LockDragDrop,
		///<summary>UseLocationTimeZone. </summary>
		UseLocationTimeZone,
		/// <summary>
		/// The seven weekday members take indexes 3 to 9 in order. Three columns follow RowVersion
		/// (index 17), so AmountOfFields is 21.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for PlannerReminderFieldIndex. </summary>
	public enum PlannerReminderFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Object_Id. </summary>
		Object_Id,
		///<summary>RecordId. </summary>
		RecordId,
		///<summary>ReminderTypeId. </summary>
		ReminderTypeId,
		///<summary>RemindMinutesBefore. </summary>
		RemindMinutesBefore,
		///<summary>UserId. </summary>
		UserId,
		///<summary>RemindedDate. </summary>
		RemindedDate,
		/// <summary>
		/// The seven members above are numbered 0 to 6, so AmountOfFields is 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ProfileAccessDateFieldIndex. </summary>
	public enum ProfileAccessDateFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ProfileID. </summary>
		ProfileID,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// CreatedByUserID precedes CreatedDate here as well. The nine members give AmountOfFields
		/// 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Enumeration definition for ProfileAccessIPFieldIndex. </summary>
	public enum ProfileAccessIPFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ProfileID. </summary>
		ProfileID,
		///<summary>IPStart. </summary>
		IPStart,
		///<summary>IPEnd. </summary>
		IPEnd,
		///<summary>CreatedByUserID. </summary>
		CreatedByUserID,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>ModifiedByUserID. </summary>
		ModifiedByUserID,
		///<summary>ModifiedDate. </summary>
		ModifiedDate,
		///<summary>RowVersion. </summary>
		RowVersion,
		/// <summary>
		/// This enum uses the same order as ProfileAccessDateFieldIndex, with IPStart and IPEnd at
		/// indexes 2 and 3, so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}
}
