namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ThemeTemplate. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ThemeTemplateFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>Name</summary>
		Name,
		///<summary>Body</summary>
		Body,
		///<summary>ParentId</summary>
		ParentId,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>
		/// Field count for ThemeTemplate: 6. ParentId is index 3.
		/// </summary>
		AmountOfFields
	}
}
