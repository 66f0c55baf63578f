namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SignupOption. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SignupOptionFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>RecordName</summary>
		RecordName,
		///<summary>LocationId</summary>
		LocationId,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>ContactMemberProfileID</summary>
		ContactMemberProfileID,
		///<summary>LeadMemberProfileID</summary>
		LeadMemberProfileID,
		///<summary>FormID</summary>
		FormID,
		///<summary>PrimaryTableNames</summary>
		PrimaryTableNames,
		///<summary>TableNameForNewUser</summary>
		TableNameForNewUser,
		///<summary>IsMerge</summary>
		IsMerge,
		///<summary>DuplicateFilter</summary>
		DuplicateFilter,
		///<summary>ReturnURL</summary>
		ReturnURL,
		///<summary>ErrorURL</summary>
		ErrorURL,
		///<summary>Title</summary>
		Title,
		///<summary>Description</summary>
		Description,
		///<summary>SubmitText</summary>
		SubmitText,
		///<summary>IsSystem</summary>
		IsSystem,
		///<summary>Object_ID</summary>
		Object_ID,
		/// <summary>
		/// Equals 21. This entity has no RowVersion; its audit fields come early (indexes 3 to 6)
		/// and Object_ID is last at 20.
		/// </summary>
		AmountOfFields
	}
}
