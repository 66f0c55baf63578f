namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SectionField. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SectionFieldFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SectionID</summary>
		SectionID,
		///<summary>FieldID</summary>
		FieldID,
		///<summary>ColumnNumber</summary>
		ColumnNumber,
		///<summary>RowNumber</summary>
		RowNumber,
		///<summary>IsRequired</summary>
		IsRequired,
		///<summary>IsReadOnly</summary>
		IsReadOnly,
		///<summary>IsInSummary</summary>
		IsInSummary,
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
		///<summary>RelatedFieldId</summary>
		RelatedFieldId,
		/// <summary>
		/// Equals 14. ColumnNumber comes before RowNumber here, unlike SectionChart, so the two
		/// must not be swapped.
		/// </summary>
		AmountOfFields
	}
}
