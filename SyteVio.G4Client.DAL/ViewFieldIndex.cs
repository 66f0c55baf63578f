namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the View. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ViewFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>FilterID</summary>
		FilterID,
		///<summary>IsShared</summary>
		IsShared,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		///<summary>ViewType</summary>
		ViewType,
		/// <summary>
		/// Equals 10. ViewType is last, at index 9, after RowVersion.
		/// </summary>
		AmountOfFields
	}
}
