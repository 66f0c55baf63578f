namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the WorkflowErrorOccurance. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum WorkflowErrorOccuranceFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ErrorID</summary>
		ErrorID,
		///<summary>WorkflowId</summary>
		WorkflowId,
		///<summary>RuleId</summary>
		RuleId,
		///<summary>RuleFilterId</summary>
		RuleFilterId,
		///<summary>ActionId</summary>
		ActionId,
		///<summary>ActionFilterId</summary>
		ActionFilterId,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>StackTrace</summary>
		StackTrace,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>Description</summary>
		Description,
		/// <summary>
		/// Equals 11. Description is last, at index 10, after CreatedDate. There is no RowVersion.
		/// </summary>
		AmountOfFields
	}
}
