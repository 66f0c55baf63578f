namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Object.AccessLevel as a publish sees it: a public (local) object goes out with the service
	/// and becomes protected; a protected (system) object of another service stays that service's.
	/// </summary>
	public enum ObjectAccessLevels
	{
		Public = ObjectAccessLevel.Default,
		Protected = ObjectAccessLevel.System
	}
}
