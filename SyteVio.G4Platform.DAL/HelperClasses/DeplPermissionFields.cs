///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated on: 10/23/2013 6:00:34 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeplPermissionEntity</summary>
	public class DeplPermissionFields
	{
		/// <summary>Creates a new DeplPermissionEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// This entity names its key Id, while the other field classes here use ID, so code
			// that reaches keys by name has to follow each class as written.
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.Id);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.PermissionTypeId field instance</summary>
		public static EntityField2 PermissionTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.PermissionTypeId);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.DeploymentId field instance</summary>
		public static EntityField2 DeploymentId
		{
			// DeploymentId is the field to filter on to find the permissions of one deployment,
			// matching DeploymentFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.DeploymentId);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.CodeName field instance</summary>
		public static EntityField2 CodeName
		{
			// CodeName is returned as a plain field; whether values must be unique depends on the
			// database, not on this class.
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.CodeName);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.Description);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new DeplPermissionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// A new field object is returned on every read, as with the other accessors here, so
			// aliasing it changes nothing elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(DeplPermissionFieldIndex.RowVersion);}
		}
	}
}
