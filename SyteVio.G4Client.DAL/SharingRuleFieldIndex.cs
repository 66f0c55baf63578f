namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SharingRule. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SharingRuleFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>Description</summary>
		Description,
		///<summary>SharingPermission</summary>
		SharingPermission,
		///<summary>ChangingOwnership</summary>
		ChangingOwnership,
		///<summary>ObjectSharingID</summary>
		ObjectSharingID,
		///<summary>LocationID</summary>
		LocationID,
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
		/// Field count for SharingRule: 12. The audit block starts at CreatedDate, index 7.
		/// </summary>
		AmountOfFields
	}
}
