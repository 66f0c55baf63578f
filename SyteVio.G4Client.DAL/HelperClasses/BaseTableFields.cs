using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BaseTableEntity</summary>
	public class BaseTableFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Each read builds a fresh field object through the factory, so a caller may set an
			// alias or expression on it without changing the field that other queries receive.
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RecordName field.</summary>
		public static EntityField2 RecordName
		{
			// The enum index passed to the factory picks the column, so reordering or renumbering
			// BaseTableFieldIndex changes which column every one of these properties maps to.
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.RecordName);}
		}

		/// <summary>Creates a new EntityField2 object which represents the LocationId field.</summary>
		public static EntityField2 LocationId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.LocationId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserID field.</summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserID field.</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			// Mapped like every other field here; whether it takes part in concurrency checks
			// depends on how the entity and its predicates use it, not on this property.
			get { return (EntityField2)EntityFieldFactory.Create(BaseTableFieldIndex.RowVersion);}
		}
	}
}
