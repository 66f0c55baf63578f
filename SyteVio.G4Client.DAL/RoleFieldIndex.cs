namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Role. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RoleFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>ParentRoleId</summary>
		ParentRoleId,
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
		/// Field count for Role: 8. ParentRoleId is index 2.
		/// </summary>
		AmountOfFields
	}
}
