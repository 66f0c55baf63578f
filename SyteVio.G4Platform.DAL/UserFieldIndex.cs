using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for UserEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum UserFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>Username</summary>
		Username,
		/// <summary>Password</summary>
		Password,
		/// <summary>TemporaryPassword</summary>
		TemporaryPassword,
		/// <summary>OrganizationId</summary>
		OrganizationId,
		/// <summary>RoleId</summary>
		RoleId,
		/// <summary>LanguageID</summary>
		LanguageID,
		/// <summary>CountryID</summary>
		CountryID,
		/// <summary>ThemeId</summary>
		ThemeId,
		/// <summary>DateFormat</summary>
		DateFormat,
		/// <summary>TimeFormat</summary>
		TimeFormat,
		/// <summary>TimeZone</summary>
		TimeZone,
		/// <summary>Active</summary>
		Active,
		/// <summary>IsLocked</summary>
		IsLocked,
		/// <summary>DisplayReleaseNotes</summary>
		DisplayReleaseNotes,
		/// <summary>LockDateTime</summary>
		LockDateTime,
		/// <summary>SecurityQuestion</summary>
		SecurityQuestion,
		/// <summary>Answer</summary>
		Answer,
		/// <summary>LastPasswordChangeDate</summary>
		LastPasswordChangeDate,
		/// <summary>LastReportFolderID</summary>
		LastReportFolderID,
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
		/// <summary>BackgroundImage</summary>
		BackgroundImage,
		/// <summary>BackgroundImageName</summary>
		BackgroundImageName,
		/// <summary>BackgroundImageTransparency</summary>
		BackgroundImageTransparency,
		/// <summary>EnableAnimation</summary>
		EnableAnimation,
		/// <summary>EnableSound</summary>
		EnableSound,
		/// <summary>BackgroundSetting</summary>
		BackgroundSetting,
		/// <summary>LocationID</summary>
		LocationID,
		/// <summary>FirstName</summary>
		FirstName,
		/// <summary>MiddleName</summary>
		MiddleName,
		/// <summary>LastName</summary>
		LastName,
		/// <summary>NickName</summary>
		NickName,
		/// <summary>GenderCode</summary>
		GenderCode,
		/// <summary>JobTitle</summary>
		JobTitle,
		/// <summary>Company</summary>
		Company,
		/// <summary>Department</summary>
		Department,
		/// <summary>Division</summary>
		Division,
		/// <summary>HomePhone</summary>
		HomePhone,
		/// <summary>WorkPhone</summary>
		WorkPhone,
		/// <summary>MobilePhone</summary>
		MobilePhone,
		/// <summary>FaxNumber</summary>
		FaxNumber,
		/// <summary>Email</summary>
		Email,
		/// <summary>PreferredContactMethodCode</summary>
		PreferredContactMethodCode,
		/// <summary>WebsiteURL</summary>
		WebsiteURL,
		/// <summary>Birthdate</summary>
		Birthdate,
		/// <summary>Picture</summary>
		Picture,
		/// <summary>FullName</summary>
		FullName,
		/// <summary>LocaleId</summary>
		LocaleId,
		/// <summary>ViewedReleaseNotesVersion</summary>
		ViewedReleaseNotesVersion,
		/// <summary>ThirdPartUid</summary>
		ThirdPartUid,
		/// <summary>Amount of fields in UserEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
