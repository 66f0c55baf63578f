namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Template. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>ObjectId</summary>
		ObjectId,
		///<summary>TypeCode</summary>
		TypeCode,
		///<summary>IsSystem</summary>
		IsSystem,
		///<summary>Description</summary>
		Description,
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
		/// Equals 11. IsSystem is index 4, and Description is 5.
		/// </summary>
		AmountOfFields
	}
}
