namespace SyteVio.G4Client.DAL
{
	/// <summary>
	/// enum with the different values for SyteVio.G4Client.DAL.Communication.Requests.SortBy
	/// </summary>
	public enum SortBy
	{
		/// <summary>
		/// Implicit values 0 to 3. Reordering these members changes their stored or sent numeric
		/// values.
		/// </summary>
		FieldNameAscending,
		FieldNameDescending,
		FieldValueAscending,
		FieldValueDescending
	}
}
