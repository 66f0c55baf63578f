using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Static entity field accessor class. Returns EntityField2 objects in a typesafe manner for the entity: AccountEntity. 
	/// </summary>
	public class AccountFields
	{
		#region Class Methods

		/// <summary>Returns an EntityField2 instance for the field ID of the Account entity</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.ID);}}
		/// <summary>Returns an EntityField2 instance for the field RecordName of the Account entity</summary>
		public static EntityField2 RecordName { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.RecordName);}}
		/// <summary>Returns an EntityField2 instance for the field LocationId of the Account entity</summary>
		public static EntityField2 LocationId { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.LocationId);}}
		/// <summary>Returns an EntityField2 instance for the field CreatedDate of the Account entity</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.CreatedDate);}}
		/// <summary>Returns an EntityField2 instance for the field CreatedByUserID of the Account entity</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.CreatedByUserID);}}
		/// <summary>Returns an EntityField2 instance for the field ModifiedDate of the Account entity</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.ModifiedDate);}}
		/// <summary>Returns an EntityField2 instance for the field ModifiedByUserID of the Account entity</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.ModifiedByUserID);}}
		/// <summary>Returns an EntityField2 instance for the field RowVersion of the Account entity</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.RowVersion);}}
		/// <summary>Returns an EntityField2 instance for the field Name of the Account entity</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Name);}}
		/// <summary>Returns an EntityField2 instance for the field PhoneNumber of the Account entity</summary>
		public static EntityField2 PhoneNumber { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.PhoneNumber);}}
		/// <summary>Returns an EntityField2 instance for the field FaxNumber of the Account entity</summary>
		public static EntityField2 FaxNumber { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.FaxNumber);}}
		/// <summary>Returns an EntityField2 instance for the field Email of the Account entity</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Email);}}
		/// <summary>Returns an EntityField2 instance for the field Website of the Account entity</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Website);}}
		/// <summary>Returns an EntityField2 instance for the field Description of the Account entity</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Description);}}
		/// <summary>Returns an EntityField2 instance for the field AnnualRevenue of the Account entity</summary>
		public static EntityField2 AnnualRevenue { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.AnnualRevenue);}}
		/// <summary>Returns an EntityField2 instance for the field NumberOfEmployees of the Account entity</summary>
		public static EntityField2 NumberOfEmployees { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.NumberOfEmployees);}}
		/// <summary>Returns an EntityField2 instance for the field Site of the Account entity</summary>
		public static EntityField2 Site { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Site);}}
		/// <summary>Returns an EntityField2 instance for the field TickerSymbol of the Account entity</summary>
		public static EntityField2 TickerSymbol { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.TickerSymbol);}}
		/// <summary>Returns an EntityField2 instance for the field Rating of the Account entity</summary>
		public static EntityField2 Rating { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Rating);}}
		/// <summary>Returns an EntityField2 instance for the field EmailOptOut of the Account entity</summary>
		public static EntityField2 EmailOptOut { get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.EmailOptOut);}}

		#endregion

	}
}
