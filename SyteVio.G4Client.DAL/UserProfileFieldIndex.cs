namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the UserProfile. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum UserProfileFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserID</summary>
		UserID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>LocationID</summary>
		LocationID,
		///<summary>RegionID</summary>
		RegionID,
		///<summary>InheritBySubRegions</summary>
		InheritBySubRegions,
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
		/// Field count for UserProfile: 11. InheritBySubRegions is index 5.
		/// </summary>
		AmountOfFields
	}
}
