///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrganizationEntity</summary>
	public class OrganizationFields
	{
		/// <summary>Creates a new OrganizationEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field instance is returned on each read, so aliases or expressions set on one
			// never reach later uses of this property.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ID);}
		}

		/// <summary>Creates a new OrganizationEntity.OrganizationType field instance</summary>
		public static EntityField2 OrganizationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.OrganizationType);}
		}

		/// <summary>Creates a new OrganizationEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Name);}
		}

		/// <summary>Creates a new OrganizationEntity.Number field instance</summary>
		public static EntityField2 Number
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Number);}
		}

		/// <summary>Creates a new OrganizationEntity.DBManagerId field instance</summary>
		public static EntityField2 DBManagerId
		{
			// DBManagerId and DatabaseName are separate columns with no link enforced here, so
			// filtering on one says nothing about the other.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.DBManagerId);}
		}

		/// <summary>Creates a new OrganizationEntity.DatabaseName field instance</summary>
		public static EntityField2 DatabaseName
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.DatabaseName);}
		}

		/// <summary>Creates a new OrganizationEntity.LanguageId field instance</summary>
		public static EntityField2 LanguageId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LanguageId);}
		}

		/// <summary>Creates a new OrganizationEntity.Phone field instance</summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Phone);}
		}

		/// <summary>Creates a new OrganizationEntity.Fax field instance</summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Fax);}
		}

		/// <summary>Creates a new OrganizationEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Email);}
		}

		/// <summary>Creates a new OrganizationEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Description);}
		}

		/// <summary>Creates a new OrganizationEntity.LicenseId field instance</summary>
		public static EntityField2 LicenseId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LicenseId);}
		}

		/// <summary>Creates a new OrganizationEntity.SyncInterval field instance</summary>
		public static EntityField2 SyncInterval
		{
			// SyncInterval and LastSyncDateTime are separate columns, so no interval is applied
			// when LastSyncDateTime is filtered.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.SyncInterval);}
		}

		/// <summary>Creates a new OrganizationEntity.IsBetaTester field instance</summary>
		public static EntityField2 IsBetaTester
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.IsBetaTester);}
		}

		/// <summary>Creates a new OrganizationEntity.IPAddress field instance</summary>
		public static EntityField2 IPAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.IPAddress);}
		}

		/// <summary>Creates a new OrganizationEntity.Owner field instance</summary>
		public static EntityField2 Owner
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Owner);}
		}

		/// <summary>Creates a new OrganizationEntity.ExpiryDate field instance</summary>
		public static EntityField2 ExpiryDate
		{
			// ExpiryDate, IsActive and DeletedDate are three distinct columns; a query selecting
			// current organizations must constrain each it cares about.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ExpiryDate);}
		}

		/// <summary>Creates a new OrganizationEntity.RemindSignUp field instance</summary>
		public static EntityField2 RemindSignUp
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.RemindSignUp);}
		}

		/// <summary>Creates a new OrganizationEntity.CreationType field instance</summary>
		public static EntityField2 CreationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CreationType);}
		}
		
		/// <summary>Creates a new OrganizationEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new OrganizationEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new OrganizationEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new OrganizationEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new OrganizationEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is exposed for concurrency checks in update predicates on organization
			// rows.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new OrganizationEntity.LocaleId field instance</summary>
		public static EntityField2 LocaleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LocaleId);}
		}

		/// <summary>Creates a new OrganizationEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.IsActive);}
		}

		/// <summary>Creates a new OrganizationEntity.LastSyncDateTime field instance</summary>
		public static EntityField2 LastSyncDateTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LastSyncDateTime);}
		}

		/// <summary>Creates a new OrganizationEntity.Website field instance</summary>
		public static EntityField2 Website
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.Website);}
		}

		/// <summary>Creates a new OrganizationEntity.DeletedDate field instance</summary>
		public static EntityField2 DeletedDate
		{
			// DeletedDate is read as a plain column, so a query that does not filter on it returns
			// deleted rows as well.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.DeletedDate);}
		}

		/// <summary>Creates a new OrganizationEntity.AddressID field instance</summary>
		public static EntityField2 AddressID
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.AddressID);}
		}

		/// <summary>Creates a new OrganizationEntity.LastLoginDate field instance</summary>
		public static EntityField2 LastLoginDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.LastLoginDate);}
		}

		/// <summary>Creates a new OrganizationEntity.TotalLogins field instance</summary>
		public static EntityField2 TotalLogins
		{
			// TotalLogins and LastLoginDate are separate columns; a filter on one leaves the other
			// unconstrained.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.TotalLogins);}
		}

		/// <summary>Creates a new OrganizationEntity.HomePageHTML field instance</summary>
		public static EntityField2 HomePageHTML
		{
			// The page HTML fields hold markup as stored values; these properties only name the
			// columns and change nothing about their content.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.HomePageHTML);}
		}

		/// <summary>Creates a new OrganizationEntity.MemberPageHTML field instance</summary>
		public static EntityField2 MemberPageHTML
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.MemberPageHTML);}
		}

		/// <summary>Creates a new OrganizationEntity.PublicPageHTML field instance</summary>
		public static EntityField2 PublicPageHTML
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.PublicPageHTML);}
		}

		/// <summary>Creates a new OrganizationEntity.PortalSubdomain field instance</summary>
		public static EntityField2 PortalSubdomain
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.PortalSubdomain);}
		}

		/// <summary>Creates a new OrganizationEntity.FooterHtml field instance</summary>
		public static EntityField2 FooterHtml
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.FooterHtml);}
		}

		/// <summary>Creates a new OrganizationEntity.BlockExternalAccess field instance</summary>
		public static EntityField2 BlockExternalAccess
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.BlockExternalAccess);}
		}

		/// <summary>Creates a new OrganizationEntity.EnableSocialSite field instance</summary>
		public static EntityField2 EnableSocialSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.EnableSocialSite);}
		}

		/// <summary>Creates a new OrganizationEntity.DomainName field instance</summary>
		public static EntityField2 DomainName
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.DomainName);}
		}

		/// <summary>Creates a new OrganizationEntity.FBAppId field instance</summary>
		public static EntityField2 FBAppId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.FBAppId);}
		}

		/// <summary>Creates a new OrganizationEntity.FBAPIKey field instance</summary>
		public static EntityField2 FBAPIKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.FBAPIKey);}
		}

		/// <summary>Creates a new OrganizationEntity.FBAppSecret field instance</summary>
		public static EntityField2 FBAppSecret
		{
			// FBAppSecret is exposed as an ordinary field like the rest, so any projection that
			// lists all organization fields includes it.
			get { return (EntityField2)EntityFieldFactory.Create(OrganizationFieldIndex.FBAppSecret);}
		}
	}
}
