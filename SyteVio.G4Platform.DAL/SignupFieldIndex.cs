using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for SignupEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum SignupFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>FirstName</summary>
		FirstName,
		/// <summary>LastName</summary>
		LastName,
		/// <summary>Phone</summary>
		Phone,
		/// <summary>Email</summary>
		Email,
		/// <summary>Website</summary>
		Website,
		/// <summary>CompanyName</summary>
		CompanyName,
		/// <summary>StateId</summary>
		StateId,
		/// <summary>CountryId</summary>
		CountryId,
		/// <summary>Username</summary>
		Username,
		/// <summary>Password</summary>
		Password,
		/// <summary>OrganizationName</summary>
		OrganizationName,
		/// <summary>OrganizationType</summary>
		OrganizationType,
		/// <summary>ConfirmationCode</summary>
		ConfirmationCode,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>TemplateDatabaseID</summary>
		TemplateDatabaseID,
		/// <summary>ConfirmedDate</summary>
		ConfirmedDate,
		/// <summary>DefaultThemeID</summary>
		DefaultThemeID,
		/// <summary>OrganizationID</summary>
		OrganizationID,
		/// <summary>TimeZone</summary>
		TimeZone,
		/// <summary>PortalSubdomain</summary>
		PortalSubdomain,
		/// <summary>Amount of fields in SignupEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
