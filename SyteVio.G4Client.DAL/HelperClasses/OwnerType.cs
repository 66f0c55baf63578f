namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Types that can be owner of a record.
	/// </summary>
	public enum OwnerType : int
	{
		/// <summary>
		/// A registered system user.
		/// </summary>
		User = 0,

		/// <summary>
		/// A static group of users. Lists have owners, as well.
		/// </summary>
		Queue = 1,
	}
}
