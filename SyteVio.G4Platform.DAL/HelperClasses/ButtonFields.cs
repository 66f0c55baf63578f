///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonEntity</summary>
	public partial class ButtonFields
	{
		/// <summary>Creates a new ButtonEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ID); }}
		/// <summary>Creates a new ButtonEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ClientID); }}
		/// <summary>Creates a new ButtonEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Name); }}
		/// <summary>Creates a new ButtonEntity.Object_Id field instance</summary>
		public static EntityField2 Object_Id { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Object_Id); }}
		/// <summary>Creates a new ButtonEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Description); }}
		/// <summary>Creates a new ButtonEntity.AllowRightClick field instance</summary>
		public static EntityField2 AllowRightClick { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.AllowRightClick); }}
		/// <summary>Creates a new ButtonEntity.AllowMultiSelect field instance</summary>
		public static EntityField2 AllowMultiSelect { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.AllowMultiSelect); }}
		/// <summary>Creates a new ButtonEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ButtonEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new ButtonEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ButtonEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new ButtonEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.RowVersion); }}
		/// <summary>Creates a new ButtonEntity.IsTriggerFunction field instance</summary>
		public static EntityField2 IsTriggerFunction { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.IsTriggerFunction); }}
		/// <summary>Creates a new ButtonEntity.Type field instance</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Type); }}
	}
}
