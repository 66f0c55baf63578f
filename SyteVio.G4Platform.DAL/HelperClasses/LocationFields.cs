///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LocationEntity</summary>
	public partial class LocationFields
	{
		/// <summary>Creates a new LocationEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ID); }}
		/// <summary>Creates a new LocationEntity.Number field instance</summary>
		public static EntityField2 Number { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Number); }}
		/// <summary>Creates a new LocationEntity.ParentID field instance</summary>
		public static EntityField2 ParentID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ParentID); }}
		/// <summary>Creates a new LocationEntity.RegionID field instance</summary>
		public static EntityField2 RegionID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.RegionID); }}
		/// <summary>Creates a new LocationEntity.OwnerUserID field instance</summary>
		public static EntityField2 OwnerUserID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.OwnerUserID); }}
		/// <summary>Creates a new LocationEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Name); }}
		/// <summary>Creates a new LocationEntity.Phone field instance</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Phone); }}
		/// <summary>Creates a new LocationEntity.Fax field instance</summary>
		public static EntityField2 Fax { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Fax); }}
		/// <summary>Creates a new LocationEntity.Email field instance</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Email); }}
		/// <summary>Creates a new LocationEntity.Website field instance</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Website); }}
		/// <summary>Creates a new LocationEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Description); }}
		/// <summary>Creates a new LocationEntity.LocationLicenses field instance</summary>
		public static EntityField2 LocationLicenses { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.LocationLicenses); }}
		/// <summary>Creates a new LocationEntity.UserLicenses field instance</summary>
		public static EntityField2 UserLicenses { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.UserLicenses); }}
		/// <summary>Creates a new LocationEntity.LanguageID field instance</summary>
		public static EntityField2 LanguageID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.LanguageID); }}
		/// <summary>Creates a new LocationEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.CreatedDate); }}
		/// <summary>Creates a new LocationEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new LocationEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new LocationEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new LocationEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.RowVersion); }}
		/// <summary>Creates a new LocationEntity.Active field instance</summary>
		public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Active); }}
		/// <summary>Creates a new LocationEntity.Address field instance</summary>
		public static EntityField2 Address { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Address); }}
		/// <summary>Creates a new LocationEntity.PrimaryCurrency field instance</summary>
		public static EntityField2 PrimaryCurrency { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.PrimaryCurrency); }}
		/// <summary>Creates a new LocationEntity.TimeZone field instance</summary>
		public static EntityField2 TimeZone { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.TimeZone); }}
		/// <summary>Creates a new LocationEntity.OrganizationID field instance</summary>
		public static EntityField2 OrganizationID { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.OrganizationID); }}
		/// <summary>Creates a new LocationEntity.PortalDomainKey field instance</summary>
		public static EntityField2 PortalDomainKey { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.PortalDomainKey); }}
		/// <summary>Creates a new LocationEntity.SiteSkinId field instance</summary>
		public static EntityField2 SiteSkinId { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.SiteSkinId); }}
	}
}
