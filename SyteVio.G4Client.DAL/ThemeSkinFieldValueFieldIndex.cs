namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ThemeSkinFieldValue. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ThemeSkinFieldValueFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>SkinId</summary>
		SkinId,
		///<summary>FieldId</summary>
		FieldId,
		///<summary>OverrideValue</summary>
		OverrideValue,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>
		/// Field count for ThemeSkinFieldValue: 6. OverrideValue is index 3.
		/// </summary>
		AmountOfFields
	}
}
