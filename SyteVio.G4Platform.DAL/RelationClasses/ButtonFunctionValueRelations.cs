namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ButtonFunctionValue. </summary>
	public partial class ButtonFunctionValueRelations
	{
		/// <summary>CTor</summary>
		public ButtonFunctionValueRelations()
		{
		}

		/// <summary>Gets all relations of the ButtonFunctionValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// ButtonFunctionValue has one relation only: the ButtonFunction it belongs to.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ButtonFunctionEntityUsingButtonFunctionId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionValueEntity and ButtonFunctionEntity over the m:1 relation they have, using the relation between the fields: ButtonFunctionValue.ButtonFunctionId - ButtonFunction.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ButtonFunctionEntityUsingButtonFunctionId
		{
			get
			{
				// ManyToOne with false, so ButtonFunctionValue is the start entity and the
				// foreign-key side. Many values can refer to one ButtonFunction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ButtonFunction", false);
				// ButtonFunction.ID is the primary key and ButtonFunctionValue.ButtonFunctionId
				// the foreign key, in that order.
				result.AddEntityFieldPair(HelperClasses.ButtonFunctionFields.ID, HelperClasses.ButtonFunctionValueFields.ButtonFunctionId);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionValueEntity", true);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ButtonFunctionValue has no supertype.
			return null;
		}

		/// <summary>Gets the inheritance relation object with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A fully functional IEntityRelation object if subTypeEntityName lives in the same hierarchy as this entity, otherwise NULL</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name yields null.
			return null;
		}

	}

}
