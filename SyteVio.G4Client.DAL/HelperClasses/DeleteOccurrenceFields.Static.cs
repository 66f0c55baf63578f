using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DeleteOccurrenceEntity
	/// </summary>
	public class DeleteOccurrenceFields
	{
		/// <summary>
		/// Creates a new DeleteOccurrenceEntity.Id field instance
		/// </summary>
		public static EntityField2 Id
		{
			// The key here is Id, unlike ID in the other classes; the two casings are separate
			// members and are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(DeleteOccurrenceFieldIndex.Id);}
		}

		/// <summary>
		/// Creates a new DeleteOccurrenceEntity.RecurrenceId field instance
		/// </summary>
		public static EntityField2 RecurrenceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeleteOccurrenceFieldIndex.RecurrenceId);}
		}

		/// <summary>
		/// Creates a new DeleteOccurrenceEntity.Date field instance
		/// </summary>
		public static EntityField2 Date
		{
			// Date and OccurrenceSequence both appear, so an occurrence can be matched by either
			// one; queries must use the same one the rows were stored with.
			get { return (EntityField2)EntityFieldFactory.Create(DeleteOccurrenceFieldIndex.Date);}
		}

		/// <summary>
		/// Creates a new DeleteOccurrenceEntity.OccurrenceSequence field instance
		/// </summary>
		public static EntityField2 OccurrenceSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeleteOccurrenceFieldIndex.OccurrenceSequence);}
		}

	}
}
