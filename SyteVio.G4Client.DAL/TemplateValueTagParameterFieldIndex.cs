namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateValueTagParameter. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateValueTagParameterFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateValueTagId</summary>
		TemplateValueTagId,
		///<summary>Value</summary>
		Value,
		///<summary>ValueOrder</summary>
		ValueOrder,
		///<summary>CreatedByUserId</summary>
		CreatedByUserId,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Field count for TemplateValueTagParameter: 9. ValueOrder is index 3.
		/// </summary>
		AmountOfFields
	}
}
