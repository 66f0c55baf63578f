using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BusinessProcessHistory. </summary>
	public class BusinessProcessHistoryRelations
	{
		/// <summary>CTor</summary>
		public BusinessProcessHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the BusinessProcessHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(){ObjectEntityUsingObject_Id, RuleEntityUsingRuleId, WorkFlowEntityUsingWorkflowId};}

		/// <summary>Returns the 1:n relation for the 'Object' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				// Each history row references one Object; the false flag marks
				// BusinessProcessHistory as the FK side of this many-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// Object.ID comes first as the PK field; Object_Id on the history row is the
				// foreign key.
				toReturn.AddEntityFieldPair(ObjectFields.ID, BusinessProcessHistoryFields.Object_Id);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:n relation for the 'Rule' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RuleEntityUsingRuleId
		{
			get
			{
				// Many history rows may share one Rule through RuleId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Rule", false);
				toReturn.AddEntityFieldPair(RuleFields.ID, BusinessProcessHistoryFields.RuleId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:n relation for the 'WorkFlow' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowEntityUsingWorkflowId
		{
			get
			{
				// Many history rows may share one WorkFlow through WorkflowId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkFlow", false);
				toReturn.AddEntityFieldPair(WorkFlowFields.ID, BusinessProcessHistoryFields.WorkflowId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				// The true flag on the history entity matches its role as the start entity of this
				// relation.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included code

		#endregion
	}
}
