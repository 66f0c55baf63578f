namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Profile. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ProfileFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>ParentProfileID</summary>
		ParentProfileID,
		///<summary>ProfileTypeID</summary>
		ProfileTypeID,
		///<summary>OwnerLocationID</summary>
		OwnerLocationID,
		///<summary>OwnerRegionID</summary>
		OwnerRegionID,
		///<summary>InheritPermissions</summary>
		InheritPermissions,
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
		/// Holds 12, the number of Profile fields. Each member's value is that field's position, so
		/// inserting a member mid-list shifts every index after it.
		/// </summary>
		AmountOfFields
	}
}
