using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for TemplateValueEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum TemplateValueFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>TemplateId</summary>
		TemplateId,
		/// <summary>FieldId</summary>
		FieldId,
		/// <summary>Value</summary>
		Value,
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
		/// <summary>Amount of fields in TemplateValueEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
