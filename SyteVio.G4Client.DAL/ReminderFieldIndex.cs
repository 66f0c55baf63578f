namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Reminder. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ReminderFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ObjectId</summary>
		ObjectId,
		///<summary>RecordId</summary>
		RecordId,
		///<summary>ReminderTypeId</summary>
		ReminderTypeId,
		///<summary>SnoozedRemindMinutesBefore</summary>
		SnoozedRemindMinutesBefore,
		///<summary>SnoozedRemindDate</summary>
		SnoozedRemindDate,
		///<summary>IsSnoozedRemindTimeRelative</summary>
		IsSnoozedRemindTimeRelative,
		///<summary>IsSnoozed</summary>
		IsSnoozed,
		///<summary>IsRelative</summary>
		IsRelative,
		///<summary>UserId</summary>
		UserId,
		/// <summary>
		/// Equals 10. This entity has no audit or RowVersion fields, so UserId is the last index,
		/// 9.
		/// </summary>
		AmountOfFields
	}
}
