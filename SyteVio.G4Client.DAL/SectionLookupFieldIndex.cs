namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SectionLookup. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SectionLookupFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SectionID</summary>
		SectionID,
		///<summary>MultiLookupID</summary>
		MultiLookupID,
		///<summary>JoinViewID</summary>
		JoinViewID,
		///<summary>RowNumber</summary>
		RowNumber,
		///<summary>ColumnNumber</summary>
		ColumnNumber,
		///<summary>MaxSelectedItems</summary>
		MaxSelectedItems,
		///<summary>DisplayColumns</summary>
		DisplayColumns,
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
		/// Field count for SectionLookup: 13. MaxSelectedItems and DisplayColumns are indexes 6 and
		/// 7.
		/// </summary>
		AmountOfFields
	}
}
