using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ApplicationObjectEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ApplicationObjectFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>ApplicationID</summary>
		ApplicationID,
		/// <summary>Object_ID</summary>
		Object_ID,
		/// <summary>Order</summary>
		Order,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>CreatedByUserID</summary>
		CreatedByUserID,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary></summary>
		AmountOfFields
	}
}
