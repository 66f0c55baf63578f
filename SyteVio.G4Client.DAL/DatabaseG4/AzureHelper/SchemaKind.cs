namespace SyteVio.G4Client.DAL.DatabaseG4.AzureHelper
{
	/// <summary>
	/// Used by the Sql Azure helper class to know in which schema it has to look for the indicated object.
	/// </summary>
	public enum SchemaKind
	{
		/// <summary>
		/// The constant was not set.
		/// </summary>
		Unset,

		/// <summary>
		/// The custom schema.
		/// </summary>
		Custom,

		/// <summary>
		/// The framework schema.
		/// </summary>
		Framework,

		/// <summary>
		/// The knownledge base schema.
		/// </summary>
		KnownledgeBase,

		/// <summary>
		/// The report schema.
		/// </summary>
		Report,

		/// <summary>
		/// The user schema.
		/// </summary>
		User
	}
}
