namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ButtonFunctionValue. </summary>
	public class ButtonFunctionValueRelations
	{
		/// <summary>CTor</summary>
		public ButtonFunctionValueRelations()
		{
		}
		
		/// <summary>Gets all relations of the ButtonFunctionValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The only relation is the m:1 link to ButtonFunction, and it is rebuilt on every
			// call.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ButtonFunctionEntityUsingButtonFunctionId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionValueEntity and ButtonFunctionEntity over the m:1 relation they have, using the relation between the fields: ButtonFunction.ID - ButtonFunctionValue.ButtonFunctionId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ButtonFunctionEntityUsingButtonFunctionId  
		{
			get
			{
				// The start entity ButtonFunctionValue holds the FK, so the PK-side flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ButtonFunction", false);
				// ButtonFunction.ID is the PK field and is listed first;
				// ButtonFunctionValue.ButtonFunctionId is the FK.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ButtonFunctionFields.ID, SyteVio.G4Client.DAL.HelperClasses.ButtonFunctionValueFields.ButtonFunctionId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionValueEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for the type of hierarchy used for the entity ButtonFunctionValue. If the entity doesn't have an inheritance relation, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// No inheritance hierarchy exists for ButtonFunctionValue, so null is returned for
			// every name.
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
