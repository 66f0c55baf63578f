namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SectionChart. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SectionChartFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SectionId</summary>
		SectionId,
		///<summary>ChartId</summary>
		ChartId,
		///<summary>RowNumber</summary>
		RowNumber,
		///<summary>ColumnNumber</summary>
		ColumnNumber,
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
		/// Field count for SectionChart: 10, with RowNumber before ColumnNumber.
		/// </summary>
		AmountOfFields
	}
}
