namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Application.ApplicationType: standard suites, setup suites (1, listed under "Setup Suites"
	/// when a package is made) and shell applications, which an install never gives profiles.
	/// </summary>
	public enum ApplicationType
	{
		Standard = 0,
		Setup = 1,
		Shell = 2
	}
}
