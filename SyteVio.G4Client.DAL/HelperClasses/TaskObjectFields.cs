///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TaskObjectEntity</summary>
	public class TaskObjectFields
	{
		/// <summary>Creates a new TaskObjectEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// TaskObjectFields exposes only three columns. Queries on task reminders can filter or
			// sort by these alone.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(TaskObjectFieldIndex.ID);}
		}

		/// <summary>Creates a new TaskObjectEntity.Object_Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_Id
		{
			// This is spelled Object_Id, while SignupOption spells it Object_ID. Each entity keeps
			// its own exact name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(TaskObjectFieldIndex.Object_Id);}
		}

		/// <summary>Creates a new TaskObjectEntity.IncludeTaskReminder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeTaskReminder
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(TaskObjectFieldIndex.IncludeTaskReminder);}
		}
	}
}
