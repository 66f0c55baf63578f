using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReminderEntity</summary>
	public class ReminderFields
	{
		/// <summary>Creates a new ReminderFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from ReminderFieldIndex.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.ID);}
		}
		/// <summary>Creates a new ReminderFields.ObjectId field instance</summary>
		public static EntityField2 ObjectId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.ObjectId);}
		}
		/// <summary>Creates a new ReminderFields.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.RecordId);}
		}
		/// <summary>Creates a new ReminderFields.ReminderTypeId field instance</summary>
		public static EntityField2 ReminderTypeId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.ReminderTypeId);}
		}
		/// <summary>Creates a new ReminderFields.SnoozedRemindMinutesBefore field instance</summary>
		public static EntityField2 SnoozedRemindMinutesBefore
		{
			// SnoozedRemindMinutesBefore and SnoozedRemindDate are both fields, alongside the flag
			// IsSnoozedRemindTimeRelative. Queries filter on each one on its own terms.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.SnoozedRemindMinutesBefore);}
		}
		/// <summary>Creates a new ReminderFields.SnoozedRemindDate field instance</summary>
		public static EntityField2 SnoozedRemindDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.SnoozedRemindDate);}
		}
		/// <summary>Creates a new ReminderFields.IsSnoozedRemindTimeRelative field instance</summary>
		public static EntityField2 IsSnoozedRemindTimeRelative
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.IsSnoozedRemindTimeRelative);}
		}
		/// <summary>Creates a new ReminderFields.IsSnoozed field instance</summary>
		public static EntityField2 IsSnoozed
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.IsSnoozed);}
		}
		/// <summary>Creates a new ReminderFields.IsRelative field instance</summary>
		public static EntityField2 IsRelative
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.IsRelative);}
		}
		/// <summary>Creates a new ReminderFields.UserId field instance</summary>
		public static EntityField2 UserId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReminderFieldIndex.UserId);}
		}
	}
}
