using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkFlow. </summary>
	public class WorkFlowRelations
	{
		/// <summary> CTor</summary>
		public WorkFlowRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Every property getter below returns a new relation object, so this list never shares
			// instances with other callers.
			return new System.Collections.Generic.List<IEntityRelation>() {BusinessProcessHistoryEntityUsingWorkflowId, RuleEntityUsingWorkFlowID, WorkFlowHistoryEntityUsingWorkFlowId, BusinessProcessEntityUsingBusinessProcessId, ObjectEntityUsingObject_Id};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and BusinessProcessHistoryEntity over the 1:n relation they have, using the relation between the fields: WorkFlow.Id - BusinessProcessHistory.WorkflowId</summary>
		public virtual IEntityRelation BusinessProcessHistoryEntityUsingWorkflowId
		{
			get
			{
				// The one-to-many relations start on the WorkFlow side, which is the primary key
				// side; the boolean flags that.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BusinessProcessHistory", true);
				// The field pair is always given as the primary key field first (WorkFlow.ID) and
				// the foreign key field second.
				relation.AddEntityFieldPair(WorkFlowFields.ID, BusinessProcessHistoryFields.WorkflowId);
				// WorkFlow is looked up as the PK side here. In the many-to-one relations below it
				// is the FK side, and the flag passed for it stays true in both cases.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and RuleEntity over the 1:n relation they have, using the relation between the fields: WorkFlow.Id - Rule.WorkFlowID</summary>
		public virtual IEntityRelation RuleEntityUsingWorkFlowID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Rule", true);
				relation.AddEntityFieldPair(WorkFlowFields.ID, RuleFields.WorkFlowID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and WorkFlowHistoryEntity over the 1:n relation they have, using the relation between the fields: WorkFlow.Id - WorkFlowHistory.WorkFlowId</summary>
		public virtual IEntityRelation WorkFlowHistoryEntityUsingWorkFlowId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkFlowHistory", true);
				relation.AddEntityFieldPair(WorkFlowFields.ID, WorkFlowHistoryFields.WorkFlowId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and BusinessProcessEntity over the m:1 relation they have, using the relation between the fields: WorkFlow.BusinessProcessId - BusinessProcess.Id</summary>
		public virtual IEntityRelation BusinessProcessEntityUsingBusinessProcessId
		{
			get
			{
				// For many-to-one the start entity WorkFlow holds the foreign key, hence false.
				// The pair still lists BusinessProcess.ID first because it is the primary key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BusinessProcess", false);
				relation.AddEntityFieldPair(BusinessProcessFields.ID, WorkFlowFields.BusinessProcessId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: WorkFlow.Object_Id - Object.Id</summary>
		public virtual IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				// Object_Id on WorkFlow is the foreign key to Object.Id. Renaming either field
				// requires changing this pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, WorkFlowFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// WorkFlow takes part in no inheritance hierarchy in this factory, so no subtype
			// relation exists.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so callers must handle null.
			return null;
		}
	}
}
