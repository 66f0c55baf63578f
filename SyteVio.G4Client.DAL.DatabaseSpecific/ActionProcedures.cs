namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	#region Class ActionProcedures
	/// <summary>
	/// StoredProcedure wrapper for all inmplemented actions.
	/// </summary>
	public class ActionProcedures
	{
		#region Local Constructor
		/// <summary>Private CTor, no instantiation required.</summary>
		private ActionProcedures()
		{
		}
		#endregion

	}
	#endregion
}
