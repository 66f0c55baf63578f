namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SignupOptionValue. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SignupOptionValueFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>SignupOptionID</summary>
		SignupOptionID,
		///<summary>FieldID</summary>
		FieldID,
		///<summary>Value</summary>
		Value,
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
		/// Field count for SignupOptionValue: 9. Here the CreatedBy field comes before CreatedDate.
		/// </summary>
		AmountOfFields
	}
}
