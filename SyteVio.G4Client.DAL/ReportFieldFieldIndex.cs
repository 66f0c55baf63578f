namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ReportField. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ReportFieldFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ReportID</summary>
		ReportID,
		///<summary>FieldID</summary>
		FieldID,
		///<summary>FieldUsage</summary>
		FieldUsage,
		///<summary>FieldOrder</summary>
		FieldOrder,
		///<summary>GroupOrder</summary>
		GroupOrder,
		///<summary>GroupDatesBy</summary>
		GroupDatesBy,
		///<summary>SummaryBitMask</summary>
		SummaryBitMask,
		///<summary>SortDirection</summary>
		SortDirection,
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
		///<summary>FieldParentInfoId</summary>
		FieldParentInfoId,
		/// <summary>
		/// Equals 16. RelatedFieldId and FieldParentInfoId come after RowVersion, matching the
		/// entity's field order.
		/// </summary>
		AmountOfFields
	}
}
