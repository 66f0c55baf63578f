using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for SectionLookupEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum SectionLookupFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>SectionID</summary>
		SectionID,
		/// <summary>MultiLookupID</summary>
		MultiLookupID,
		/// <summary>JoinViewID</summary>
		JoinViewID,
		/// <summary>RowNumber</summary>
		RowNumber,
		/// <summary>ColumnNumber</summary>
		ColumnNumber,
		/// <summary>MaxSelectedItems</summary>
		MaxSelectedItems,
		/// <summary>DisplayColumns</summary>
		DisplayColumns,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>CreatedByUserId</summary>
		CreatedByUserId,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>Amount of fields in SectionLookupEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
