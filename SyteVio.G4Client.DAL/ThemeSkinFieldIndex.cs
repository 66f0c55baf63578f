namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ThemeSkin. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ThemeSkinFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>Name</summary>
		Name,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>Active</summary>
		Active,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>
		/// Equals 6. There are no date or RowVersion fields, and ModifiedByUserId comes before
		/// CreatedByUserID.
		/// </summary>
		AmountOfFields
	}
}
