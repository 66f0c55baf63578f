namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateValue. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateValueFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>FieldId</summary>
		FieldId,
		///<summary>Value</summary>
		Value,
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
		/// Field count for TemplateValue: 9. Value sits at index 3.
		/// </summary>
		AmountOfFields
	}
}
