namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the UserPermission. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum UserPermissionFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserID</summary>
		UserID,
		///<summary>LocationID</summary>
		LocationID,
		///<summary>RegionID</summary>
		RegionID,
		///<summary>PermissionID</summary>
		PermissionID,
		///<summary>AllowBitMask</summary>
		AllowBitMask,
		///<summary>DenyBitMask</summary>
		DenyBitMask,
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
		/// Equals 12. AllowBitMask and DenyBitMask are separate fields, at indexes 5 and 6.
		/// </summary>
		AmountOfFields
	}
}
