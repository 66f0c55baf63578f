namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Button.Type: a record button acts on the record its form shows.
	/// </summary>
	public enum ButtonTypes
	{
		Record = 1
	}
}
