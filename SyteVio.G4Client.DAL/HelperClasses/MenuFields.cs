///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuEntity</summary>
	public class MenuFields
	{
		/// <summary>Creates a new MenuEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read of this property calls the factory again, so every caller gets its own
			// field object; setting an alias or expression on one does not carry over to the next
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ID); }
		}

		/// <summary>Creates a new MenuEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			// The cast to EntityField2 holds only while the factory builds adapter-style fields
			// for this index; any other kind fails with InvalidCastException at run time, not at
			// compile time.
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.DisplayName); }
		}

		/// <summary>Creates a new MenuEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.SortOrder); }
		}

		/// <summary>Creates a new MenuEntity.ParentMenuID field instance</summary>
		public static EntityField2 ParentMenuID
		{
			// Filters that put this field next to MenuFields.ID in the same query need an alias on
			// one of the two field objects, or the two columns cannot be told apart.
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ParentMenuID); }
		}

		/// <summary>Creates a new MenuEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new MenuEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.CreatedByUserID); }
		}

		/// <summary>Creates a new MenuEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new MenuEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new MenuEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Use a fresh field from this property in each predicate, since a field object changed
			// for one filter is not shared with others.
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new MenuEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem
		{
			// The MenuFieldIndex member named here must exist with the same name, or this class no
			// longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.IsSystem); }
		}
	}
}
