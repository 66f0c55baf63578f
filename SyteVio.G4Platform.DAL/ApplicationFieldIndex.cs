using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ApplicationEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ApplicationFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>Name</summary>
		Name,
		/// <summary>Description</summary>
		Description,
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
		/// <summary>ApplicationType</summary>
		ApplicationType,
		/// <summary></summary>
		AmountOfFields
	}
}
