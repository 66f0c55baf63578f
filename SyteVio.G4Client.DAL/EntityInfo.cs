using System;

namespace SyteVio.G4Client.DAL
{
	/// <summary>Field Information for the Object 'AccessLog'.</summary>
	public enum AccessLogFieldIndex
	{
		/// <summary>
		/// Positions index the entity field set directly, so their order must match the field
		/// layout; AmountOfFields is always the count, for example 5 here.
		/// </summary>
		AccessLog_ID = 0, AccessLog_IP, AccessLog_UserID, AccessLog_LoginFailed, 
		AccessLog_Date, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Account'.</summary>
	public enum AccountFieldIndex
	{
		/// <summary>
		/// Inserting or reordering a member shifts every later index, and AmountOfFields becomes 20
		/// here.
		/// </summary>
		ID = 0, RecordName, LocationId, CreatedDate, CreatedByUserID, 
		ModifiedDate, ModifiedByUserID, RowVersion, Name, PhoneNumber, 
		FaxNumber, Email, Website, Description, AnnualRevenue, 
		NumberOfEmployees, Site, TickerSymbol, Rating, 
		EmailOptOut, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Action'.</summary>
	public enum ActionFieldIndex
	{
		ID = 0, TemplateId, RuleId, FilterId, FunctionId, 
		ActionType, SubWorkflowId, CreatedDate, CreatedByUserId, ModifiedDate, 
		ModifiedByUserID, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ActionFunctionValue'.</summary>
	public enum ActionFunctionValueFieldIndex
	{
		/// <summary>
		/// AmountOfFields equals the number of fields, which is 5 for this type.
		/// </summary>
		ID = 0, ActionID, Value, ValueOrder, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ActionParameter'.</summary>
	public enum ActionParameterFieldIndex
	{
		ID = 0, ActionID, ObjectID, RecordId, CreatedDate, 
		CreatedByUserId, ModifiedDate, ModifiedByUserID, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'AddIn'.</summary>
	public enum AddInFieldIndex
	{
		ID = 0, Name, Version, Author, Filename, 
		Status, CreatedDate, CreatedByUserId, ModifiedDate, ModifiedByUserId, 
		RowVersion, IsolateAppDomain, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Address'.</summary>
	public enum AddressFieldIndex
	{
		/// <summary>
		/// Field_ID comes after RowVersion, so its index is 15; new fields must keep this order to
		/// stay in step with the field set.
		/// </summary>
		ID = 0, ParentID, Object_ID, AddressTypeID, Street, 
		City, StateProvID, CountryID, PostalCode, SameAsAddressID, 
		CreatedDate, CreatedByUserID, ModifiedDate, ModifiedByUserID, RowVersion, 
		Field_ID, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Application'.</summary>
	public enum ApplicationFieldIndex
	{
		ID = 0, Name, Description, CreatedDate, CreatedByUserID, 
		ModifiedDate, ModifiedByUserID, RowVersion, ApplicationType, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ApplicationObject'.</summary>
	public enum ApplicationObjectFieldIndex
	{
		ID = 0, ApplicationID, Object_ID, Order, CreatedDate, 
		CreatedByUserID, ModifiedDate, ModifiedByUserID, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ApplicationProfile'.</summary>
	public enum ApplicationProfileFieldIndex
	{
		ID = 0, ApplicationId, ProfileId, IsDefault, CreatedDate, 
		CreatedByUserId, ModifiedDate, ModifiedByUserId, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'AuditArchive'.</summary>
	public enum AuditArchiveFieldIndex
	{
		/// <summary>
		/// This enum has no RowVersion member, unlike Audit, so positions in the two enums line up
		/// only up to RecordValue.
		/// </summary>
		ID = 0, ObjectHistoryId, ObjectName, RowId, RecordName, 
		ActionId, UserId, LocationId, AuditDate, RecordValue, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'AuditExemption'.</summary>
	public enum AuditExemptionFieldIndex
	{
		/// <summary>
		/// The smallest layout here: two fields, so AmountOfFields is 2.
		/// </summary>
		ID = 0, Name, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Audit'.</summary>
	public enum AuditFieldIndex
	{
		ID = 0, Object_Id, ObjectName, RowId, RecordName, 
		ActionId, UserId, LocationId, AuditDate, RecordValue, 
		RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'BaseTable'.</summary>
	public enum BaseTableFieldIndex
	{
		ID = 0, RecordName, LocationId, CreatedDate, CreatedByUserID, 
		ModifiedDate, ModifiedByUserID, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'BusinessProcess'.</summary>
	public enum BusinessProcessFieldIndex
	{
		ID = 0, GoalFilterId, CreatedDate, CreatedByUserId, ModifiedDate, 
		ModifiedByUserId, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'BusinessProcessHistory'.</summary>
	public enum BusinessProcessHistoryFieldIndex
	{
		/// <summary>
		/// No audit columns or RowVersion appear after CreatedDate, so RuleId is at index 5.
		/// </summary>
		ID = 0, Object_Id, RecordId, WorkflowId, CreatedDate, 
		RuleId, CompletedDate, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'Button'.</summary>
	public enum ButtonFieldIndex
	{
		ID = 0, Name, Object_Id, Description, IsTriggerFunction, 
		AllowRightClick, AllowMultiSelect, CreatedDate, CreatedByUserId, ModifiedDate, 
		ModifiedByUserId, RowVersion, Type, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ButtonFunction'.</summary>
	public enum ButtonFunctionFieldIndex
	{
		ID = 0, CustomButtonId, FunctionId, RunOrder, CreatedDate, 
		CreatedByUserId, ModifiedDate, ModifiedByUserId, RowVersion, 
		AmountOfFields
	}

	/// <summary>Field Information for the Object 'ButtonFunctionValue'.</summary>
	public enum ButtonFunctionValueFieldIndex
	{
		ID = 0, ButtonFunctionId, Value, ValueOrder, RowVersion, 
		AmountOfFields
	}
}
