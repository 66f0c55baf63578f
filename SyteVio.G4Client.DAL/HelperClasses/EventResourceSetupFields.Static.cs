using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EventResourceSetupEntity
	/// </summary>
	public class EventResourceSetupFields
	{
		/// <summary>
		/// Creates a new EventResourceSetupEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// PlannerObjectId and ResourceFieldId pair a planner object with a resource field.
			get { return (EntityField2)EntityFieldFactory.Create(EventResourceSetupFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new EventResourceSetupEntity.PlannerObjectId field instance
		/// </summary>
		public static EntityField2 PlannerObjectId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventResourceSetupFieldIndex.PlannerObjectId);}
		}

		/// <summary>
		/// Creates a new EventResourceSetupEntity.ResourceFieldId field instance
		/// </summary>
		public static EntityField2 ResourceFieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventResourceSetupFieldIndex.ResourceFieldId);}
		}

		/// <summary>
		/// Creates a new EventResourceSetupEntity.CreatedDate field instance
		/// </summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventResourceSetupFieldIndex.CreatedDate);}
		}

		/// <summary>
		/// Creates a new EventResourceSetupEntity.RowVersion field instance
		/// </summary>
		public static EntityField2 RowVersion
		{
			// RowVersion can serve as a concurrency predicate on update; reading it here gives a
			// descriptor, not the stored value.
			get { return (EntityField2)EntityFieldFactory.Create(EventResourceSetupFieldIndex.RowVersion);}
		}

	}
}
