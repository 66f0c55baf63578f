using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Action. </summary>
	public class ActionRelations
	{
		/// <summary>CTor</summary>
		public ActionRelations()
		{
		}

		/// <summary>Gets all relations of the ActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order callers see: the two 1:n child relations come first,
			// then the four m:1 relations, in alphabetical order of the related entity.
			return new List<IEntityRelation>()				{ ActionFunctionValueEntityUsingActionID, ActionParameterEntityUsingActionID, FilterEntityUsingFilterId, FunctionEntityUsingFunctionId, RuleEntityUsingRuleId, TemplateEntityUsingTemplateId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and ActionFunctionValueEntity over the 1:n relation they have, using the relation between the fields:
		/// Action.ID - ActionFunctionValue.ActionID
		/// </summary>
		public virtual IEntityRelation ActionFunctionValueEntityUsingActionID
		{
			get
			{
				// ActionFunctionValue rows refer to their action through ActionID, so fetching or
				// joining them goes through Action.ID; the true flag marks Action as the primary
				// key side of this join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ActionFunctionValue", true);
				// The key is listed first even though Action is the "one" side here; the m:1
				// relations below also list the related entity's ID first, which keeps each pair
				// in primary key, foreign key order.
				relation.AddEntityFieldPair(ActionFields.ID, ActionFunctionValueFields.ActionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionFunctionValueEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and ActionParameterEntity over the 1:n relation they have, using the relation between the fields:
		/// Action.ID - ActionParameter.ActionID
		/// </summary>
		public virtual IEntityRelation ActionParameterEntityUsingActionID
		{
			get
			{
				// This relation has the same shape as the ActionFunctionValue relation above, with
				// the same key on Action and a different child table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ActionParameter", true);
				relation.AddEntityFieldPair(ActionFields.ID, ActionParameterFields.ActionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionParameterEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Action.FilterId - Filter.ID
		/// </summary>
		public virtual IEntityRelation FilterEntityUsingFilterId
		{
			get
			{
				// Filter, Function, Rule and Template each get one foreign key column on Action,
				// so an action links to at most one record of each type through these relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				// The foreign key column is spelled FilterId, not FilterID; the field names used
				// here must match the generated ActionFields members exactly.
				relation.AddEntityFieldPair(FilterFields.ID, ActionFields.FilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				// For the m:1 relations the roles swap: Action is on the foreign key side and is
				// passed true, while the related entity is passed false.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields:
		/// Action.FunctionId - Function.ID
		/// </summary>
		public virtual IEntityRelation FunctionEntityUsingFunctionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				relation.AddEntityFieldPair(FunctionFields.ID, ActionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and RuleEntity over the m:1 relation they have, using the relation between the fields:
		/// Action.RuleId - Rule.ID
		/// </summary>
		public virtual IEntityRelation RuleEntityUsingRuleId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Rule", false);
				relation.AddEntityFieldPair(RuleFields.ID, ActionFields.RuleId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// Action.TemplateId - Template.ID
		/// </summary>
		public virtual IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Template", false);
				relation.AddEntityFieldPair(TemplateFields.ID, ActionFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation with a subtype of the entity related to this RelationFactory. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity as seen from this factory, so not this entity itself but the
		/// related entity for which the subtype relation has to be found.</param>
		/// <returns>null, as this entity doesn't have subtypes.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Action has no subtypes, so callers always get null here whatever name they pass,
			// including null or an empty string.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation the supertype of this entity has. </summary>
		/// <returns>null, as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// A null supertype means Action is fetched from its own table alone, with no extra
			// join to a parent entity.
			return null;
		}
	}
}
