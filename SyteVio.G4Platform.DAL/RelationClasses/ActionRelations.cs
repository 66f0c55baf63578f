namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Action. </summary>
	public class ActionRelations
	{
		/// <summary>CTor</summary> 
		public ActionRelations()
		{
		}

		/// <summary>Gets all relations of the ActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so nothing is shared
			// between callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only ActionFunctionValue is one-to-many, with Action as the primary key side. The
			// four entries after it are many-to-one, where Action holds the foreign keys.
			toReturn.Add(this.ActionFunctionValueEntityUsingActionID);
			toReturn.Add(this.FilterEntityUsingFilterId);
			toReturn.Add(this.FunctionEntityUsingFunctionId);
			toReturn.Add(this.RuleEntityUsingRuleId);
			toReturn.Add(this.TemplateEntityUsingTemplateId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and ActionFunctionValueEntity over the 1:n relation they have, using the relation between the fields:
		/// Action.ID - ActionFunctionValue.ActionID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionFunctionValueEntityUsingActionID
		{
			get
			{
				// true marks Action as the primary key side. Its ID is referenced by
				// ActionFunctionValue.ActionID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ActionFunctionValue", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ActionFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFunctionValueFields.ActionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionFunctionValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Filter.ID - Action.FilterId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingFilterId
		{
			get
			{
				// false because Action holds the foreign key FilterId. The Filter key field still
				// comes first in the pair below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.FilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				// Action is the start entity, so its inheritance lookup passes true even on the
				// foreign key side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields:
		/// Function.ID - Action.FunctionId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FunctionEntityUsingFunctionId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FunctionFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and RuleEntity over the m:1 relation they have, using the relation between the fields:
		/// Rule.ID - Action.RuleId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RuleEntityUsingRuleId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Rule", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.RuleFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.RuleId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// Template.ID - Action.TemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Template", false);
				// Template is keyed by ID, while Object's link to Template uses Template.ObjectId.
				// These are two separate columns.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.TemplateFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for this entity and the subtype specified in the <paramref name="subTypeEntityName"/>.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null, as this entity has no subtypes.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Action has no subtypes, so this always returns null whatever name is given.
			return null;
		}
	
		/// <summary>Gets the relation to the supertype of this entity.</summary>
		/// <returns>null, as this entity has no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Action has no supertype, so this always returns null.
			return null;
		}
	}
}
