namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateProfile. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateProfileFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>ProfileId</summary>
		ProfileId,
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
		/// Field count for TemplateProfile: 8. Only the link fields come before the audit fields.
		/// </summary>
		AmountOfFields
	}
}
