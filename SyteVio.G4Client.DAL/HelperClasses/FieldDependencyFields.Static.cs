using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity FieldDependencyEntity
	/// </summary>
	public class FieldDependencyFields
	{
		/// <summary>
		/// Creates a new FieldDependencyEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// ControlFieldID and DependentFieldID both refer to field definitions, so a join to
			// FieldFields needs two aliases, one per role, or the two relations collide.
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.ControlFieldID field instance
		/// </summary>
		public static EntityField2 ControlFieldID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.ControlFieldID);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.DependentFieldID field instance
		/// </summary>
		public static EntityField2 DependentFieldID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.DependentFieldID);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.DependentType field instance
		/// </summary>
		public static EntityField2 DependentType
		{
			// DependentType says how the dependent field follows the control field; its values are
			// not defined in this class.
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.DependentType);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.CreatedDate field instance
		/// </summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.CreatedDate);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.CreatedByUserID field instance
		/// </summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.CreatedByUserID);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.ModifiedDate field instance
		/// </summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.ModifiedDate);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.ModifiedByUserID field instance
		/// </summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.ModifiedByUserID);}
		}

		/// <summary>
		/// Creates a new FieldDependencyEntity.RowVersion field instance
		/// </summary>
		public static EntityField2 RowVersion
		{
			// Like the other RowVersion accessors, this one describes the column only; concurrency
			// checks need it added to the update predicate.
			get { return (EntityField2)EntityFieldFactory.Create(FieldDependencyFieldIndex.RowVersion);}
		}

	}
}
