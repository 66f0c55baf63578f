namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Section. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SectionFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>FormID</summary>
		FormID,
		///<summary>NumColumns</summary>
		NumColumns,
		///<summary>NumRows</summary>
		NumRows,
		///<summary>SplitOffset</summary>
		SplitOffset,
		///<summary>DisplayNameOnDetail</summary>
		DisplayNameOnDetail,
		///<summary>DisplayNameOnEdit</summary>
		DisplayNameOnEdit,
		///<summary>DisplayOrder</summary>
		DisplayOrder,
		///<summary>Expandable</summary>
		Expandable,
		///<summary>SectionType</summary>
		SectionType,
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
		///<summary>ExpandedByDefault</summary>
		ExpandedByDefault,
		/// <summary>
		/// Equals 17. ExpandedByDefault sits after RowVersion at index 16, following the entity's
		/// field order.
		/// </summary>
		AmountOfFields
	}
}
