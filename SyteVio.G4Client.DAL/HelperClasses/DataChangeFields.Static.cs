using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DataChangeEntity
	/// </summary>
	public class DataChangeFields
	{
		/// <summary>
		/// Creates a new DataChangeEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// Each access builds a new EntityField2 through EntityFieldFactory, so changes made to
			// one instance, such as an alias or an expression, never reach later reads of this
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new DataChangeEntity.Object_ID field instance
		/// </summary>
		public static EntityField2 Object_ID
		{
			// The cast to EntityField2 holds only because the factory returns an adapter-style
			// field for this index; a factory returning another IEntityField2 type would throw
			// InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.Object_ID);}
		}

		/// <summary>
		/// Creates a new DataChangeEntity.RecordID field instance
		/// </summary>
		public static EntityField2 RecordID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.RecordID);}
		}

		/// <summary>
		/// Creates a new DataChangeEntity.TransactionID field instance
		/// </summary>
		public static EntityField2 TransactionID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.TransactionID);}
		}

		/// <summary>
		/// Creates a new DataChangeEntity.Status field instance
		/// </summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.Status);}
		}

		/// <summary>
		/// Creates a new DataChangeEntity.ModifiedDate field instance
		/// </summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeFieldIndex.ModifiedDate);}
		}

	}
}
