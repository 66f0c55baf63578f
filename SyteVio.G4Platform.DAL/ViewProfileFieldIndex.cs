using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ViewProfileEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ViewProfileFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>ViewID</summary>
		ViewID,
		/// <summary>ProfileID</summary>
		ProfileID,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>Amount of fields in ViewProfileEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
