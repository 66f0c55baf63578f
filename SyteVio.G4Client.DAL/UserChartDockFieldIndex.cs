namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the UserChartDock. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum UserChartDockFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>UserId</summary>
		UserId,
		///<summary>ChartId</summary>
		ChartId,
		///<summary>XPosition</summary>
		XPosition,
		///<summary>YPosition</summary>
		YPosition,
		///<summary>DockPosition</summary>
		DockPosition,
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
		/// Equals 11. XPosition, YPosition and DockPosition are indexes 3 to 5.
		/// </summary>
		AmountOfFields
	}
}
