///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApplicationProfileEntity</summary>
	public partial class ApplicationProfileFields
	{
		/// <summary>Creates a new ApplicationProfileEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ID); }}
		/// <summary>Creates a new ApplicationProfileEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ClientID); }}
		/// <summary>Creates a new ApplicationProfileEntity.ApplicationId field instance</summary>
		public static EntityField2 ApplicationId { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ApplicationId); }}
		/// <summary>Creates a new ApplicationProfileEntity.ProfileId field instance</summary>
		public static EntityField2 ProfileId { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ProfileId); }}
		/// <summary>Creates a new ApplicationProfileEntity.IsDefault field instance</summary>
		public static EntityField2 IsDefault { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.IsDefault); }}
		/// <summary>Creates a new ApplicationProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ApplicationProfileEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new ApplicationProfileEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ApplicationProfileEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new ApplicationProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ApplicationProfileFieldIndex.RowVersion); }}
	}
}
