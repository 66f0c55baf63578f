namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Setup. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SetupFieldIndex
	{
		///<summary>Setup_Name</summary>
		Setup_Name,
		///<summary>Setup_Value</summary>
		Setup_Value,
		///<summary>Setup_Description</summary>
		Setup_Description,
		/// <summary>
		/// Equals 3. Setup_Name is the first field, at index 0.
		/// </summary>
		AmountOfFields
	}
}
