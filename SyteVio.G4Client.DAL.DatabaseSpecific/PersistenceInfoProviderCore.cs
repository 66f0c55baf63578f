/*
 * Registers with the LLBLGen persistence-info base class how nine entity types map onto database
 * tables: the catalog, schema and table for each entity, and the column and storage details for
 * each of its fields. Each Init method follows the same order. It first calls AddElementMapping
 * with the entity name and the number of fields, then calls AddElementFieldMapping once per field,
 * with field indexes counting up from 0. In every call shown, the field name and the column name
 * are the same string. Every entity sits in the G4Template catalog, under one of the schemas
 * Framework, Custom or User.
 */
using System;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider core which is the object which serves PersistenceInfo objects which it caches as well.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes the mappings for the entity of type 'ObjectEntity'.</summary>
		private void InitObjectEntityMappings()
		{
			// Arguments are entity name, catalog, schema, table, and then 31, the number of
			// fields. The calls below use indexes 0 through 30, so the count is the last index
			// plus one; a field added or removed has to move both together.
			base.AddElementMapping("ObjectEntity", @"G4Template", @"Framework", "Object", 31);
			// The field arguments run in this order: entity name, field name, column name, a
			// nullable flag, a column type code, a maximum length, a scale, a precision, an
			// identity flag, the identity value source, a type converter (null throughout), the
			// .NET type, and the field index. ID is a non-nullable Guid with no identity flag, so
			// the mapping never reads it back from the database after an insert.
			base.AddElementFieldMapping("ObjectEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			// The length argument (100 here) is set on the string columns, while the Guid, Boolean
			// and DateTime mappings pass 0.
			base.AddElementFieldMapping("ObjectEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("ObjectEntity", "PluralName", "PluralName", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ObjectEntity", "Description", "Description", true, 12, 500, 0, 0, false, "", null, typeof(System.String), 3);
			// SchemaName passes type code 22, while Name above passes 12, yet both map to
			// System.String, so the column type code has to be set by hand and cannot be read off
			// the .NET type.
			base.AddElementFieldMapping("ObjectEntity", "SchemaName", "SchemaName", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ObjectEntity", "TableName", "TableName", false, 22, 100, 0, 0, false, "", null, typeof(System.String), 5);
			// Number is the only identity field in this entity, and its value source is
			// SCOPE_IDENTITY(), the SQL Server function that returns the last identity value
			// inserted in the current scope. The database generates this value and it is read back
			// after an insert. Int32 columns carry precision 10 and length 0.
			base.AddElementFieldMapping("ObjectEntity", "Number", "Number", false, 8, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("ObjectEntity", "ServiceId", "ServiceId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 7);
			base.AddElementFieldMapping("ObjectEntity", "ObjectType", "ObjectType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping("ObjectEntity", "AccessLevel", "AccessLevel", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
			base.AddElementFieldMapping("ObjectEntity", "IsDeployed", "IsDeployed", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			base.AddElementFieldMapping("ObjectEntity", "AutoNumFormat", "AutoNumFormat", true, 12, 50, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("ObjectEntity", "AutoNumStart", "AutoNumStart", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			base.AddElementFieldMapping("ObjectEntity", "EnableReports", "EnableReports", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			base.AddElementFieldMapping("ObjectEntity", "EnableTrackAct", "EnableTrackAct", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
			base.AddElementFieldMapping("ObjectEntity", "AllowCustomFields", "AllowCustomFields", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 15);
			base.AddElementFieldMapping("ObjectEntity", "Color", "Color", true, 22, 50, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("ObjectEntity", "ImgResName", "ImgResName", true, 22, 50, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("ObjectEntity", "EnableTemplating", "EnableTemplating", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 18);
			base.AddElementFieldMapping("ObjectEntity", "EnableCloning", "EnableCloning", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19);
			base.AddElementFieldMapping("ObjectEntity", "ObjectSharingId", "ObjectSharingId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 20);
			base.AddElementFieldMapping("ObjectEntity", "EnableImportExport", "EnableImportExport", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 21);
			base.AddElementFieldMapping("ObjectEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 22);
			base.AddElementFieldMapping("ObjectEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 23);
			base.AddElementFieldMapping("ObjectEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 24);
			base.AddElementFieldMapping("ObjectEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 25);
			// RowVersion maps to a non-nullable byte array with length 0. It sits at index 26 in
			// the middle of the list, and the fields after it carry on from 27, because indexes
			// follow call order and not any column grouping.
			base.AddElementFieldMapping("ObjectEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 26);
			base.AddElementFieldMapping("ObjectEntity", "AllowOnlyOneRecord", "AllowOnlyOneRecord", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 27);
			base.AddElementFieldMapping("ObjectEntity", "ClientTableName", "ClientTableName", true, 22, 100, 0, 0, false, "", null, typeof(System.String), 28);
			base.AddElementFieldMapping("ObjectEntity", "EnableSocialSharing", "EnableSocialSharing", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 29);
			// IsPage has index 30, the last one, so 30 + 1 = 31 matches the count passed in the
			// AddElementMapping call above.
			base.AddElementFieldMapping("ObjectEntity", "IsPage", "IsPage", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 30);
		}

		/// <summary>Initializes the mappings for the entity of type 'ObjectSharingEntity'.</summary>
		private void InitObjectSharingEntityMappings()
		{
			// ObjectSharing has 11 fields, indexes 0 through 10, in the Framework schema like
			// Object.
			base.AddElementMapping("ObjectSharingEntity", @"G4Template", @"Framework", "ObjectSharing", 11);
			base.AddElementFieldMapping("ObjectSharingEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("ObjectSharingEntity", "SharingPermission", "SharingPermission", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("ObjectSharingEntity", "CrossLocationSharing", "CrossLocationSharing", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("ObjectSharingEntity", "DefaultOwnerId", "DefaultOwnerId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
			base.AddElementFieldMapping("ObjectSharingEntity", "DefaultOwnerType", "DefaultOwnerType", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("ObjectSharingEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("ObjectSharingEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("ObjectSharingEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("ObjectSharingEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("ObjectSharingEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			// ChangingOwnership comes after RowVersion with index 10, which fixes the count of 11
			// given above.
			base.AddElementFieldMapping("ObjectSharingEntity", "ChangingOwnership", "ChangingOwnership", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
		}

		/// <summary>Initializes the mappings for the entity of type 'OfflineDBEntity'.</summary>
		private void InitOfflineDBEntityMappings()
		{
			// The table is in the Custom schema and has 3 fields; apart from ID, both fields are
			// nullable.
			base.AddElementMapping("OfflineDBEntity", @"G4Template", @"Custom", "OfflineDB", 3);
			base.AddElementFieldMapping("OfflineDBEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("OfflineDBEntity", "UserID", "UserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			// LastSync is nullable, so a row can exist with no DateTime stored here.
			base.AddElementFieldMapping("OfflineDBEntity", "LastSync", "LastSync", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 2);
		}

		/// <summary>Initializes the mappings for the entity of type 'OpenTabEntity'.</summary>
		private void InitOpenTabEntityMappings()
		{
			// The table is in the User schema and has 4 fields, none of them nullable.
			base.AddElementMapping("OpenTabEntity", @"G4Template", @"User", "OpenTab", 4);
			base.AddElementFieldMapping("OpenTabEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("OpenTabEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 1);
			base.AddElementFieldMapping("OpenTabEntity", "UserID", "UserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			// The underscore in Object_ID is kept in both the field name and the column name,
			// matching the pattern where the two strings are identical.
			base.AddElementFieldMapping("OpenTabEntity", "Object_ID", "Object_ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 3);
		}

		/// <summary>Initializes the mappings for the entity of type 'OpportunityEntity'.</summary>
		private void InitOpportunityEntityMappings()
		{
			// Opportunity has 19 fields, indexes 0 through 18. Here the audit fields (CreatedDate
			// through RowVersion) come early, at indexes 3 to 7, and the rest of the fields follow
			// them.
			base.AddElementMapping("OpportunityEntity", @"G4Template", @"Custom", "Opportunity", 19);
			base.AddElementFieldMapping("OpportunityEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("OpportunityEntity", "RecordName", "RecordName", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("OpportunityEntity", "LocationId", "LocationId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("OpportunityEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("OpportunityEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("OpportunityEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("OpportunityEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("OpportunityEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
			base.AddElementFieldMapping("OpportunityEntity", "Name", "Name", false, 12, 120, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("OpportunityEntity", "AccountId", "AccountId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 9);
			base.AddElementFieldMapping("OpportunityEntity", "ContactId", "ContactId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			base.AddElementFieldMapping("OpportunityEntity", "LeadId", "LeadId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 11);
			// For decimals, scale 2 and precision 10 allow 10 digits in total with 2 after the
			// point. For example, 12345678.90 fits, but 123456789.00 needs 11 digits and does not.
			base.AddElementFieldMapping("OpportunityEntity", "EstimatedValue", "EstimatedValue", true, 5, 0, 2, 10, false, "", null, typeof(System.Decimal), 12);
			base.AddElementFieldMapping("OpportunityEntity", "CloseDate", "CloseDate", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 13);
			base.AddElementFieldMapping("OpportunityEntity", "ActualValue", "ActualValue", true, 5, 0, 2, 10, false, "", null, typeof(System.Decimal), 14);
			// Scale 0 and precision 3 allow a decimal of up to 3 digits with no fractional part,
			// for example 0 to 999. A value such as 45.5 does not match these settings.
			base.AddElementFieldMapping("OpportunityEntity", "Probability", "Probability", true, 5, 0, 0, 3, false, "", null, typeof(System.Decimal), 15);
			// The length 2147483647 is int.MaxValue, the largest value the length argument can
			// take. It is used here instead of a bounded size such as the 255 on Type and Stage
			// below.
			base.AddElementFieldMapping("OpportunityEntity", "Description", "Description", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("OpportunityEntity", "Type", "Type", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("OpportunityEntity", "Stage", "Stage", true, 12, 255, 0, 0, false, "", null, typeof(System.String), 18);
		}

		/// <summary>Initializes the mappings for the entity of type 'OrganizationEntity'.</summary>
		private void InitOrganizationEntityMappings()
		{
			// Organization has 31 fields, indexes 0 through 30, in the Custom schema.
			base.AddElementMapping("OrganizationEntity", @"G4Template", @"Custom", "Organization", 31);
			base.AddElementFieldMapping("OrganizationEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("OrganizationEntity", "Name", "Name", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("OrganizationEntity", "LegalName", "LegalName", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 2);
			// Unlike ObjectEntity.Number, this Number has no identity flag and an empty value
			// source, so the database does not generate it and nothing is read back after an
			// insert.
			base.AddElementFieldMapping("OrganizationEntity", "Number", "Number", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("OrganizationEntity", "CountryId", "CountryId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("OrganizationEntity", "LanguageId", "LanguageId", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("OrganizationEntity", "TimeZone", "TimeZone", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("OrganizationEntity", "PrimaryCurrencyId", "PrimaryCurrencyId", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("OrganizationEntity", "IsEnabled", "IsEnabled", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
			base.AddElementFieldMapping("OrganizationEntity", "Phone", "Phone", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("OrganizationEntity", "Fax", "Fax", true, 12, 30, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("OrganizationEntity", "Email", "Email", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("OrganizationEntity", "Website", "Website", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 12);
			base.AddElementFieldMapping("OrganizationEntity", "Description", "Description", true, 12, 500, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping("OrganizationEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 14);
			base.AddElementFieldMapping("OrganizationEntity", "CreatedByUserId", "CreatedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 15);
			base.AddElementFieldMapping("OrganizationEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 16);
			base.AddElementFieldMapping("OrganizationEntity", "ModifiedByUserId", "ModifiedByUserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 17);
			base.AddElementFieldMapping("OrganizationEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 18);
			base.AddElementFieldMapping("OrganizationEntity", "LocaleId", "LocaleId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 19);
			// Logo is a nullable byte array with type code 21 and length int.MaxValue. RowVersion
			// above is also a byte array, but it uses code 19 and length 0, so the two byte-array
			// mappings are not interchangeable.
			base.AddElementFieldMapping("OrganizationEntity", "Logo", "Logo", true, 21, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 20);
			base.AddElementFieldMapping("OrganizationEntity", "AddressID", "AddressID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 21);
			base.AddElementFieldMapping("OrganizationEntity", "HomePageHTML", "HomePageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 22);
			base.AddElementFieldMapping("OrganizationEntity", "MemberPageHTML", "MemberPageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 23);
			base.AddElementFieldMapping("OrganizationEntity", "PublicPageHTML", "PublicPageHTML", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping("OrganizationEntity", "FooterHtml", "FooterHtml", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 25);
			// BlockExternalAccess is a nullable Boolean, so it can hold null as well as true or
			// false. EnableSocialSite at index 30 is non-nullable.
			base.AddElementFieldMapping("OrganizationEntity", "BlockExternalAccess", "BlockExternalAccess", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 26);
			base.AddElementFieldMapping("OrganizationEntity", "PortalSubdomain", "PortalSubdomain", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping("OrganizationEntity", "SiteSkinId", "SiteSkinId", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 28);
			base.AddElementFieldMapping("OrganizationEntity", "NewLogo", "NewLogo", true, 12, 200, 0, 0, false, "", null, typeof(System.String), 29);
			base.AddElementFieldMapping("OrganizationEntity", "EnableSocialSite", "EnableSocialSite", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 30);
		}

		/// <summary>Initializes the mappings for the entity of type 'PasswordHistoryEntity'.</summary>
		private void InitPasswordHistoryEntityMappings()
		{
			// PasswordHistory has 8 fields in the User schema, none of them nullable.
			base.AddElementMapping("PasswordHistoryEntity", @"G4Template", @"User", "PasswordHistory", 8);
			base.AddElementFieldMapping("PasswordHistoryEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("PasswordHistoryEntity", "UserId", "UserId", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 1);
			base.AddElementFieldMapping("PasswordHistoryEntity", "Password", "Password", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("PasswordHistoryEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("PasswordHistoryEntity", "CreatedByUserID", "CreatedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping("PasswordHistoryEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("PasswordHistoryEntity", "ModifiedByUserID", "ModifiedByUserID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("PasswordHistoryEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 7);
		}

		/// <summary>Initializes the mappings for the entity of type 'PermissionEntity'.</summary>
		private void InitPermissionEntityMappings()
		{
			// Permission has 12 fields, indexes 0 through 11.
			base.AddElementMapping("PermissionEntity", @"G4Template", @"User", "Permission", 12);
			base.AddElementFieldMapping("PermissionEntity", "ID", "ID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 0);
			base.AddElementFieldMapping("PermissionEntity", "PermissionTypeID", "PermissionTypeID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("PermissionEntity", "ServiceID", "ServiceID", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping("PermissionEntity", "CodeName", "CodeName", false, 22, 100, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("PermissionEntity", "Description", "Description", true, 22, 100, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("PermissionEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			// CreatedByUserID and ModifiedByUserID are nullable in this entity, while the same
			// audit fields in Object, Opportunity, Organization and PasswordHistory are mapped as
			// non-nullable.
			base.AddElementFieldMapping("PermissionEntity", "CreatedByUserID", "CreatedByUserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 6);
			base.AddElementFieldMapping("PermissionEntity", "ModifiedDate", "ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("PermissionEntity", "ModifiedByUserID", "ModifiedByUserID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 8);
			base.AddElementFieldMapping("PermissionEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			base.AddElementFieldMapping("PermissionEntity", "CustomObjectID", "CustomObjectID", true, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 10);
			// ApplyToOwnerOrAdmin, at index 11, is the last field and is a nullable Boolean, which
			// accounts for the count of 12.
			base.AddElementFieldMapping("PermissionEntity", "ApplyToOwnerOrAdmin", "ApplyToOwnerOrAdmin", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
		}

		/// <summary>Initializes the mappings for the entity of type 'PermissionTypeEntity'.</summary>
		private void InitPermissionTypeEntityMappings()
		{
			// PermissionType has 5 fields, and its ID is the only key in this class that is an
			// Int32 instead of a Guid.
			base.AddElementMapping("PermissionTypeEntity", @"G4Template", @"User", "PermissionType", 5);
			// The ID is flagged as an identity with SCOPE_IDENTITY() as its value source. The
			// database assigns the key on insert and it is read back afterwards, unlike the Guid
			// IDs mapped above.
			base.AddElementFieldMapping("PermissionTypeEntity", "ID", "ID", false, 8, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("PermissionTypeEntity", "CodeName", "CodeName", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("PermissionTypeEntity", "Description", "Description", true, 22, 250, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("PermissionTypeEntity", "ColumnBitMask", "ColumnBitMask", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("PermissionTypeEntity", "CreatedDate", "CreatedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
		}

	}
}
