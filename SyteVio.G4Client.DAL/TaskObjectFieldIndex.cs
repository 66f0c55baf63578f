namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TaskObject. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TaskObjectFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Object_Id</summary>
		Object_Id,
		///<summary>IncludeTaskReminder</summary>
		IncludeTaskReminder,
		/// <summary>
		/// Field count for TaskObject: 3.
		/// </summary>
		AmountOfFields
	}
}
