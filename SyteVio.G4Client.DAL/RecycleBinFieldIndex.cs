namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the RecycleBin. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum RecycleBinFieldIndex
	{
		///<summary>AuditId</summary>
		AuditId,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Equals 2. This entity has only AuditId and RowVersion.
		/// </summary>
		AmountOfFields
	}
}
