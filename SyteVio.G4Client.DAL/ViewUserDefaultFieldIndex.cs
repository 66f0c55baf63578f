namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ViewUserDefault. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ViewUserDefaultFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserID</summary>
		UserID,
		///<summary>Object_ID</summary>
		Object_ID,
		///<summary>ViewID</summary>
		ViewID,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Equals 9. Object_ID sits between UserID and ViewID, at index 2.
		/// </summary>
		AmountOfFields
	}
}
