using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkFlow. </summary>
	public partial class WorkFlowRelations
	{
		/// <summary>CTor</summary>
		public WorkFlowRelations()
		{
		}

		/// <summary>Gets all relations of the WorkFlowEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RuleEntityUsingWorkFlowID);
			toReturn.Add(this.ObjectEntityUsingObject_Id);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and RuleEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkFlow.ID - Rule.WorkFlowID</summary>
		public virtual IEntityRelation RuleEntityUsingWorkFlowID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Rule", true);
				relation.AddEntityFieldPair(WorkFlowFields.ID, RuleFields.WorkFlowID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Object.ID - WorkFlow.Object_Id</summary>
		public virtual IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, WorkFlowFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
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
	internal static class StaticWorkFlowRelations
	{
		internal static readonly IEntityRelation RuleEntityUsingWorkFlowIDStatic = new WorkFlowRelations().RuleEntityUsingWorkFlowID;
		internal static readonly IEntityRelation ObjectEntityUsingObject_IdStatic = new WorkFlowRelations().ObjectEntityUsingObject_Id;

		/// <summary>CTor</summary>
		static StaticWorkFlowRelations()
		{
		}
	}
}
