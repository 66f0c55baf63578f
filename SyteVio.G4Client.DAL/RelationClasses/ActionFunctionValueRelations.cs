namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionFunctionValue. </summary>
	public class ActionFunctionValueRelations
	{
		/// <summary>CTor</summary>
		public ActionFunctionValueRelations()
		{
		}
		
		/// <summary>Gets all relations of the ActionFunctionValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The only relation is the m:1 link to Action, and it is built new on each call.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ActionEntityUsingActionID};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ActionFunctionValueEntity and ActionEntity over the m:1 relation they have, using the relation between the fields: Action.ID - ActionFunctionValue.ActionID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingActionID  
		{
			get
			{
				// The false flag marks that ActionFunctionValue, the start entity, holds the FK
				// ActionID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Action", false);
				// Action.ID is the PK field and is listed first; ActionFunctionValue.ActionID is
				// the FK.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ActionFields.ID, SyteVio.G4Client.DAL.HelperClasses.ActionFunctionValueFields.ActionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionFunctionValueEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for the type of hierarchy used for the entity ActionFunctionValue. If the entity doesn't have an inheritance relation, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// ActionFunctionValue has no hierarchy, so null is returned for every name.
			return null;
		}

		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>null, if this entity doesn't have a super type, otherwise the relation to the supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
