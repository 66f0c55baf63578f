///////////////////////////////////////////////////////////////////////////////
//
// This is generated Code. 
//
// Don't make changes to this class manually. Doing so could lead to unexpected 
// behavior. Also, when a new version of the code is provided, your code may 
// be overwritten by the code generator.
//
///////////////////////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldTriggerFunction. </summary>
	public class FieldTriggerFunctionRelations
	{
		/// <summary>Default constructor.</summary>
		public FieldTriggerFunctionRelations()
		{
		}

		/// <summary>Gets all relations of the FieldTriggerFunctionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				// The order of this list follows the order in which the relation properties are
				// declared; each entry is a new instance, so calling this method repeatedly never
				// returns shared objects.
				this.ButtonEntityUsingTriggerFunctionID,
				this.FieldEntityUsingFieldID
			};
		}

	
		/// <summary>Returns a new IEntityRelation object, between FieldTriggerFunctionEntity and ButtonEntity over the m:1 relation they have, using the relation between the fields:
		/// FieldTriggerFunction.TriggerFunctionID - Button.ID
		/// </summary>
		public virtual IEntityRelation ButtonEntityUsingTriggerFunctionID
		{
			get
			{
				// Every read builds a fresh relation object, so callers may add aliases or join
				// hints to the result without affecting other callers or later reads.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TriggerFunction", false);
				// Argument order is primary key side first (Button.ID), then foreign key side
				// (FieldTriggerFunction.TriggerFunctionID); swapping them would reverse the join
				// direction the ORM builds.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ButtonFields.ID, SyteVio.G4Client.DAL.HelperClasses.FieldTriggerFunctionFields.TriggerFunctionID);
				// The flag passed with the entity name differs by side: false for the primary key
				// entity, true for this foreign key entity. Keep the pair unchanged when editing
				// either line.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTriggerFunctionEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between FieldTriggerFunctionEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FieldTriggerFunction.FieldID - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// The name "Field" is the mapped field name on FieldTriggerFunctionEntity through
				// which this related FieldEntity is reached.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// Field.ID is the primary key side and FieldTriggerFunction.FieldID the foreign
				// key side, matching the m:1 direction declared above.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.FieldTriggerFunctionFields.FieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTriggerFunctionEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the IEntityRelation implementation which represents the PredicateExpression stored in this relation factory with the name
		/// 'subTypeEntityName'. This implementation represents a 1:1 relation in the hierarchy between the source 
		/// and the target entity with which this relation factory is based on, defined in a LLBLGen Pro project. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity, which is targeted by the relation. </param>
		/// <returns>the set IPredicateExpression as a IEntityRelation implementation or null if no PredicateExpression was set under the name specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity is given no subtype relations here, whatever name is
			// passed.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation implementation which represents the relation between this entity and it's supertype entity. 
		/// The relation is a 1:1 relation and the returned instance represents the relation. This method is not called if the entity
		/// doesn't have a supertype. </summary>
		/// <returns>The requested IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no supertype relation is defined for this entity.
			return null;
		}
	}
}
