namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the ProfileAccessTime. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ProfileAccessTimeFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ProfileID</summary>
		ProfileID,
		///<summary>SuTime1</summary>
		SuTime1,
		///<summary>SuTime2</summary>
		SuTime2,
		///<summary>MoTime1</summary>
		MoTime1,
		///<summary>MoTime2</summary>
		MoTime2,
		///<summary>TuTime1</summary>
		TuTime1,
		///<summary>TuTime2</summary>
		TuTime2,
		///<summary>WeTime1</summary>
		WeTime1,
		///<summary>WeTime2</summary>
		WeTime2,
		///<summary>ThTime1</summary>
		ThTime1,
		///<summary>ThTime2</summary>
		ThTime2,
		///<summary>FrTime1</summary>
		FrTime1,
		///<summary>FrTime2</summary>
		FrTime2,
		///<summary>SaTime1</summary>
		SaTime1,
		///<summary>SaTime2</summary>
		SaTime2,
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
		/// <summary>
		/// Count of fields, not a field. Members number from 0, so this equals the entity's field
		/// count: 21 here (ID, ProfileID, fourteen day-time slots, four audit fields, RowVersion).
		/// Add new members before this one so it stays equal to the count.
		/// </summary>
		AmountOfFields
	}
}
