/*
 * Registers field metadata with the LLBLGen Pro field info provider for eleven entities, one
 * private method per entity. Each method makes a run of AddElementFieldInfo calls that pass, in
 * order, the entity name, field name, .NET type, primary-key, foreign-key, read-only and nullable
 * flags, field index, maximum length, scale and precision. Within each entity the field index
 * counts up from 0 in call order with no gaps, so the order of the calls fixes each field's
 * position. The methods only register; none of them reads the stored infos back, and they share no
 * state beyond what the base class keeps.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the generic / derived entity structures.</summary>
	public partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the 28 fields of LocationEntity at indexes 0 to 27. ID is the only field
		/// flagged as primary key, RegionID and OwnerUserID are the only ones flagged as foreign
		/// keys, and RowVersion is the only read-only one. Nullable value types and the optional
		/// strings carry the nullable flag, while required fields such as Name, LanguageID and the
		/// Created and Modified fields do not.
		/// </summary>
		private void InitLocationEntityInfos()
		{
			// ID is the Guid primary key at index 0; length, scale and precision are all 0 here,
			// as they are for every Guid, DateTime, Boolean and RowVersion field in this file.
			base.AddElementFieldInfo("LocationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Number is a nullable Int32 with precision 10 and no length; every Int32 or nullable
			// Int32 field in this file carries precision 10, the digit count of the largest Int32,
			// 2147483647.
			base.AddElementFieldInfo("LocationEntity", "Number", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "ParentID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			// Of the Guid reference fields in this entity, only RegionID and OwnerUserID set the
			// foreign-key flag; ParentID, Address, Locale and SiteSkinId leave it false.
			base.AddElementFieldInfo("LocationEntity", "RegionID", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "OwnerUserID", typeof(System.Guid), false, true, false, false,  4, 0, 0, 0);
			// Name is the first string and the only one here with the nullable flag false, with
			// max length 50; lengths of the optional strings below range from 30 for Phone and Fax
			// to 1000 for Description.
			base.AddElementFieldInfo("LocationEntity", "Name", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Phone", typeof(System.String), false, false, false, true,  6, 30, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Fax", typeof(System.String), false, false, false, true,  7, 30, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Email", typeof(System.String), false, false, false, true,  8, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Website", typeof(System.String), false, false, false, true,  9, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Description", typeof(System.String), false, false, false, true,  10, 1000, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "LocationLicenses", typeof(System.Int32), false, false, false, false,  11, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "UserLicenses", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "LanguageID", typeof(System.Int32), false, false, false, false,  13, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
			// RowVersion is the only Byte[] here and the only field with the read-only flag set;
			// every entity in this file registers a RowVersion like this except OfflineDBEntity
			// and OpenTabEntity.
			base.AddElementFieldInfo("LocationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  18, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Active", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Address", typeof(System.Nullable<System.Guid>), false, false, false, true,  20, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "Country", typeof(System.Nullable<System.Int32>), false, false, false, true,  21, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "Locale", typeof(System.Nullable<System.Guid>), false, false, false, true,  22, 0, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "PrimaryCurrency", typeof(System.Nullable<System.Int32>), false, false, false, true,  23, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "TimeZone", typeof(System.Nullable<System.Int32>), false, false, false, true,  24, 0, 0, 10);
			base.AddElementFieldInfo("LocationEntity", "BillingGateWay", typeof(System.String), false, false, false, true,  25, 255, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "PortalDomainKey", typeof(System.String), false, false, false, true,  26, 100, 0, 0);
			base.AddElementFieldInfo("LocationEntity", "SiteSkinId", typeof(System.Nullable<System.Guid>), false, false, false, true,  27, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 10 fields of MenuEntity at indexes 0 to 9. ParentMenuID is a nullable Guid
		/// flagged as foreign key, so a menu may have no parent, and IsSystem is a nullable Boolean
		/// rather than a required one.
		/// </summary>
		private void InitMenuEntityInfos()
		{
			base.AddElementFieldInfo("MenuEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "DisplayName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("MenuEntity", "ParentMenuID", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("MenuEntity", "IsSystem", typeof(System.Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 11 fields of MenuActionEntity at indexes 0 to 10. Unlike MenuEntity, the
		/// Created, Modified and RowVersion block sits at 2 to 6, before the reference fields, so
		/// MenuID, RunOrder and FunctionID start at 7; position follows call order, not the field
		/// name.
		/// </summary>
		private void InitMenuActionEntityInfos()
		{
			base.AddElementFieldInfo("MenuActionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "DisplayName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  6, 0, 0, 0);
			// MenuID is a required Guid with the foreign-key flag, while FunctionID below is also
			// flagged but nullable, so an action always names a menu and may name no function.
			base.AddElementFieldInfo("MenuActionEntity", "MenuID", typeof(System.Guid), false, true, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "RunOrder", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("MenuActionEntity", "FunctionID", typeof(System.Nullable<System.Guid>), false, true, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("MenuActionEntity", "IsSystem", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 11 fields of MultiLookupEntity at indexes 0 to 10. All five Guid reference
		/// fields are required, but only BaseObjectID carries the foreign-key flag. The audit names
		/// here end in Id (CreatedByUserId) rather than ID as in LocationEntity; each name is
		/// passed exactly as written.
		/// </summary>
		private void InitMultiLookupEntityInfos()
		{
			base.AddElementFieldInfo("MultiLookupEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "BaseObjectID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "LookupObjectID", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinObjectID", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinBaseFieldID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "JoinLookupFieldID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("MultiLookupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  10, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 31 fields of ObjectEntity at indexes 0 to 30. The required strings are
		/// Name, PluralName, SchemaName and TableName, and every other string carries the nullable
		/// flag. ServiceId and ObjectSharingId are the two foreign-key fields, both nullable Guids.
		/// </summary>
		private void InitObjectEntityInfos()
		{
			base.AddElementFieldInfo("ObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "PluralName", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "Description", typeof(System.String), false, false, false, true,  3, 500, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "SchemaName", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "TableName", typeof(System.String), false, false, false, false,  5, 100, 0, 0);
			// Number carries the same read-only flag as RowVersion, the only non-Byte[] field in
			// the file to do so, while still being a required Int32 with precision 10.
			base.AddElementFieldInfo("ObjectEntity", "Number", typeof(System.Int32), false, false, true, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "ServiceId", typeof(System.Nullable<System.Guid>), false, true, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ObjectType", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "AccessLevel", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "IsDeployed", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "AutoNumFormat", typeof(System.String), false, false, false, true,  11, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "AutoNumStart", typeof(System.Nullable<System.Int32>), false, false, false, true,  12, 0, 0, 10);
			base.AddElementFieldInfo("ObjectEntity", "EnableReports", typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableTrackAct", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "AllowCustomFields", typeof(System.Boolean), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "Color", typeof(System.String), false, false, false, true,  16, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ImgResName", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableTemplating", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableCloning", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ObjectSharingId", typeof(System.Nullable<System.Guid>), false, true, false, true,  20, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableImportExport", typeof(System.Boolean), false, false, false, false,  21, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  23, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  24, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  26, 0, 0, 0);
			// AllowOnlyOneRecord and the three fields after it come after the audit block and
			// RowVersion, at 27 to 30; moving any call would shift its index.
			base.AddElementFieldInfo("ObjectEntity", "AllowOnlyOneRecord", typeof(System.Boolean), false, false, false, false,  27, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "ClientTableName", typeof(System.String), false, false, false, true,  28, 100, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "EnableSocialSharing", typeof(System.Boolean), false, false, false, false,  29, 0, 0, 0);
			base.AddElementFieldInfo("ObjectEntity", "IsPage", typeof(System.Boolean), false, false, false, false,  30, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 11 fields of ObjectSharingEntity at indexes 0 to 10. Four fields are
		/// required Int32 values with precision 10, and ChangingOwnership sits after RowVersion at
		/// index 10. No field here sets the foreign-key flag.
		/// </summary>
		private void InitObjectSharingEntityInfos()
		{
			base.AddElementFieldInfo("ObjectSharingEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "SharingPermission", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("ObjectSharingEntity", "CrossLocationSharing", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// DefaultOwnerId is a nullable Guid without the foreign-key flag, while
			// DefaultOwnerType next to it is a required Int32.
			base.AddElementFieldInfo("ObjectSharingEntity", "DefaultOwnerId", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "DefaultOwnerType", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ObjectSharingEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ObjectSharingEntity", "ChangingOwnership", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
		}

		/// <summary>
		/// Registers the 3 fields of OfflineDBEntity: the ID key, a nullable UserID and a nullable
		/// LastSync DateTime, so a row may have neither a user nor a sync time. No RowVersion or
		/// Created and Modified fields are registered for it.
		/// </summary>
		private void InitOfflineDBEntityInfos()
		{
			base.AddElementFieldInfo("OfflineDBEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("OfflineDBEntity", "UserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			base.AddElementFieldInfo("OfflineDBEntity", "LastSync", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 4 fields of OpenTabEntity: ID, CreatedDate and two required Guid foreign
		/// keys, UserID and Object_ID. Like OfflineDBEntity it registers no RowVersion.
		/// </summary>
		private void InitOpenTabEntityInfos()
		{
			base.AddElementFieldInfo("OpenTabEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("OpenTabEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("OpenTabEntity", "UserID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("OpenTabEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 19 fields of OpportunityEntity at indexes 0 to 18. LocationId is a
		/// required Guid without the foreign-key flag, AccountId and ContactId are nullable and
		/// flagged, and LeadId is nullable and not flagged. RecordName, length 200, and Name,
		/// length 120, are both required strings.
		/// </summary>
		private void InitOpportunityEntityInfos()
		{
			base.AddElementFieldInfo("OpportunityEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "LocationId", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "Name", typeof(System.String), false, false, false, false,  8, 120, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "AccountId", typeof(System.Nullable<System.Guid>), false, true, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "ContactId", typeof(System.Nullable<System.Guid>), false, true, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "LeadId", typeof(System.Nullable<System.Guid>), false, false, false, true,  11, 0, 0, 0);
			// EstimatedValue, like ActualValue, is a nullable Decimal with scale 2 and precision
			// 10: ten digits in all with two after the point, so 12345678.90 fits, while
			// 123456789.00 needs eleven digits and does not.
			base.AddElementFieldInfo("OpportunityEntity", "EstimatedValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  12, 0, 2, 10);
			base.AddElementFieldInfo("OpportunityEntity", "CloseDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "ActualValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  14, 0, 2, 10);
			// Probability uses scale 0 and precision 3, so it allows whole numbers of at most
			// three digits, such as 100, and no digits after the point.
			base.AddElementFieldInfo("OpportunityEntity", "Probability", typeof(System.Nullable<System.Decimal>), false, false, false, true,  15, 0, 0, 3);
			// Description has max length 2147483647, which is Int32.MaxValue; OrganizationEntity
			// uses the same value for Logo and its four HTML fields.
			base.AddElementFieldInfo("OpportunityEntity", "Description", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "Type", typeof(System.String), false, false, false, true,  17, 255, 0, 0);
			base.AddElementFieldInfo("OpportunityEntity", "Stage", typeof(System.String), false, false, false, true,  18, 255, 0, 0);
		}

		/// <summary>
		/// Registers the 31 fields of OrganizationEntity at indexes 0 to 30. Only AddressID sets
		/// the foreign-key flag, as a nullable Guid. Name, Number, CountryId, LanguageId, TimeZone,
		/// IsEnabled, LocaleId and EnableSocialSite are required, and PrimaryCurrencyId is the one
		/// nullable Int32.
		/// </summary>
		private void InitOrganizationEntityInfos()
		{
			base.AddElementFieldInfo("OrganizationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "LegalName", typeof(System.String), false, false, false, true,  2, 200, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Number", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "CountryId", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "LanguageId", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "TimeZone", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "PrimaryCurrencyId", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("OrganizationEntity", "IsEnabled", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Phone", typeof(System.String), false, false, false, true,  9, 30, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Fax", typeof(System.String), false, false, false, true,  10, 30, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Email", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Website", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "Description", typeof(System.String), false, false, false, true,  13, 500, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  18, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "LocaleId", typeof(System.Guid), false, false, false, false,  19, 0, 0, 0);
			// Logo is a nullable Byte[] with max length Int32.MaxValue; it is the only Byte[] in
			// the file that is neither a RowVersion nor read-only.
			base.AddElementFieldInfo("OrganizationEntity", "Logo", typeof(System.Byte[]), false, false, false, true,  20, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "AddressID", typeof(System.Nullable<System.Guid>), false, true, false, true,  21, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "HomePageHTML", typeof(System.String), false, false, false, true,  22, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "MemberPageHTML", typeof(System.String), false, false, false, true,  23, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "PublicPageHTML", typeof(System.String), false, false, false, true,  24, 2147483647, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "FooterHtml", typeof(System.String), false, false, false, true,  25, 2147483647, 0, 0);
			// BlockExternalAccess is a nullable Boolean, unlike IsEnabled and EnableSocialSite,
			// which are required.
			base.AddElementFieldInfo("OrganizationEntity", "BlockExternalAccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  26, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "PortalSubdomain", typeof(System.String), false, false, false, true,  27, 100, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "SiteSkinId", typeof(System.Nullable<System.Guid>), false, false, false, true,  28, 0, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "NewLogo", typeof(System.String), false, false, false, true,  29, 200, 0, 0);
			base.AddElementFieldInfo("OrganizationEntity", "EnableSocialSite", typeof(System.Boolean), false, false, false, false,  30, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 8 fields of PasswordHistoryEntity at indexes 0 to 7. UserId is a required
		/// Guid with the foreign-key flag, so each history row names one user, and Password is a
		/// required string of at most 100 characters.
		/// </summary>
		private void InitPasswordHistoryEntityInfos()
		{
			base.AddElementFieldInfo("PasswordHistoryEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "UserId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "Password", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("PasswordHistoryEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}

	}
}
