namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ProfileForm. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ProfileFormFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>FormID</summary>
		FormID,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserID</summary>
		CreatedByUserID,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Field count for ProfileForm: 8. It must stay the last member so its value matches the
		/// count.
		/// </summary>
		AmountOfFields
	}
}
