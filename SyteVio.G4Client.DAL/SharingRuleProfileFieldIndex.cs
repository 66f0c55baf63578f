namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SharingRuleProfile. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SharingRuleProfileFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SharingRuleID</summary>
		SharingRuleID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>IsOwnedBy</summary>
		IsOwnedBy,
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
		/// Equals 9. IsOwnedBy is index 3, between ProfileID and the audit fields.
		/// </summary>
		AmountOfFields
	}
}
