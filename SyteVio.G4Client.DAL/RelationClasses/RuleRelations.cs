using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Rule. </summary>
	public class RuleRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two outward one-to-many relations (Action, BusinessProcessHistory) come before two
			// inward many-to-one relations (Filter, WorkFlow).
			return new List<IEntityRelation>()
			{
				this.ActionEntityUsingRuleId,
				this.BusinessProcessHistoryEntityUsingRuleId,
				this.FilterEntityUsingFilterId,
				this.WorkFlowEntityUsingWorkFlowID
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between RuleEntity and ActionEntity over the 1:n relation they have, using the relation between the fields:
		/// Rule.ID - Action.RuleId
		/// </summary>
		public virtual IEntityRelation ActionEntityUsingRuleId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Action", true);
				relation.AddEntityFieldPair(RuleFields.ID, ActionFields.RuleId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RuleEntity and BusinessProcessHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Rule.ID - BusinessProcessHistory.RuleId
		/// </summary>
		public virtual IEntityRelation BusinessProcessHistoryEntityUsingRuleId
		{
			get	
			{
				// Joins history rows to a Rule through BusinessProcessHistory.RuleId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BusinessProcessHistory", true);
				relation.AddEntityFieldPair(RuleFields.ID, BusinessProcessHistoryFields.RuleId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RuleEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Rule.FilterId - Filter.ID
		/// </summary>
		public virtual IEntityRelation FilterEntityUsingFilterId
		{
			get	
			{
				// Rule holds FilterId, so many rules can share one Filter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				relation.AddEntityFieldPair(FilterFields.ID, RuleFields.FilterId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RuleEntity and WorkFlowEntity over the m:1 relation they have, using the relation between the fields:
		/// Rule.WorkFlowID - WorkFlow.ID
		/// </summary>
		public virtual IEntityRelation WorkFlowEntityUsingWorkFlowID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkFlow", false);
				// The field name "WorkFlowID" keeps its uppercase ID spelling, unlike "FilterId"
				// above, and must match exactly.
				relation.AddEntityFieldPair(WorkFlowFields.ID, RuleFields.WorkFlowID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since no subtype is mapped.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
