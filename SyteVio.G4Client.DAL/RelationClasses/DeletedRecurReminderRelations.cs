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
	/// <summary>Implements the relations factory for the entity: DeletedRecurReminder. </summary>
	public class DeletedRecurReminderRelations
	{
		/// <summary>CTor</summary>
		public DeletedRecurReminderRelations()
		{
		}

		/// <summary>Gets all relations of the DeletedRecurReminderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list these don't exist.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation exists, so this list always has exactly one entry.
			return new List<IEntityRelation>() { RecurrenceEntityUsingRecurrenceId};
		}

		/// <summary>Returns the relation object to the entity through the relation ManyToOne. Should be used for relationships pointing to custom Types as PK side.</summary>
		/// <returns>ManyToOne relation with RecurrenceEntity</returns>
		public virtual IEntityRelation RecurrenceEntityUsingRecurrenceId
		{
			get
			{
				// Many deleted reminders can point at one recurrence; false here means this entity
				// is not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Recurrence", false);
				// The key field on Recurrence is spelled Id, unlike the ID used by the other
				// entities, so the join is Recurrence.Id = DeletedRecurReminder.RecurrenceId.
				relation.AddEntityFieldPair(RecurrenceFields.Id, DeletedRecurReminderFields.RecurrenceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RecurrenceEntity", false);
				// True marks DeletedRecurReminder as the foreign key side, pairing with the false
				// given to RecurrenceEntity above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeletedRecurReminderEntity", true);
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
