///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OfflineDBEntity</summary>
	public class OfflineDBFields
	{
		/// <summary>Creates a new OfflineDBEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field object through the factory, so callers never share one
			// instance.
			get { return (EntityField2)EntityFieldFactory.Create(OfflineDBFieldIndex.ID); }
		}

		/// <summary>Creates a new OfflineDBEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(OfflineDBFieldIndex.UserID); }
		}

		/// <summary>Creates a new OfflineDBEntity.LastSync field instance</summary>
		public static EntityField2 LastSync
		{
			// Sorting on this field orders records only by the stored values; rows with equal
			// values come back in no fixed order.
			get { return (EntityField2)EntityFieldFactory.Create(OfflineDBFieldIndex.LastSync); }
		}
	}
}
