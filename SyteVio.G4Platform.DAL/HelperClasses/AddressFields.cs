///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AddressEntity</summary>
	public partial class AddressFields
	{
		/// <summary>Creates a new AddressEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.ID); }}
		/// <summary>Creates a new AddressEntity.ParentID field instance</summary>
		public static EntityField2 ParentID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.ParentID); }}
		/// <summary>Creates a new AddressEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.Object_ID); }}
		/// <summary>Creates a new AddressEntity.AddressTypeID field instance</summary>
		public static EntityField2 AddressTypeID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.AddressTypeID); }}
		/// <summary>Creates a new AddressEntity.Street field instance</summary>
		public static EntityField2 Street { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.Street); }}
		/// <summary>Creates a new AddressEntity.City field instance</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.City); }}
		/// <summary>Creates a new AddressEntity.StateProvID field instance</summary>
		public static EntityField2 StateProvID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.StateProvID); }}
		/// <summary>Creates a new AddressEntity.CountryID field instance</summary>
		public static EntityField2 CountryID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.CountryID); }}
		/// <summary>Creates a new AddressEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.PostalCode); }}
		/// <summary>Creates a new AddressEntity.SameAsAddressID field instance</summary>
		public static EntityField2 SameAsAddressID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.SameAsAddressID); }}
		/// <summary>Creates a new AddressEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.CreatedDate); }}
		/// <summary>Creates a new AddressEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new AddressEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new AddressEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new AddressEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.RowVersion); }}
		/// <summary>Creates a new AddressEntity.Field_ID field instance</summary>
		public static EntityField2 Field_ID { get { return (EntityField2)EntityFieldFactory.Create(AddressFieldIndex.Field_ID); }}
	}
}
