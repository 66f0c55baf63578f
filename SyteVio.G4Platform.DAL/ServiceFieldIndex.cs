using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ServiceEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ServiceFieldIndex : int
	{
		/// <summary>Id</summary>
		Id,
		/// <summary>CodeName</summary>
		CodeName,
		/// <summary>Name</summary>
		Name,
		/// <summary>Description</summary>
		Description,
		/// <summary>OrganizationId</summary>
		OrganizationId,
		/// <summary>IsManaged</summary>
		IsManaged,
		/// <summary>IsNative</summary>
		IsNative,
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
		/// <summary>HelpID</summary>
		HelpID,
		/// <summary>URL</summary>
		URL,
		/// <summary>Email</summary>
		Email,
		/// <summary>DeveloperName</summary>
		DeveloperName,
		/// <summary>Pricing</summary>
		Pricing,
		/// <summary>IconName</summary>
		IconName,
		/// <summary>EnableSync</summary>
		EnableSync,
		/// <summary>Amount of fields in ServiceEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
