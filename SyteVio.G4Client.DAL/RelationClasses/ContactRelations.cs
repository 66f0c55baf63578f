///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Contact. </summary>
	public class ContactRelations
	{
		/// <summary>CTor</summary>
		public ContactRelations()
		{
		}

		/// <summary>Gets all relations of the ContactEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two one-to-many relations from Contact and one many-to-one toward Location; order in
			// the list carries no meaning for the joins built from these objects.
			return new List<IEntityRelation>()
			{
				this.ContactCategoryEntityUsingContactID,
				this.OpportunityEntityUsingContactId,
				this.LocationEntityUsingLocationId
			};
		}

		/// <summary>Returns a new IEntityRelation object, between ContactEntity and ContactCategoryEntity over the 1:n relation they have, using the relation between the fields: Contact.ID - ContactCategory.ContactID</summary>
		public virtual IEntityRelation ContactCategoryEntityUsingContactID
		{
			get
			{
				// Contact owns the primary key, so each contact may have many category rows, all
				// keyed by ContactCategory.ContactID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ContactCategory", true);
				// The key field is named ID on Contact but ContactID on ContactCategory, so both
				// names must be kept exactly as mapped.
				relation.AddEntityFieldPair<EntityField2>(ContactFields.ID, ContactCategoryFields.ContactID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ContactEntity and OpportunityEntity over the 1:n relation they have, using the relation between the fields: Contact.ID - Opportunity.ContactId</summary>
		public virtual IEntityRelation OpportunityEntityUsingContactId
		{
			get
			{
				// Opportunity spells its foreign key ContactId with a lowercase d, unlike
				// ContactCategory.ContactID, and the field constant must match that spelling.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Opportunity", true);
				// Joining on this relation returns one row per opportunity, so a contact with
				// several opportunities appears several times.
				relation.AddEntityFieldPair<EntityField2>(ContactFields.ID, OpportunityFields.ContactId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpportunityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ContactEntity and LocationEntity over the m:1 relation they have, using the relation between the fields: Contact.LocationId - Location.ID</summary>
		public virtual IEntityRelation LocationEntityUsingLocationId
		{
			get
			{
				// Contact is the foreign key side here, so the direction flag is false even though
				// both other Contact relations pass true.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Location", false);
				// Contact.LocationId refers to Location.ID; many contacts can share one location.
				relation.AddEntityFieldPair<EntityField2>(LocationFields.ID, ContactFields.LocationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactEntity", true);
				return relation;
			}
		}


		#region Custom relation code

		/// <summary> will return the subtype relation for the particular subtype entity name passed in or null if not found</summary> 
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Contact has no mapped subtypes, so the name passed in is never used.
			return null;
		}	
		
		
		/// <summary> will return the Supertype relation for 'this' entity or null if it doesn't have one.</summary> 
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}
}
