using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ApplicationProfileEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ApplicationProfileFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>ApplicationId</summary>
		ApplicationId,
		/// <summary>ProfileId</summary>
		ProfileId,
		/// <summary>IsDefault</summary>
		IsDefault,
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
		/// <summary></summary>
		AmountOfFields
	}
}
