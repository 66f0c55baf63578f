using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DeletedRecurReminderEntity
	/// </summary>
	public class DeletedRecurReminderFields
	{
		/// <summary>
		/// Creates a new DeletedRecurReminderEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// Holds occurrence records keyed by RecurrenceId and OccurrenceSequence; the pair, not
			// ID alone, picks one occurrence of a series.
			get { return (EntityField2)EntityFieldFactory.Create(DeletedRecurReminderFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new DeletedRecurReminderEntity.OccurrenceSequence field instance
		/// </summary>
		public static EntityField2 OccurrenceSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeletedRecurReminderFieldIndex.OccurrenceSequence);}
		}

		/// <summary>
		/// Creates a new DeletedRecurReminderEntity.RecurrenceId field instance
		/// </summary>
		public static EntityField2 RecurrenceId
		{
			// The spelling is RecurrenceId, not RecurrenceID; the name must match the FieldIndex
			// member exactly or the code will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(DeletedRecurReminderFieldIndex.RecurrenceId);}
		}

	}
}
