namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the RoleLocation. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RoleLocationFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>RoleId</summary>
		RoleId,
		///<summary>LocationId</summary>
		LocationId,
		///<summary>RegionId</summary>
		RegionId,
		///<summary>IncludeSubRegions</summary>
		IncludeSubRegions,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserId</summary>
		CreatedByUserId,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Equals 10. Any member added earlier in the list would shift the audit field indexes.
		/// </summary>
		AmountOfFields
	}
}
