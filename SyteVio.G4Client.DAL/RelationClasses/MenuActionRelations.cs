using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class MenuActionRelations
	/// <summary>
	/// Implements the relations factory for the entity: MenuAction. </summary>
	public class MenuActionRelations
	{
		/// <summary>CTor</summary>
		public MenuActionRelations()
		{
		}

		/// <summary>Gets all relations of the MenuActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations run from MenuAction outward, so MenuAction is the foreign key side in
			// each.
			return new List<IEntityRelation>() { FunctionEntityUsingFunctionID, MenuEntityUsingMenuID };
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between MenuAction and Function using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation FunctionEntityUsingFunctionID
		{
			get
			{
				// False because MenuAction holds FunctionID; one Function can be used by many menu
				// actions.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Function", false);
				// Function.ID is the referenced key and is listed before MenuAction.FunctionID.
				toReturn.AddEntityFieldPair(FunctionFields.ID, MenuActionFields.FunctionID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", true);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between MenuAction and Menu using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation MenuEntityUsingMenuID
		{
			get
			{
				// Many actions belong to one Menu through MenuID.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Menu", false);
				// Primary key first, foreign key second; reversing them would make MenuAction the
				// parent in generated joins.
				toReturn.AddEntityFieldPair(MenuFields.ID, MenuActionFields.MenuID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", true);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MenuAction has no subtypes, so this returns null for any name.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for MenuAction.
			return null;
		}
	}
	#endregion
}
