namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>The ActionId of an Audit row: what the audited save did to the record.</summary>
	public enum AuditActions
	{
		Create = 1,
		Modify = 2,
		Delete = 3,
	}
}
