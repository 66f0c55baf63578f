namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the UserMember. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum UserMemberFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserID</summary>
		UserID,
		///<summary>Member</summary>
		Member,
		///<summary>Member_ObjectID</summary>
		Member_ObjectID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Equals 7. This entity has no Modified fields, so RowVersion is index 6.
		/// </summary>
		AmountOfFields
	}
}
