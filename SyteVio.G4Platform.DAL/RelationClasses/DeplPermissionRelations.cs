using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DeplPermission. </summary>
	public class DeplPermissionRelations
	{
		/// <summary>CTor</summary>
		public DeplPermissionRelations()
		{
		}

		/// <summary>Gets all relations of the DeplPermissionEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// DeplPermission has only one relation, so the list always holds exactly one item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DeploymentEntityUsingDeploymentId);
	
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between DeplPermissionEntity and DeploymentEntity over the m:1 relation they have, using the relation between the fields: DeplPermission.DeploymentId - Deployment.Id</summary>
		public virtual IEntityRelation DeploymentEntityUsingDeploymentId
		{
			get
			{
				// Many DeplPermission rows can point at one Deployment, and the navigator is named
				// "Deployment".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Deployment", false);
				// The order is PK then FK, so Deployment.ID is matched against
				// DeplPermission.DeploymentId.
				relation.AddEntityFieldPair(DeploymentFields.ID, DeplPermissionFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeplPermissionEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to use for traversing relations to a subtype (in an inheritance hierarchy).</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The IEntityRelation which represents the relation to the sub type, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			
			// DeplPermission takes part in no inheritance hierarchy, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to use for traversing a relation to a supertype (in an inheritance hierarchy).</summary>
		/// <returns>IEntityRelation instance which represents the relation to the super type, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// DeplPermission has no supertype, so this always returns null.
			return null;
		}
	}
}
