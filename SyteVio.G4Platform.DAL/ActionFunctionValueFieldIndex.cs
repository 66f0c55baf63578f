using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ActionFunctionValueEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ActionFunctionValueFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ActionID</summary>
		ActionID,
		/// <summary>Value</summary>
		Value,
		/// <summary>ValueOrder</summary>
		ValueOrder,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary></summary>
		AmountOfFields
	}
}
