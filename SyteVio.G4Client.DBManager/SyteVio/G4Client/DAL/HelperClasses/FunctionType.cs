namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Function.Number of the built-in button functions; a button function of a higher number
	/// is an add-in's (FrameworkDBService gives it the type 3).
	/// </summary>
	public enum FunctionType
	{
		OpenPopup = 1,
		StartWorkflow = 2
	}
}
