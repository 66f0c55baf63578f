namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Menu. </summary>
	public class MenuRelations
	{
		/// <summary>CTor</summary>
		public MenuRelations()
		{
		}

		/// <summary>Gets all relations of the MenuEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Menu refers to itself through ParentMenuID, so the list holds both directions of
			// that self-reference, plus the link to menu actions.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.MenuEntityUsingParentMenuID);
			toReturn.Add(this.MenuActionEntityUsingMenuID);
			toReturn.Add(this.MenuEntityUsingIDParentMenuID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MenuEntity and MenuEntity over the 1:n relation they have, using the relation between the fields: Menu.ID - Menu.ParentMenuID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuEntityUsingParentMenuID
		{
			get
			{
				// The mapped name "Menu_" (the child menus) is kept distinct from "Menu" (the
				// parent) in MenuEntityUsingIDParentMenuID. Both directions belong to the same
				// entity, so the two members need different names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Menu_", true);
				// Both fields are on Menu. ID is the primary-key side and ParentMenuID the
				// foreign-key side, so each menu row lists the rows whose ParentMenuID equals its
				// ID.
				result.AddEntityFieldPair(HelperClasses.MenuFields.ID, HelperClasses.MenuFields.ParentMenuID);
				// The same entity name gets true on the primary-key side and false on the
				// foreign-key side. Here the two sides differ only by this flag.
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MenuEntity and MenuActionEntity over the 1:n relation they have, using the relation between the fields: Menu.ID - MenuAction.MenuID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuActionEntityUsingMenuID
		{
			get
			{
				// Menu actions link a menu to functions. This is the 1:n side, with Menu.ID as the
				// key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MenuAction", true);
				result.AddEntityFieldPair(HelperClasses.MenuFields.ID, HelperClasses.MenuActionFields.MenuID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MenuEntity and MenuEntity over the m:1 relation they have, using the relation between the fields: Menu.ParentMenuID - Menu.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuEntityUsingIDParentMenuID
		{
			get
			{
				// This is the parent direction: starting from a child menu, ParentMenuID is
				// followed to the parent's ID. The field pair order is the same as in the child
				// direction; only the type, mapped name and start flag change.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Menu", false);
				// The primary-key field comes first, as in MenuEntityUsingParentMenuID. Swapping
				// the order would join the parent's ParentMenuID to the child's ID.
				result.AddEntityFieldPair(HelperClasses.MenuFields.ID, HelperClasses.MenuFields.ParentMenuID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", false);
				// True now sits on the foreign-key side, because the child menu is the start
				// entity of this relation.
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", true);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Menu has no supertype. The parent link is an ordinary relation, not inheritance.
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
