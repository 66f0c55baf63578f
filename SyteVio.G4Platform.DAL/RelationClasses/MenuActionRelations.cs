namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MenuAction. </summary>
	public class MenuActionRelations
	{
		/// <summary>CTor</summary>
		public MenuActionRelations()
		{
		}

		/// <summary>Gets all relations of the MenuActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// MenuAction holds two m:1 links: one to a Function and one to the Menu that contains
			// the action.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FunctionEntityUsingFunctionID);
			toReturn.Add(this.MenuEntityUsingMenuID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MenuActionEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields: MenuAction.FunctionID - Function.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FunctionEntityUsingFunctionID
		{
			get
			{
				// MenuAction is the start entity and the foreign-key side. "Function" is the
				// member on MenuAction that holds the referenced Function.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				// Function.ID is the primary key and MenuAction.FunctionID the foreign key, listed
				// in that order.
				result.AddEntityFieldPair(HelperClasses.FunctionFields.ID, HelperClasses.MenuActionFields.FunctionID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", true);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MenuActionEntity and MenuEntity over the m:1 relation they have, using the relation between the fields: MenuAction.MenuID - Menu.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuEntityUsingMenuID
		{
			get
			{
				// This is the inverse of MenuRelations.MenuActionEntityUsingMenuID, with the same
				// Menu.ID to MenuAction.MenuID pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Menu", false);
				result.AddEntityFieldPair(HelperClasses.MenuFields.ID, HelperClasses.MenuActionFields.MenuID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", true);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// MenuAction has no supertype.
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
