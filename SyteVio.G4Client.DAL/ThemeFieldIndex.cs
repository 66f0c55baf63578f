namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Theme. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ThemeFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SkinId</summary>
		SkinId,
		///<summary>DisplayName</summary>
		DisplayName,
		///<summary>Folder</summary>
		Folder,
		/// <summary>
		/// Equals 4. Theme has no audit fields.
		/// </summary>
		AmountOfFields
	}
}
