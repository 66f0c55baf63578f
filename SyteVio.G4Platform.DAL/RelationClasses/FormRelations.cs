using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Form. 
	/// </summary>
	public class FormRelations
	{
		/// <summary>CTor</summary>
		public FormRelations()
		{
		}

		/// <summary>Gets all relations of the FormEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Form has two separate 1:n relations to FormObjectTab, and both appear in this list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(this.FormButtonEntityUsingFormId);
			// This relation is joined on RelatedFormId, while the next entry is joined on FormID.
			toReturn.Add(this.FormObjectTabEntityUsingRelatedFormId);
			toReturn.Add(this.FormObjectTabEntityUsingFormID);
			toReturn.Add(this.ProfileFormEntityUsingFormID);
			toReturn.Add(this.SectionEntityUsingFormID);
			toReturn.Add(this.ObjectEntityUsingObject_ID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormButtonEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.Id - FormButton.FormId
		/// </summary>
		public virtual IEntityRelation FormButtonEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormButton", true);
				relation.AddEntityFieldPair(FormFields.ID, FormButtonFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.Id - FormObjectTab.RelatedFormId
		/// </summary>
		public virtual IEntityRelation FormObjectTabEntityUsingRelatedFormId
		{
			get
			{
				// The name "RelatedFormObjectTab" keeps this relation apart from "FormObjectTab"
				// below; giving both the same name would make them collide on the Form side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RelatedFormObjectTab", true);
				// Only the foreign key column distinguishes this relation from
				// FormObjectTabEntityUsingFormID.
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.RelatedFormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - FormObjectTab.FormID
		/// </summary>
		public virtual IEntityRelation FormObjectTabEntityUsingFormID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormObjectTab", true);
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.FormID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormEntity and ProfileFormEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - ProfileForm.FormID
		/// </summary>
		public virtual IEntityRelation ProfileFormEntityUsingFormID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProfileForm", true);
				relation.AddEntityFieldPair(FormFields.ID, ProfileFormFields.FormID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormEntity and SectionEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - Section.FormID
		/// </summary>
		public virtual IEntityRelation SectionEntityUsingFormID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Section", true);
				relation.AddEntityFieldPair(FormFields.ID, SectionFields.FormID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Form.Object_ID - Object.ID
		/// </summary>
		public virtual IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				// The false flag marks Form as the foreign key side of this m:1 relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Object", false);
				// The Form foreign key column is named Object_ID, with an underscore, and the
				// property name keeps that underscore to match.
				relation.AddEntityFieldPair(ObjectFields.ID, FormFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);

				return relation;
			}
		}

		/// <summary>This entity has no subtypes; always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>This entity has no supertype; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
			
		#region Included Code

		#endregion
	}
}
