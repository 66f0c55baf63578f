namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ProfilePermission. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ProfilePermissionFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>PermissionID</summary>
		PermissionID,
		///<summary>BitMask</summary>
		BitMask,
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
		/// Equals 9. BitMask sits at index 3, and reordering members would change that position.
		/// </summary>
		AmountOfFields
	}
}
