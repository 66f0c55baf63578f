using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ViewEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ViewFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>Name</summary>
		Name,
		/// <summary>FilterID</summary>
		FilterID,
		/// <summary>IsShared</summary>
		IsShared,
		/// <summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>ViewType</summary>
		ViewType,
		/// <summary>Amount of fields in ViewEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
