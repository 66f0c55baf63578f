namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ViewField. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ViewFieldFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ViewID</summary>
		ViewID,
		///<summary>FieldID</summary>
		FieldID,
		///<summary>FieldOrder</summary>
		FieldOrder,
		///<summary>SortDirection</summary>
		SortDirection,
		///<summary>Type</summary>
		Type,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		///<summary>RelatedFieldId</summary>
		RelatedFieldId,
		///<summary>Width</summary>
		Width,
		///<summary>FieldParentInfoId</summary>
		FieldParentInfoId,
		/// <summary>
		/// Equals 14. RelatedFieldId, Width and FieldParentInfoId come after RowVersion, at indexes
		/// 11 to 13.
		/// </summary>
		AmountOfFields
	}
}
