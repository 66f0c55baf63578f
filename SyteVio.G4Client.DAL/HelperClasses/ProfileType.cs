namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Profile types can denote profiles for the public audience as well as internal used profiles.
	/// </summary>
	public enum ProfileType
	{
		/// <summary>
		/// This means to take no security check.
		/// </summary>
		None = 0,

		/// <summary>
		/// Profile is meant for users from the public audience, e.g. who are not logged in.
		/// </summary>
		Public = 5,

		/// <summary>
		/// Profile is for everyone with a user account. This is typically a custom profile created by the administrator. For instance, an employees profile.
		/// </summary>
		Everyone = 10,

		/// <summary>
		/// Profile for members.
		/// </summary>
		Member = 20,

		/// <summary>
		/// Profile for machines. For options that are designed for machines, like the SQL profiler account.
		/// </summary>
		Machine = 25,

		/// <summary>
		/// Profile to identify a user account.
		/// </summary>
		User = 30,

		/// <summary>
		/// Profile for administrative tasks.
		/// </summary>
		Admin = 50,

		/// <summary>
		/// Profile for the owner.
		/// </summary>
		Owner = 60,

		/// <summary>
		/// The names the server's log-on, franchising and permission code give the kinds above.
		/// </summary>
		Contact = Public,
		EveryoneProfile = Everyone,
		Administrator = Admin,
		AdministratorProfile = Admin,
		System = Owner,

		/// <summary>
		/// Franchising: the profile a franchise location gives its users, and the head office profile
		/// that holds for a whole region (Profile.OwnerRegionID).
		/// </summary>
		Franchise = 40,
		HeadOffice = 55,

		/// <summary>
		/// A manager at a location: above members and franchise users, below administrators; has
		/// unrestricted access at that location.
		/// </summary>
		Manager = 45,

		/// <summary>The standard user profile that every new app is linked to, with the administrator's.</summary>
		Standard = User,

		/// <summary>Profiles that do not depend on an app's objects: page classes, actions and map markers.</summary>
		FromPageClass = 70,
		Actions = 71,
		MapMarker = 72,
	}
}
