using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for TemplateEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum TemplateFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>Name</summary>
		Name,
		/// <summary>ObjectId</summary>
		ObjectId,
		/// <summary>TypeCode</summary>
		TypeCode,
		/// <summary>IsSystem</summary>
		IsSystem,
		/// <summary>Description</summary>
		Description,
		/// <summary>CreatedByUserId</summary>
		CreatedByUserId,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>Amount of fields in TemplateEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
