using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DeploymentAddInEntity
	/// </summary>
	public class DeploymentAddInFields
	{
		/// <summary>
		/// Creates a new DeploymentAddInEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// Link rows between AddInID and DeploymentID; each read returns a new field, so a
			// prefetch or join built from these never shares instances.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentAddInFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new DeploymentAddInEntity.AddInID field instance
		/// </summary>
		public static EntityField2 AddInID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentAddInFieldIndex.AddInID);}
		}

		/// <summary>
		/// Creates a new DeploymentAddInEntity.DeploymentID field instance
		/// </summary>
		public static EntityField2 DeploymentID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentAddInFieldIndex.DeploymentID);}
		}

	}
}
