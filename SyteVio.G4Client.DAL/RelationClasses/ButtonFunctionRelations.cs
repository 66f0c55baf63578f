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
	/// <summary>Implements the relations factory for the entity: ButtonFunction. </summary>
	public class ButtonFunctionRelations
	{
		/// <summary>CTor</summary>
		public ButtonFunctionRelations()
		{
		}

		/// <summary>Gets all relations of the ButtonFunctionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list these don't exist.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one-to-many link to values comes first, then the two many-to-one links to button
			// and function.
			return new List<IEntityRelation>() { ButtonFunctionValueEntityUsingButtonFunctionId, ButtonEntityUsingCustomButtonId, FunctionEntityUsingFunctionId};
		}

		
		/// <summary>Returns the relation object to the entity through the relation OneToMany. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>OneToMany relation with entity ButtonFunctionValueEntity</returns>
		public virtual IEntityRelation ButtonFunctionValueEntityUsingButtonFunctionId
		{
			get
			{
				// True marks ButtonFunction as the primary key side here, the reverse of the two
				// many-to-one relations below; one button function owns many values.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ButtonFunctionValue", true);
				// Join condition is ButtonFunction.ID = ButtonFunctionValue.ButtonFunctionId, with
				// this entity's key listed first.
				relation.AddEntityFieldPair(ButtonFunctionFields.ID, ButtonFunctionValueFields.ButtonFunctionId);
				// The flags are swapped compared with the many-to-one getters: the primary key
				// side is true, the foreign key side false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionValueEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with ButtonEntity</returns>
		public virtual IEntityRelation ButtonEntityUsingCustomButtonId
		{
			get
			{
				// The navigator is named "Button" while the foreign key column is CustomButtonId,
				// so the names on the two sides do not match.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Button", false);
				// Join condition is Button.ID = ButtonFunction.CustomButtonId.
				relation.AddEntityFieldPair(ButtonFields.ID, ButtonFunctionFields.CustomButtonId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with FunctionEntity</returns>
		public virtual IEntityRelation FunctionEntityUsingFunctionId
		{
			get
			{
				// Same pattern as the button link, reaching the function this button function
				// runs.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				// Join condition is Function.ID = ButtonFunction.FunctionId.
				relation.AddEntityFieldPair(FunctionFields.ID, ButtonFunctionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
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
