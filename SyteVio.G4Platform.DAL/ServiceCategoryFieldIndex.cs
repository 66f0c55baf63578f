using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ServiceCategoryEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ServiceCategoryFieldIndex : int
	{
		/// <summary>Id</summary>
		Id,
		/// <summary>ServiceId</summary>
		ServiceId,
		/// <summary>CategoryId</summary>
		CategoryId,
		/// <summary>Amount of fields in ServiceCategoryEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
