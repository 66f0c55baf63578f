namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the SMTPAccount. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum SMTPAccountFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>SMTPServer</summary>
		SMTPServer,
		///<summary>SMTPPort</summary>
		SMTPPort,
		///<summary>LoginUsername</summary>
		LoginUsername,
		///<summary>LoginPassword</summary>
		LoginPassword,
		///<summary>FromAddress</summary>
		FromAddress,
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
		///<summary>EnableSSL</summary>
		EnableSSL,
		///<summary>UseSPA</summary>
		UseSPA,
		///<summary>SMTPUserID</summary>
		SMTPUserID,
		/// <summary>
		/// Equals 15. EnableSSL, UseSPA and SMTPUserID follow RowVersion, at indexes 12 to 14.
		/// </summary>
		AmountOfFields
	}
}
