///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuActionEntity</summary>
	public class MenuActionFields
	{
		/// <summary>Creates a new MenuActionEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field object through the factory, so two reads never return
			// the same instance.
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ID); }
		}

		/// <summary>Creates a new MenuActionEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.DisplayName); }
		}

		/// <summary>Creates a new MenuActionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new MenuActionEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.CreatedByUserID); }
		}

		/// <summary>Creates a new MenuActionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new MenuActionEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new MenuActionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new MenuActionEntity.MenuID field instance</summary>
		public static EntityField2 MenuID
		{
			// Filtering actions by one menu compares this field with the menu's ID value; each
			// comparison gets its own field object from this property.
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.MenuID); }
		}

		/// <summary>Creates a new MenuActionEntity.RunOrder field instance</summary>
		public static EntityField2 RunOrder
		{
			// Sorting actions by this field gives their run order only as far as the stored values
			// give it; rows with equal values come back in no fixed order unless a second sort
			// field is added.
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.RunOrder); }
		}

		/// <summary>Creates a new MenuActionEntity.FunctionID field instance</summary>
		public static EntityField2 FunctionID
		{
			// The cast to EntityField2 fails at run time, not at compile time, if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.FunctionID); }
		}

		/// <summary>Creates a new MenuActionEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem
		{
			// This class and MenuFields use the same property names, so the class name must be
			// kept in each filter to choose the right table.
			get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.IsSystem); }
		}
	}
}
