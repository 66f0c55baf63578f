using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field types (FieldType.ID) that an install fills in: a current-user field is the
	/// predefined user-name field, whose default is the installing user.
	/// </summary>
	public enum CustomFieldTypes
	{
		CurrentUserId = CustFieldType.PredefinedUserName
	}
}
