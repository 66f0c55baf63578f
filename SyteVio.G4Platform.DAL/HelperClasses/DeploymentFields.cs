///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated on: 10/23/2013 6:00:34 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeploymentEntity</summary>
	public class DeploymentFields
	{
		/// <summary>Creates a new DeploymentEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field object through the factory, so a caller can set an
			// alias or expression on it without touching any other query that reads the same
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ID);}
		}
		
		/// <summary>Creates a new DeploymentEntity.ServiceId field instance</summary>
		public static EntityField2 ServiceId
		{
			// The cast to EntityField2 holds only while the factory returns that type for this
			// index; the adapter query API takes EntityField2, so a different type would fail here
			// at run time.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ServiceId);}
		}
		
		/// <summary>Creates a new DeploymentEntity.DevDatabase field instance</summary>
		public static EntityField2 DevDatabase
		{
			// The index names the position of the field in the entity's field set, so reordering
			// the DeploymentFieldIndex enum without regenerating would map this property to
			// another column.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.DevDatabase);}
		}
		
		/// <summary>Creates a new DeploymentEntity.TestDriveDatabase field instance</summary>
		public static EntityField2 TestDriveDatabase
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.TestDriveDatabase);}
		}
		
		/// <summary>Creates a new DeploymentEntity.Version field instance</summary>
		public static EntityField2 Version
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.Version);}
		}
		
		/// <summary>Creates a new DeploymentEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.Status);}
		}
		
		/// <summary>Creates a new DeploymentEntity.ApprovedDate field instance</summary>
		public static EntityField2 ApprovedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ApprovedDate);}
		}
		
		/// <summary>Creates a new DeploymentEntity.ApprovedByUserId field instance</summary>
		public static EntityField2 ApprovedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ApprovedByUserId);}
		}
		
		/// <summary>Creates a new DeploymentEntity.IsCertified field instance</summary>
		public static EntityField2 IsCertified
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.IsCertified);}
		}
		
		/// <summary>Creates a new DeploymentEntity.IsAvailableOnline field instance</summary>
		public static EntityField2 IsAvailableOnline
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.IsAvailableOnline);}
		}
		
		/// <summary>Creates a new DeploymentEntity.DeploymentDate field instance</summary>
		public static EntityField2 DeploymentDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.DeploymentDate);}
		}
		
		/// <summary>Creates a new DeploymentEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new DeploymentEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new DeploymentEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new DeploymentEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new DeploymentEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is the field to compare when an update has to fail if the row changed
			// after it was read.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new DeploymentEntity.SqlUpdate field instance</summary>
		public static EntityField2 SqlUpdate
		{
			// SqlUpdate, SqlUninstall, SqlPreUninstall and SqlUpdateLabel are exposed here only as
			// fields to filter or fetch on; nothing in this class runs their contents.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.SqlUpdate);}
		}
		
		/// <summary>Creates a new DeploymentEntity.SqlUninstall field instance</summary>
		public static EntityField2 SqlUninstall
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.SqlUninstall);}
		}
		
		/// <summary>Creates a new DeploymentEntity.SqlPreUninstall field instance</summary>
		public static EntityField2 SqlPreUninstall
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.SqlPreUninstall);}
		}
		
		/// <summary>Creates a new DeploymentEntity.UpdatePageLayouts field instance</summary>
		public static EntityField2 UpdatePageLayouts
		{
			// A new instance is made on every get, so building a predicate in a loop allocates one
			// field per use rather than sharing one.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.UpdatePageLayouts);}
		}
		
		/// <summary>Creates a new DeploymentEntity.SqlUpdateLabel field instance</summary>
		public static EntityField2 SqlUpdateLabel
		{
			// A property added here needs a matching member in DeploymentFieldIndex, or this class
			// will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentFieldIndex.SqlUpdateLabel);}
		}
	}
}
