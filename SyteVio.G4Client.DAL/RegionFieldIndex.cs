namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Region. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RegionFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>RecordName</summary>
		RecordName,
		///<summary>ParentID</summary>
		ParentID,
		///<summary>SortOrder</summary>
		SortOrder,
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
		/// Field count for Region: 9. Any new field belongs before this member so the total stays
		/// right.
		/// </summary>
		AmountOfFields
	}
}
