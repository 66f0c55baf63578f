namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Report. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ReportFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>RecordName</summary>
		RecordName,
		///<summary>Type</summary>
		Type,
		///<summary>FilterID</summary>
		FilterID,
		///<summary>FolderID</summary>
		FolderID,
		///<summary>ShowDetails</summary>
		ShowDetails,
		///<summary>ShowHeader</summary>
		ShowHeader,
		///<summary>ShowGridLines</summary>
		ShowGridLines,
		///<summary>GrandTotalPosition</summary>
		GrandTotalPosition,
		///<summary>Description</summary>
		Description,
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
		///<summary>PlugInName</summary>
		PlugInName,
		/// <summary>
		/// Equals 16. PlugInName is the final field at index 15, after the audit fields and
		/// RowVersion.
		/// </summary>
		AmountOfFields
	}
}
