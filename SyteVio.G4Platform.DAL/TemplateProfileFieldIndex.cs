using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for TemplateProfileEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum TemplateProfileFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>TemplateId</summary>
		TemplateId,
		/// <summary>ProfileId</summary>
		ProfileId,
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
		/// <summary>Amount of fields in TemplateProfileEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
