/*
 * Registers with the base persistence provider, for eight entities, the catalog, schema and table
 * each one is stored in. For every field it also records the column name, nullability, a database
 * type code, length, scale, precision, identity flag, converter and .NET type. Each private method
 * first calls AddElementMapping with the entity name, the catalog G4Template, a schema, a table
 * name and a field count. It then calls AddElementFieldMapping once per field, with indexes
 * counting up from 0, so the count and the highest index must change together when a field is
 * added or removed. In every call the field name and the column name are the same string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>Persistence Info Provider for the Core database.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Initializes the mappings for the entity 'User'.
		/// </summary>
		private void InitUserEntityMappings()
		{
			// The final 54 is the number of fields. The calls below use indexes 0 through 53, one
			// per field, so the highest index is one less than this count. Both the schema and the
			// table are named User.
			base.AddElementMapping("UserEntity", @"G4Template", @"User", @"User", 54);
			// The arguments after the column name are, in order: nullable flag, type code, maximum
			// length, scale, precision, identity flag, sequence name, type converter, .NET type
			// and field index. This field is a non-nullable Guid at index 0. Every Guid field in
			// this file uses type code 14 with length, scale and precision left at 0.
			base.AddElementFieldMapping("UserEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserEntity", "Username", "Username", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("UserEntity", "Password", "Password", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			// The fourth argument is true here, so TemporaryPassword may hold null, unlike
			// Username and Password just above. All three pass a maximum length of 100.
			base.AddElementFieldMapping("UserEntity", "TemporaryPassword", "TemporaryPassword", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("UserEntity", "RoleId", "RoleId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// Int32 fields pass type code 8 and precision 10, which is the number of decimal
			// digits in the largest Int32 value, 2147483647. Their length and scale stay 0.
			base.AddElementFieldMapping("UserEntity", "LanguageID", "LanguageID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("UserEntity", "CountryID", "CountryID", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("UserEntity", "ThemeId", "ThemeId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("UserEntity", "DateFormat", "DateFormat", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("UserEntity", "TimeFormat", "TimeFormat", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("UserEntity", "TimeZone", "TimeZone", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			// Boolean fields use type code 2. Of the five Boolean fields in this entity, only
			// Active and DisplayReleaseNotes are non-nullable; IsLocked, EnableAnimation and
			// EnableSound may be null.
			base.AddElementFieldMapping("UserEntity", "Active", "Active", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			base.AddElementFieldMapping("UserEntity", "IsLocked", "IsLocked", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			base.AddElementFieldMapping("UserEntity", "DisplayReleaseNotes", "DisplayReleaseNotes", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			// DateTime fields use type code 4. LockDateTime is nullable here, whereas
			// LastPasswordChangeDate, CreatedDate and ModifiedDate in this entity are not.
			base.AddElementFieldMapping("UserEntity", "LockDateTime", "LockDateTime", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 14);
			base.AddElementFieldMapping("UserEntity", "SecurityQuestion", "SecurityQuestion", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 15);
			base.AddElementFieldMapping("UserEntity", "Answer", "Answer", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("UserEntity", "LastPasswordChangeDate", "LastPasswordChangeDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 17);
			base.AddElementFieldMapping("UserEntity", "LastReportFolderID", "LastReportFolderID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 18);
			base.AddElementFieldMapping("UserEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 19);
			base.AddElementFieldMapping("UserEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 20);
			base.AddElementFieldMapping("UserEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 21);
			base.AddElementFieldMapping("UserEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 22);
			// RowVersion is mapped as a non-nullable byte array with type code 19, here and in
			// each of the other seven entities in this file.
			base.AddElementFieldMapping("UserEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 23);
			// BackgroundImage is the one string in this entity with type code 22, and its maximum
			// length of 2147483647 equals int.MaxValue. The other strings here use code 12 with
			// bounded lengths, except BackgroundSetting below.
			base.AddElementFieldMapping("UserEntity", "BackgroundImage", "BackgroundImage", true, 22, 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping("UserEntity", "BackgroundImageName", "BackgroundImageName", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 25);
			// This is the only Decimal field in the file, with scale 2 and precision 18. A value
			// therefore has at most 18 digits, 2 of them after the point, which leaves at most 16
			// before it.
			base.AddElementFieldMapping("UserEntity", "BackgroundImageTransparency", "BackgroundImageTransparency", true, 5, 0, 2, 18, false, "", null, typeof(System.Decimal), 26);
			base.AddElementFieldMapping("UserEntity", "EnableAnimation", "EnableAnimation", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 27);
			base.AddElementFieldMapping("UserEntity", "EnableSound", "EnableSound", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 28);
			// BackgroundSetting uses type code 10 with a length of 15, a code no other field in
			// this file uses.
			base.AddElementFieldMapping("UserEntity", "BackgroundSetting", "BackgroundSetting", true, 10, 15, 0, 0, false, "", null, typeof(System.String), 29);
			base.AddElementFieldMapping("UserEntity", "LocationID", "LocationID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 30);
			base.AddElementFieldMapping("UserEntity", "FirstName", "FirstName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 31);
			base.AddElementFieldMapping("UserEntity", "MiddleName", "MiddleName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 32);
			// LastName is non-nullable, while FirstName, MiddleName and NickName around it are
			// nullable, so a user row needs a last name but may lack the others.
			base.AddElementFieldMapping("UserEntity", "LastName", "LastName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 33);
			base.AddElementFieldMapping("UserEntity", "NickName", "NickName", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 34);
			base.AddElementFieldMapping("UserEntity", "GenderCode", "GenderCode", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 35);
			base.AddElementFieldMapping("UserEntity", "JobTitle", "JobTitle", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 36);
			base.AddElementFieldMapping("UserEntity", "Company", "Company", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 37);
			base.AddElementFieldMapping("UserEntity", "Department", "Department", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 38);
			base.AddElementFieldMapping("UserEntity", "Division", "Division", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 39);
			base.AddElementFieldMapping("UserEntity", "HomePhone", "HomePhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 40);
			base.AddElementFieldMapping("UserEntity", "WorkPhone", "WorkPhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 41);
			base.AddElementFieldMapping("UserEntity", "MobilePhone", "MobilePhone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 42);
			base.AddElementFieldMapping("UserEntity", "FaxNumber", "FaxNumber", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 43);
			base.AddElementFieldMapping("UserEntity", "Email", "Email", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 44);
			base.AddElementFieldMapping("UserEntity", "PreferredContactMethodCode", "PreferredContactMethodCode", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 45);
			base.AddElementFieldMapping("UserEntity", "WebsiteURL", "WebsiteURL", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 46);
			base.AddElementFieldMapping("UserEntity", "Birthdate", "Birthdate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 47);
			base.AddElementFieldMapping("UserEntity", "Picture", "Picture", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 48);
			base.AddElementFieldMapping("UserEntity", "FullName", "FullName", true, 12, 101, 0, 0, false, "", null, typeof(System.String), 49);
			base.AddElementFieldMapping("UserEntity", "LocaleId", "LocaleId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 50);
			base.AddElementFieldMapping("UserEntity", "LastViewedUpdates", "LastViewedUpdates", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 51);
			base.AddElementFieldMapping("UserEntity", "ViewedReleaseNotesVersion", "ViewedReleaseNotesVersion", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 52);
			// Index 53 is the last one, matching the count of 54 given to AddElementMapping. A new
			// field would take index 54, and the count would then become 55.
			base.AddElementFieldMapping("UserEntity", "ThirdPartUid", "ThirdPartUid", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 53);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'UserChartDock'.
		/// </summary>
		private void InitUserChartDockEntityMappings()
		{
			// Unlike the other User entities, this one is placed in the Report schema, with the
			// table UserChartDock in the G4Template catalog. The count 11 matches indexes 0
			// through 10.
			base.AddElementMapping("UserChartDockEntity", @"G4Template", @"Report", @"UserChartDock", 11);
			base.AddElementFieldMapping("UserChartDockEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserChartDockEntity", "UserId", "UserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("UserChartDockEntity", "ChartId", "ChartId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// XPosition and YPosition are non-nullable Int32 values, while DockPosition is
			// nullable, so a row always has both positions but may lack a dock position.
			base.AddElementFieldMapping("UserChartDockEntity", "XPosition", "XPosition", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("UserChartDockEntity", "YPosition", "YPosition", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("UserChartDockEntity", "DockPosition", "DockPosition", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// The audit field names in this entity end in Id rather than the ID used elsewhere in
			// the file, and they are passed through exactly as spelled.
			base.AddElementFieldMapping("UserChartDockEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("UserChartDockEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("UserChartDockEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("UserChartDockEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("UserChartDockEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'UserLocation'.
		/// </summary>
		private void InitUserLocationEntityMappings()
		{
			// UserLocation has 8 fields at indexes 0 to 7. UserID and LocationID are both
			// non-nullable Guids, so each row needs both values.
			base.AddElementMapping("UserLocationEntity", @"G4Template", @"User", @"UserLocation", 8);
			base.AddElementFieldMapping("UserLocationEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserLocationEntity", "UserID", "UserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("UserLocationEntity", "LocationID", "LocationID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("UserLocationEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("UserLocationEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("UserLocationEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("UserLocationEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("UserLocationEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'UserMember'.
		/// </summary>
		private void InitUserMemberEntityMappings()
		{
			// The count of 7 is lower than for the similar UserLocation entity because UserMember
			// maps no ModifiedDate or ModifiedByUserID field. As a result, RowVersion sits at
			// index 6.
			base.AddElementMapping("UserMemberEntity", @"G4Template", @"User", @"UserMember", 7);
			base.AddElementFieldMapping("UserMemberEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserMemberEntity", "UserID", "UserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("UserMemberEntity", "Member", "Member", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// Member and Member_ObjectID are both non-nullable Guids, so every row must carry
			// both.
			base.AddElementFieldMapping("UserMemberEntity", "Member_ObjectID", "Member_ObjectID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("UserMemberEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("UserMemberEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 5);
			base.AddElementFieldMapping("UserMemberEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 6);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'UserPermission'.
		/// </summary>
		private void InitUserPermissionEntityMappings()
		{
			// UserPermission has 12 fields at indexes 0 to 11 in the User schema.
			base.AddElementMapping("UserPermissionEntity", @"G4Template", @"User", @"UserPermission", 12);
			base.AddElementFieldMapping("UserPermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserPermissionEntity", "UserID", "UserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// LocationID and RegionID are both nullable, so a row may carry a location, a region,
			// both or neither. This mapping sets no rule between the two.
			base.AddElementFieldMapping("UserPermissionEntity", "LocationID", "LocationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("UserPermissionEntity", "RegionID", "RegionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("UserPermissionEntity", "PermissionID", "PermissionID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// AllowBitMask and DenyBitMask are non-nullable Int32 fields, so each row must carry
			// both values, even if a value is 0. As Int32 values, each holds 32 bits.
			base.AddElementFieldMapping("UserPermissionEntity", "AllowBitMask", "AllowBitMask", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("UserPermissionEntity", "DenyBitMask", "DenyBitMask", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("UserPermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("UserPermissionEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("UserPermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("UserPermissionEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			base.AddElementFieldMapping("UserPermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 11);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'UserProfile'.
		/// </summary>
		private void InitUserProfileEntityMappings()
		{
			// UserProfile repeats UserPermission's nullable LocationID and RegionID pair, adds a
			// Boolean field, and has 11 fields at indexes 0 to 10.
			base.AddElementMapping("UserProfileEntity", @"G4Template", @"User", @"UserProfile", 11);
			base.AddElementFieldMapping("UserProfileEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("UserProfileEntity", "UserID", "UserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("UserProfileEntity", "ProfileID", "ProfileID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("UserProfileEntity", "LocationID", "LocationID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("UserProfileEntity", "RegionID", "RegionID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			// InheritBySubRegions is a non-nullable Boolean, so it needs a value on every row,
			// even when RegionID is null.
			base.AddElementFieldMapping("UserProfileEntity", "InheritBySubRegions", "InheritBySubRegions", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			base.AddElementFieldMapping("UserProfileEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("UserProfileEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("UserProfileEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("UserProfileEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("UserProfileEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'View'.
		/// </summary>
		private void InitViewEntityMappings()
		{
			// View is in the Framework schema with 10 fields at indexes 0 to 9.
			base.AddElementMapping("ViewEntity", @"G4Template", @"Framework", @"View", 10);
			base.AddElementFieldMapping("ViewEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ViewEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("ViewEntity", "FilterID", "FilterID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// IsShared is a non-nullable Boolean, so every view row records it explicitly.
			base.AddElementFieldMapping("ViewEntity", "IsShared", "IsShared", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			base.AddElementFieldMapping("ViewEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("ViewEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ViewEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ViewEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ViewEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			// ViewType comes after RowVersion at index 9, so the field order here does not end
			// with the audit fields as it does in most entities above.
			base.AddElementFieldMapping("ViewEntity", "ViewType", "ViewType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
		}

		/// <summary>
		/// Initializes the mappings for the entity 'ViewField'.
		/// </summary>
		private void InitViewFieldEntityMappings()
		{
			// ViewField is also in the Framework schema, with 14 fields at indexes 0 to 13.
			// RelatedFieldId, Width and FieldParentInfoId follow RowVersion at indexes 11 to 13.
			base.AddElementMapping("ViewFieldEntity", @"G4Template", @"Framework", @"ViewField", 14);
			base.AddElementFieldMapping("ViewFieldEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ViewFieldEntity", "ViewID", "ViewID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("ViewFieldEntity", "FieldID", "FieldID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// FieldOrder is the only Int16 field in the file. It uses type code 16 with precision
			// 5, the digit count of the largest Int16 value, 32767.
			base.AddElementFieldMapping("ViewFieldEntity", "FieldOrder", "FieldOrder", false, 16, 0, 0, 5, false, "", null, typeof(System.Int16), 3);
			// SortDirection and Type both use type code 3 with a length of 1, so each holds one
			// character. SortDirection is nullable and Type is not.
			base.AddElementFieldMapping("ViewFieldEntity", "SortDirection", "SortDirection", true, 3, 1, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ViewFieldEntity", "Type", "Type", false, 3, 1, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("ViewFieldEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ViewFieldEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ViewFieldEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ViewFieldEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 9);
			base.AddElementFieldMapping("ViewFieldEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 10);
			base.AddElementFieldMapping("ViewFieldEntity", "RelatedFieldId", "RelatedFieldId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			base.AddElementFieldMapping("ViewFieldEntity", "Width", "Width", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			// FieldParentInfoId is the last field at index 13, one below the count of 14 given for
			// this entity. A new field would take index 14, and the count would become 15.
			base.AddElementFieldMapping("ViewFieldEntity", "FieldParentInfoId", "FieldParentInfoId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 13);
		}
	}
}
