using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RecycleBinEntity</summary>
	public class RecycleBinFields
	{
		/// <summary>Creates a new RecycleBinFields.AuditId field instance</summary>
		public static EntityField2 AuditId
		{
			// This class exposes only AuditId and RowVersion, so queries on this entity can filter
			// or sort only on these two fields through this class.
			get	{ return (EntityField2)EntityFieldFactory.Create(RecycleBinFieldIndex.AuditId);}
		}
		/// <summary>Creates a new RecycleBinFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RecycleBinFieldIndex.RowVersion);}
		}
	}
}
