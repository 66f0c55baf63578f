namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ViewProfile. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ViewProfileFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ViewID</summary>
		ViewID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Field count for ViewProfile: 5. There are no CreatedBy or Modified fields.
		/// </summary>
		AmountOfFields
	}
}
