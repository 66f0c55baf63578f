///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BusinessProcess. </summary>
	public class BusinessProcessRelations
	{
		/// <summary>CTor</summary>
		public BusinessProcessRelations()
		{
		}

		/// <summary>Gets all relations of the BusinessProcessEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list these don't exist.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds one outgoing one-to-many link and one many-to-one link, so BusinessProcess is
			// the primary key side of the first and the foreign key side of the second.
			return new List<IEntityRelation>() { WorkFlowEntityUsingBusinessProcessId, FilterEntityUsingGoalFilterId};
		}

		
		/// <summary>Returns the relation object to the entity through the relation OneToMany. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>OneToMany relation with entity WorkFlowEntity</returns>
		public virtual IEntityRelation WorkFlowEntityUsingBusinessProcessId
		{
			get
			{
				// One business process has many workflows; true marks this entity as the primary
				// key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkFlow", true);
				// Join condition is BusinessProcess.ID = WorkFlow.BusinessProcessId.
				relation.AddEntityFieldPair(BusinessProcessFields.ID, WorkFlowFields.BusinessProcessId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with FilterEntity</returns>
		public virtual IEntityRelation FilterEntityUsingGoalFilterId
		{
			get
			{
				// The navigator is named "Filter" while the foreign key column is GoalFilterId;
				// many business processes may share one goal filter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				// Join condition is Filter.ID = BusinessProcess.GoalFilterId.
				relation.AddEntityFieldPair(FilterFields.ID, BusinessProcessFields.GoalFilterId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				// True marks BusinessProcess as the foreign key side for this link.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessEntity", true);
				return relation;
			}
		}
		
		
		/// <summary>Gets the relation (or PredicateExpression for fast query filter info) object required to walk subtypes in the inheritance hierarchy down to the passed in subTypeEntityName. Used by code which supports the GetMulti() family with includes.</summary>
		/// <param name="subTypeEntityName">Name of the pk sided entity to start the walk from.</param>
		/// <returns>A tuple of the relation (or PredicateExpression for a more efficient query) required for navigation, the position of the start of the relations for the hier. to travel and the destination entity type</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub type relations, return null.
			return null;
		}
		
		/// <summary>Gets the relation (or PredicateExpression for fast query filter info) object required to walk to the direct supertype in the inheritance hierarchy. Used by code which supports the GetMulti() family with includes.</summary>
		/// <returns>Relation (or PredicateExpression for a more efficient query) to supertypes in the entity hierarchy, including the supertype itself.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type.
			return null;
		}
	}
}
