namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Rule. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RuleFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>WorkFlowID</summary>
		WorkFlowID,
		///<summary>FilterId</summary>
		FilterId,
		///<summary>SeqOrder</summary>
		SeqOrder,
		///<summary>Name</summary>
		Name,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserId</summary>
		CreatedByUserId,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Equals 10. The audit names mix "Id" and "ID" spellings as they stand.
		/// </summary>
		AmountOfFields
	}
}
