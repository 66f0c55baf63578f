using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Template. </summary>
	public class TemplateRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three one-to-many relations to entities that hold TemplateId come first, then the
			// single many-to-one relation to Object.
			return new List<IEntityRelation>()
			{
				this.ActionEntityUsingTemplateId,
				this.TemplateProfileEntityUsingTemplateId,
				this.TemplateValueEntityUsingTemplateId,
				this.ObjectEntityUsingObjectId
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and ActionEntity over the 1:n relation they have, using the relation between the fields:
		/// Template.ID - Action.TemplateId
		/// </summary>
		public virtual IEntityRelation ActionEntityUsingTemplateId
		{
			get	
			{
				// The flag is true here because Template is the PK side and the start of this
				// one-to-many relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Action", true);
				// Action.TemplateId is the foreign key; RuleRelations joins Action again through
				// RuleId, so an Action can hang under both a Template and a Rule.
				relation.AddEntityFieldPair(TemplateFields.ID, ActionFields.TemplateId);
				
				// The flags are flipped compared with the many-to-one case: the PK side gets true
				// and the FK side gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// Template.ID - TemplateProfile.TemplateId
		/// </summary>
		public virtual IEntityRelation TemplateProfileEntityUsingTemplateId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateProfile", true);
				relation.AddEntityFieldPair(TemplateFields.ID, TemplateProfileFields.TemplateId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateValueEntity over the 1:n relation they have, using the relation between the fields:
		/// Template.ID - TemplateValue.TemplateId
		/// </summary>
		public virtual IEntityRelation TemplateValueEntityUsingTemplateId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateValue", true);
				relation.AddEntityFieldPair(TemplateFields.ID, TemplateValueFields.TemplateId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Template.ObjectId - Object.ID
		/// </summary>
		public virtual IEntityRelation ObjectEntityUsingObjectId
		{
			get	
			{
				// Template is on the FK side here, so it is the many side and Object the one side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, TemplateFields.ObjectId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				// With Template as the FK side, the true flag moves to the FK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
