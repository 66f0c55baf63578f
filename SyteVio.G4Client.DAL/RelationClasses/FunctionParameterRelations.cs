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
	/// <summary>Implements the relations factory for the entity: FunctionParameter. </summary>
	public class FunctionParameterRelations
	{
		/// <summary>CTor</summary>
		public FunctionParameterRelations()
		{
		}

		/// <summary>Gets all relations of the FunctionParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list these don't exist.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order follows the properties below; each getter builds a fresh relation object, so
			// the list holds new instances on every call and callers may alter them without
			// affecting later calls.
			return new List<IEntityRelation>() { FieldTypeEntityUsingFieldTypeId, FunctionEntityUsingFunctionId};
		}

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with FieldTypeEntity</returns>
		public virtual IEntityRelation FieldTypeEntityUsingFieldTypeId
		{
			get
			{
				// The third argument is false because this side holds the foreign key; "FieldType"
				// is the name the related entity is reached by from a FunctionParameter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldType", false);
				// Pairs the primary key field first and the foreign key field second, so the join
				// reads FieldType.ID = FunctionParameter.FieldTypeId.
				relation.AddEntityFieldPair(FieldTypeFields.ID, FunctionParameterFields.FieldTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTypeEntity", false);
				// The true flag marks this entity as the foreign key side, matching the false
				// passed for the primary key side just above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with FunctionEntity</returns>
		public virtual IEntityRelation FunctionEntityUsingFunctionId
		{
			get
			{
				// Same many-to-one shape as the field type link; "Function" is the navigator name
				// for reaching the owning function.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				// Join condition is Function.ID = FunctionParameter.FunctionId.
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionParameterFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", true);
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
