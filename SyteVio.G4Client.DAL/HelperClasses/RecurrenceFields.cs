using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RecurrenceEntity</summary>
	public class RecurrenceFields
	{
		/// <summary>Creates a new RecurrenceFields.Id field instance</summary>
		public static EntityField2 Id
		{
			// Every getter here calls the factory again, so each read returns a separate field
			// object. Setting an alias, expression or aggregate on one instance leaves later reads
			// of the same property unaffected. Keep a local copy when one configured field must be
			// reused within a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.Id);}
		}
		/// <summary>Creates a new RecurrenceFields.PatternTypeId field instance</summary>
		public static EntityField2 PatternTypeId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.PatternTypeId);}
		}
		/// <summary>Creates a new RecurrenceFields.Name field instance</summary>
		public static EntityField2 Name
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.Name);}
		}
		/// <summary>Creates a new RecurrenceFields.StartDate field instance</summary>
		public static EntityField2 StartDate
		{
			// StartDate/EndDate and StartTime/EndTime are separate fields, so a filter on one pair
			// does not constrain the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.StartDate);}
		}
		/// <summary>Creates a new RecurrenceFields.EndDate field instance</summary>
		public static EntityField2 EndDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.EndDate);}
		}
		/// <summary>Creates a new RecurrenceFields.StartTime field instance</summary>
		public static EntityField2 StartTime
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.StartTime);}
		}
		/// <summary>Creates a new RecurrenceFields.EndTime field instance</summary>
		public static EntityField2 EndTime
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.EndTime);}
		}
		/// <summary>Creates a new RecurrenceFields.Duration field instance</summary>
		public static EntityField2 Duration
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.Duration);}
		}
		/// <summary>Creates a new RecurrenceFields.Properties field instance</summary>
		public static EntityField2 Properties
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.Properties);}
		}
		/// <summary>Creates a new RecurrenceFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new RecurrenceFields.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new RecurrenceFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new RecurrenceFields.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new RecurrenceFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion appears here alongside the audit date and user stamps, like the other
			// field classes in this namespace.
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new RecurrenceFields.Object_ID field instance</summary>
		public static EntityField2 Object_ID
		{
			// This member keeps the underscore spelling Object_ID. Callers must use this exact
			// name, unlike ObjectId in ReminderFields.
			get	{ return (EntityField2)EntityFieldFactory.Create(RecurrenceFieldIndex.Object_ID);}
		}
	}
}
