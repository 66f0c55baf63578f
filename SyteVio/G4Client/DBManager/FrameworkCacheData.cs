using System;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// The framework data cached for one profile: the objects, the profile's field permissions and
	/// the virtual functions
	/// </summary>
	[Serializable]
	public class FrameworkCacheData
	{
		public FrameworkCacheData(Guid profileId)
		{
			ProfileId = profileId;
			ObjectList = new EntityCollection<ObjectEntity>();
			FieldProfilePermissions = new EntityCollection<FieldProfilePermissionEntity>();
			VirtualFunctions = new EntityCollection<FunctionEntity>();
		}

		public Guid ProfileId { get; private set; }

		public EntityCollection<ObjectEntity> ObjectList { get; set; }

		public EntityCollection<FieldProfilePermissionEntity> FieldProfilePermissions { get; set; }

		public EntityCollection<FunctionEntity> VirtualFunctions { get; set; }
	}
}
