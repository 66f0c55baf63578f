namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ThemeTemplateField. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ThemeTemplateFieldFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>CodeName</summary>
		CodeName,
		///<summary>DisplayName</summary>
		DisplayName,
		///<summary>Description</summary>
		Description,
		///<summary>FactoryValue</summary>
		FactoryValue,
		///<summary>FieldType</summary>
		FieldType,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>
		/// Equals 9. FieldType is index 6, followed by the two user-id fields.
		/// </summary>
		AmountOfFields
	}
}
