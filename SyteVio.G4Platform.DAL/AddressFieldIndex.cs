using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for AddressEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum AddressFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ParentID</summary>
		ParentID,
		/// <summary>Object_ID</summary>
		Object_ID,
		/// <summary>AddressTypeID</summary>
		AddressTypeID,
		/// <summary>Street</summary>
		Street,
		/// <summary>City</summary>
		City,
		/// <summary>StateProvID</summary>
		StateProvID,
		/// <summary>CountryID</summary>
		CountryID,
		/// <summary>PostalCode</summary>
		PostalCode,
		/// <summary>SameAsAddressID</summary>
		SameAsAddressID,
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
		/// <summary>Field_ID</summary>
		Field_ID,
		/// <summary></summary>
		AmountOfFields
	}
}
