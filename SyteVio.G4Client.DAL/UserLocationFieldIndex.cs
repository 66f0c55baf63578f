namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the UserLocation. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum UserLocationFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserID</summary>
		UserID,
		///<summary>LocationID</summary>
		LocationID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Field count for UserLocation: 8.
		/// </summary>
		AmountOfFields
	}
}
