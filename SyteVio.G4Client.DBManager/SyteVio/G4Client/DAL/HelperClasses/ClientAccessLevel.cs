namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Object.AccessLevel of a client object as an install writes it: installed objects are system objects.
	/// </summary>
	public enum ClientAccessLevel
	{
		Default = ObjectAccessLevel.Default,
		System_ = ObjectAccessLevel.System
	}
}
