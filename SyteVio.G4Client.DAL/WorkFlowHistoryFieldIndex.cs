namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the WorkFlowHistory. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum WorkFlowHistoryFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>WorkFlowId</summary>
		WorkFlowId,
		///<summary>RecordId</summary>
		RecordId,
		///<summary>TransactionType</summary>
		TransactionType,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>TransactionID</summary>
		TransactionID,
		/// <summary>
		/// Field count for WorkFlowHistory: 6. TransactionID comes after CreatedDate, at index 5.
		/// </summary>
		AmountOfFields
	}
}
