///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Template. </summary>
	public class TemplateRelations
	{
		/// <summary>CTor</summary>
		public TemplateRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ActionEntityUsingTemplateId);
			toReturn.Add(this.TemplateProfileEntityUsingTemplateId);
			toReturn.Add(this.TemplateValueEntityUsingTemplateId);
			toReturn.Add(this.ObjectEntityUsingObjectId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and ActionEntity over the 1:N relation they have, using the relation between the fields: Template.Id - Action.TemplateId</summary>
		public virtual IEntityRelation ActionEntityUsingTemplateId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Action", true);
				relation.AddEntityFieldPair(TemplateFields.ID, ActionFields.TemplateId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateProfileEntity over the 1:N relation they have, using the relation between the fields: Template.Id - TemplateProfile.TemplateId</summary>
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
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateValueEntity over the 1:N relation they have, using the relation between the fields: Template.Id - TemplateValue.TemplateId</summary>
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
		
		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and ObjectEntity over the M:1 relation they have, using the relation between the fields: Object.Id - Template.ObjectId</summary>
		public virtual IEntityRelation ObjectEntityUsingObjectId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, TemplateFields.ObjectId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation containing the relation between the Template and the entity type specified as subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

				
		/// <summary>Returns a new IEntityRelation object relating the current entity to its SuperType, or null if it doesn't have one.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}


	}
}
