///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeplObjectSyncEntity</summary>
	public partial class DeplObjectSyncFields
	{
		/// <summary>Creates a new DeplObjectSyncEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(DeplObjectSyncFieldIndex.Id); }}
		/// <summary>Creates a new DeplObjectSyncEntity.DeploymentId field instance</summary>
		public static EntityField2 DeploymentId { get { return (EntityField2)EntityFieldFactory.Create(DeplObjectSyncFieldIndex.DeploymentId); }}
		/// <summary>Creates a new DeplObjectSyncEntity.ObjectId field instance</summary>
		public static EntityField2 ObjectId { get { return (EntityField2)EntityFieldFactory.Create(DeplObjectSyncFieldIndex.ObjectId); }}
	}
}
