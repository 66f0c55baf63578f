using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity FieldAutoNumberEntity
	/// </summary>
	public class FieldAutoNumberFields
	{
		/// <summary>
		/// Creates a new FieldAutoNumberEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// One row per field holds the auto-number counter; FieldId links it to FieldFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new FieldAutoNumberEntity.FieldId field instance
		/// </summary>
		public static EntityField2 FieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.FieldId);}
		}

		/// <summary>
		/// Creates a new FieldAutoNumberEntity.NextSequenceNumber field instance
		/// </summary>
		public static EntityField2 NextSequenceNumber
		{
			// NextSequenceNumber holds the next number to hand out; read and bump it in one
			// transaction, or two writers may get the same number.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.NextSequenceNumber);}
		}

		/// <summary>
		/// Creates a new FieldAutoNumberEntity.ModifiedDate field instance
		/// </summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.ModifiedDate);}
		}

	}
}
