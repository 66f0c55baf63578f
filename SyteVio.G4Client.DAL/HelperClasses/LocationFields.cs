///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LocationEntity</summary>
	public class LocationFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// Every getter asks the factory anew, so each read yields a separate field; aliasing
			// one for a self-join leaves the rest unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ID);}
		}
		
		/// <summary>Creates a new Number field instance</summary>
		public static EntityField2 Number
		{
			// Number is a column of its own next to ID; filtering on one does not filter on the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Number);}
		}
		
		/// <summary>Creates a new ParentID field instance</summary>
		public static EntityField2 ParentID
		{
			// ParentID points at another location row, so a query over a tree of locations needs
			// this field twice under different aliases.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ParentID);}
		}
		
		/// <summary>Creates a new RegionID field instance</summary>
		public static EntityField2 RegionID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.RegionID);}
		}
		
		/// <summary>Creates a new OwnerUserID field instance</summary>
		public static EntityField2 OwnerUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.OwnerUserID);}
		}
		
		/// <summary>Creates a new Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Name);}
		}
		
		/// <summary>Creates a new Phone field instance</summary>
		public static EntityField2 Phone
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Phone);}
		}
		
		/// <summary>Creates a new Fax field instance</summary>
		public static EntityField2 Fax
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Fax);}
		}
		
		/// <summary>Creates a new Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Email);}
		}
		
		/// <summary>Creates a new Website field instance</summary>
		public static EntityField2 Website
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Website);}
		}
		
		/// <summary>Creates a new Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Description);}
		}
		
		/// <summary>Creates a new LocationLicenses field instance</summary>
		public static EntityField2 LocationLicenses
		{
			// LocationLicenses and UserLicenses are two separate columns, so a query on licence
			// counts must name the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.LocationLicenses);}
		}
		
		/// <summary>Creates a new UserLicenses field instance</summary>
		public static EntityField2 UserLicenses
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.UserLicenses);}
		}
		
		/// <summary>Creates a new LanguageID field instance</summary>
		public static EntityField2 LanguageID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.LanguageID);}
		}
		
		/// <summary>Creates a new CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// Here the audit names end in "UserID", while the home page and import helpers use
			// "UserId"; code shared across them has to use each spelling as it stands.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion changes on each save, so an update that filters on it fails when the
			// location was changed after it was loaded.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new Active field instance</summary>
		public static EntityField2 Active
		{
			// Active comes after RowVersion in this list, so code that reads fields by position
			// must not assume the audit columns come last.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Active);}
		}
		
		/// <summary>Creates a new Address field instance</summary>
		public static EntityField2 Address
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Address);}
		}
		
		/// <summary>Creates a new Country field instance</summary>
		public static EntityField2 Country
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Country);}
		}
		
		/// <summary>Creates a new Locale field instance</summary>
		public static EntityField2 Locale
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.Locale);}
		}
		
		/// <summary>Creates a new PrimaryCurrency field instance</summary>
		public static EntityField2 PrimaryCurrency
		{
			// Locale, PrimaryCurrency and TimeZone are stored for each location, so two locations
			// can hold different values for them.
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.PrimaryCurrency);}
		}
		
		/// <summary>Creates a new TimeZone field instance</summary>
		public static EntityField2 TimeZone
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.TimeZone);}
		}
		
		/// <summary>Creates a new BillingGateWay field instance</summary>
		public static EntityField2 BillingGateWay
		{
			get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.BillingGateWay);}
		}

		/// <summary>
		/// PortalDomainKey and SiteSkinId follow the same pattern as the other getters and likewise
		/// return a new field on each read.
		/// </summary>
		public static EntityField2 PortalDomainKey { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.PortalDomainKey); } }

        public static EntityField2 SiteSkinId { get { return (EntityField2)EntityFieldFactory.Create(LocationFieldIndex.SiteSkinId); } }
	}
}
