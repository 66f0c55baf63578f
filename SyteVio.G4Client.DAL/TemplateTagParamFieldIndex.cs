namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateTagParam. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateTagParamFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateTagId</summary>
		TemplateTagId,
		///<summary>ParamName</summary>
		ParamName,
		///<summary>ParamType</summary>
		ParamType,
		///<summary>Sequence</summary>
		Sequence,
		///<summary>DefaultValue</summary>
		DefaultValue,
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
		/// Equals 11. Sequence is index 4, and DefaultValue is 5.
		/// </summary>
		AmountOfFields
	}
}
