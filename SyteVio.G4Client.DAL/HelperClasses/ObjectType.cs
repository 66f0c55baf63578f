namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Kinds of object (Object.ObjectType). The first three are ObjectEntity.ObjectTypeEnum's; the
	/// search leaves out 3 and 4. The numbers are chosen here: nothing in the code fixes the others.
	/// </summary>
	public enum ObjectType
	{
		System = 1,
		Function = 2,
		MultiLookup = 3,
		PlugIn = 4,
		CustomObject = 5,
		UserOwned = 6,
		Location = 7,
		Asset = 8,
		Information = 9,
	}
}
