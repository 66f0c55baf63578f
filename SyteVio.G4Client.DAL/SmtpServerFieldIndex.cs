namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SmtpServer. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SmtpServerFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>SMTPServer</summary>
		SMTPServer,
		///<summary>PortNumber</summary>
		PortNumber,
		///<summary>EnableSSL</summary>
		EnableSSL,
		///<summary>UseSPA</summary>
		UseSPA,
		///<summary>Type</summary>
		Type,
		///<summary>Message</summary>
		Message,
		///<summary>Link</summary>
		Link,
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
		/// Equals 14. The audit fields follow Link, starting at index 9.
		/// </summary>
		AmountOfFields
	}
}
