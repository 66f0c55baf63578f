namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// The Status of a DataChange sync-log row: what happened to the record since the last sync.
	/// The values are the ones the SQL text in the code writes and reads in the Status column.
	/// </summary>
	public enum cObjectState
	{
		Created = 1,
		Changed = 2,
		Deleted = 3,
	}
}
