namespace SyteVio.G4Platform.DAL.RelationClasses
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
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so adding to it never changes the relations this
			// class defines.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ActionEntityUsingActionID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ActionFunctionValueEntity and ActionEntity over the m:1 relation they have, using the relation between the fields:
		/// ActionFunctionValue.ActionID - Action.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingActionID
		{
			get
			{
				// Each get builds a fresh relation object, so callers may change the one they
				// receive without affecting other callers. The false argument marks this relation
				// as not hidden on the Action side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Action", false);
				// The first field is the primary-key side (Action.ID) and the second the
				// foreign-key side. Swapping them would reverse the join direction.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ActionFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFunctionValueFields.ActionID);
				// The inheritance info is attached so joins against an entity in a hierarchy pick
				// up its type filter. The false flag here and true on the next line tell the
				// provider which side of the relation each entity is on.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionFunctionValueEntity", true);	
				return relation;
			}
		}

#region Included Code

#endregion

#region Constructor Get SubType or SuperType relations

		/// <summary>
		/// Returns null, as this entity doesn't have subtype-entities in an inheritance hierarchy.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name yields null because ActionFunctionValue has no subtypes.
			return null;
		}
		
		/// <summary>
		/// Returns null, as this entity doesn't have a supertype-entity.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
}
