namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Static direction for the G4 service whether or not the system should logout a user.
	/// </summary>
	public enum RequestLogoutResult
	{
		/// <summary>
		/// Logout has not yet been denied, thus the count has not reached zero. This allows the server to send a 
		///		done for the calling service.
		/// </summary>
		CountingDown = 0,

		/// <summary>
		/// Logout was denied.
		/// </summary>
		Denied = 1,

		/// <summary>
		/// Logout is permitted.
		/// </summary>
		LoggedOut = 2,

		CanLogout = 3,
	}
}
