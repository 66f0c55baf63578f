namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Skin. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SkinFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>DisplayName</summary>
		DisplayName,
		///<summary>Folder</summary>
		Folder,
		/// <summary>
		/// Equals 3. Skin has only ID, DisplayName and Folder.
		/// </summary>
		AmountOfFields
	}
}
