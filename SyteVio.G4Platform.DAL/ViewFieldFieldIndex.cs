using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ViewFieldEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ViewFieldFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>ViewID</summary>
		ViewID,
		/// <summary>FieldID</summary>
		FieldID,
		/// <summary>FieldOrder</summary>
		FieldOrder,
		/// <summary>SortDirection</summary>
		SortDirection,
		/// <summary>Type</summary>
		Type,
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
		/// <summary>RelatedFieldId</summary>
		RelatedFieldId,
		/// <summary>Width</summary>
		Width,
		/// <summary>FieldParentInfoId</summary>
		FieldParentInfoId,
		/// <summary>Amount of fields in ViewFieldEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
