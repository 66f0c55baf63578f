using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkFlowHistory. </summary>
	public class WorkFlowHistoryRelations
	{
		/// <summary>CTor</summary>
		public WorkFlowHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the WorkFlowHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkFlowEntityUsingWorkFlowId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowHistoryEntity and WorkFlowEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkFlow.ID - WorkFlowHistory.WorkFlowId
		/// </summary>
		public virtual IEntityRelation WorkFlowEntityUsingWorkFlowId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkFlow", false);
				relation.AddEntityFieldPair(WorkFlowFields.ID, WorkFlowHistoryFields.WorkFlowId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
