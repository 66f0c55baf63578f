namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateTag. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateTagFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>DisplayName</summary>
		DisplayName,
		///<summary>Description</summary>
		Description,
		///<summary>Tag</summary>
		Tag,
		///<summary>TagFunction</summary>
		TagFunction,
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
		/// Equals 10. Tag and TagFunction are indexes 3 and 4.
		/// </summary>
		AmountOfFields
	}
}
