using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Plugin. </summary>
	public partial class PluginRelations
	{
		/// <summary>CTor</summary>
		public PluginRelations()
		{
		}

		/// <summary>Gets all relations of the PluginEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DeploymentEntityUsingDeploymentId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PluginEntity and DeploymentEntity over the m:1 relation they have, using the relation between the fields:
		/// Deployment.ID - Plugin.DeploymentId</summary>
		public virtual IEntityRelation DeploymentEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Deployment", false);
				relation.AddEntityFieldPair(DeploymentFields.ID, PluginFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PluginEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	internal static class StaticPluginRelations
	{
		internal static readonly IEntityRelation DeploymentEntityUsingDeploymentIdStatic = new PluginRelations().DeploymentEntityUsingDeploymentId;

		/// <summary>CTor</summary>
		static StaticPluginRelations()
		{
		}
	}
}
