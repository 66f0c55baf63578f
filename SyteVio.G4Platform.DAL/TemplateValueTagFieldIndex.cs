using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for TemplateValueTagEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum TemplateValueTagFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>TemplateValueId</summary>
		TemplateValueId,
		/// <summary>TemplateTagId</summary>
		TemplateTagId,
		/// <summary>TagOrder</summary>
		TagOrder,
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
		/// <summary>Amount of fields in TemplateValueTagEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
