namespace SyteVio.G4Client.DAL
{
	/// <summary>
	/// Object.AccessLevel: 0 is a local object, 1 a shared system object (one a service installed).
	/// </summary>
	public enum ObjectAccessLevel
	{
		Default = 0,
		System = 1,
		SharedSystemObject = System
	}
}
