namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the Service. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum ServiceFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>CodeName</summary>
		CodeName,
		///<summary>Name</summary>
		Name,
		///<summary>DeploymentID</summary>
		DeploymentID,
		///<summary>Description</summary>
		Description,
		///<summary>HelpID</summary>
		HelpID,
		///<summary>URL</summary>
		URL,
		/// <summary>
		/// Equals 7. This entity carries no audit fields or RowVersion.
		/// </summary>
		AmountOfFields
	}
}
