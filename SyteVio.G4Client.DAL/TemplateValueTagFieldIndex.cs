namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateValueTag. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateValueTagFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateValueId</summary>
		TemplateValueId,
		///<summary>TemplateTagId</summary>
		TemplateTagId,
		///<summary>TagOrder</summary>
		TagOrder,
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
		/// Equals 9. TagOrder is index 3, ahead of the audit fields.
		/// </summary>
		AmountOfFields
	}
}
