using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CategoryEntity</summary>
	public class CategoryFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Each getter creates a new field from CategoryFieldIndex through the shared factory,
			// so field instances are never shared between queries.
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Name field.</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 object which represents the LocationID field.</summary>
		public static EntityField2 LocationID
		{
			// The upper-case "ID" suffix must match the CategoryFieldIndex member exactly; member
			// names differ in case between entities, as in BaseTableFields.
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.LocationID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserID field.</summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserID field.</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			// This follows the same creation pattern, and each read yields a separate instance
			// that is safe to change for one query.
			get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.RowVersion);}
		}
	}
}
