namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Recurrence. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RecurrenceFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>PatternTypeId</summary>
		PatternTypeId,
		///<summary>Name</summary>
		Name,
		///<summary>StartDate</summary>
		StartDate,
		///<summary>EndDate</summary>
		EndDate,
		///<summary>StartTime</summary>
		StartTime,
		///<summary>EndTime</summary>
		EndTime,
		///<summary>Duration</summary>
		Duration,
		///<summary>Properties</summary>
		Properties,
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
		///<summary>Object_ID</summary>
		Object_ID,
		/// <summary>
		/// Equals 15. Object_ID follows RowVersion because these values follow the entity's field
		/// order, not the audit grouping.
		/// </summary>
		AmountOfFields
	}
}
