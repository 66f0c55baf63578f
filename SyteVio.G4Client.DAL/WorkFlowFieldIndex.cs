namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the WorkFlow. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum WorkFlowFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Object_Id</summary>
		Object_Id,
		///<summary>Name</summary>
		Name,
		///<summary>BusinessProcessId</summary>
		BusinessProcessId,
		///<summary>IsSystem</summary>
		IsSystem,
		///<summary>OnInsert</summary>
		OnInsert,
		///<summary>OnUpdate</summary>
		OnUpdate,
		///<summary>OnDelete</summary>
		OnDelete,
		///<summary>OnCriteriaMeet</summary>
		OnCriteriaMeet,
		///<summary>OnCustomButtonClick</summary>
		OnCustomButtonClick,
		///<summary>Frequency</summary>
		Frequency,
		///<summary>Active</summary>
		Active,
		///<summary>LastTriggered</summary>
		LastTriggered,
		///<summary>Description</summary>
		Description,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>CreatedByUserId</summary>
		CreatedByUserId,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		///<summary>RowVersion</summary>
		RowVersion,
		///<summary>OnTime</summary>
		OnTime,
		///<summary>Frequency2</summary>
		Frequency2,
		///<summary>IsSynchronous</summary>
		IsSynchronous,
		/// <summary>
		/// Equals 22. OnTime, Frequency2 and IsSynchronous follow RowVersion, at indexes 19 to 21.
		/// </summary>
		AmountOfFields
	}
}
