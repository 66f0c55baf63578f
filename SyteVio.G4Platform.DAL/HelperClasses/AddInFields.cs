///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AddInEntity</summary>
	public partial class AddInFields
	{
		/// <summary>Creates a new AddInEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.ID); }}
		/// <summary>Creates a new AddInEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.Name); }}
		/// <summary>Creates a new AddInEntity.Version field instance</summary>
		public static EntityField2 Version { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.Version); }}
		/// <summary>Creates a new AddInEntity.Author field instance</summary>
		public static EntityField2 Author { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.Author); }}
		/// <summary>Creates a new AddInEntity.Filename field instance</summary>
		public static EntityField2 Filename { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.Filename); }}
		/// <summary>Creates a new AddInEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.Status); }}
		/// <summary>Creates a new AddInEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.CreatedDate); }}
		/// <summary>Creates a new AddInEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new AddInEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new AddInEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new AddInEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.RowVersion); }}
		/// <summary>Creates a new AddInEntity.IsolateAppDomain field instance</summary>
		public static EntityField2 IsolateAppDomain { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.IsolateAppDomain); }}
		/// <summary>Creates a new AddInEntity.DeploymentId field instance</summary>
		public static EntityField2 DeploymentId { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.DeploymentId); }}
		/// <summary>Creates a new AddInEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(AddInFieldIndex.ClientID); }}
	}
}
