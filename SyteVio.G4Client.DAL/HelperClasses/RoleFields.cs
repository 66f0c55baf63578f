using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RoleEntity</summary>
	public class RoleFields
	{
		/// <summary>Creates a new RoleFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from RoleFieldIndex.
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.ID);}
		}
		/// <summary>Creates a new RoleFields.Name field instance</summary>
		public static EntityField2 Name
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.Name);}
		}
		/// <summary>Creates a new RoleFields.ParentRoleId field instance</summary>
		public static EntityField2 ParentRoleId
		{
			// ParentRoleId refers to another role row. Querying a hierarchy needs one join or
			// query per level, built by the caller.
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.ParentRoleId);}
		}
		/// <summary>Creates a new RoleFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new RoleFields.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			// In this class the user stamps are spelled CreatedByUserId and ModifiedByUserId, not
			// UserID as in the other field classes. Shared code must use the exact name here.
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.CreatedByUserId);}
		}
		/// <summary>Creates a new RoleFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new RoleFields.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.ModifiedByUserId);}
		}
		/// <summary>Creates a new RoleFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RoleFieldIndex.RowVersion);}
		}
	}
}
