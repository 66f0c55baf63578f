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
	/// <summary>Implements the relations factory for the entity: FormObjectTab. </summary>
	public class FormObjectTabRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Form appears twice, through RelatedFormId and through FormID, so the two relations
			// have to stay distinct entries with distinct navigator names.
			return new List<IEntityRelation>()
			{
				this.FormTabFieldEntityUsingFormObjectTabID,
				this.FieldEntityUsingRelatedFieldId,
				this.FormEntityUsingRelatedFormId,
				this.FormEntityUsingFormID,
				this.ObjectEntityUsingRelatedObject_ID
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormTabFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// FormObjectTab.ID - FormTabField.FormObjectTabID
		/// </summary>
		public virtual IEntityRelation FormTabFieldEntityUsingFormObjectTabID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormTabField", true);
				relation.AddEntityFieldPair(FormObjectTabFields.ID, FormTabFieldFields.FormObjectTabID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedFieldId - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FormObjectTabFields.RelatedFieldId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedFormId - Form.ID
		/// </summary>
		public virtual IEntityRelation FormEntityUsingRelatedFormId
		{
			get	
			{
				// The navigator is named "Form_" so it does not clash with "Form" used for the
				// FormID relation below, even though both relations join FormFields.ID.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form_", false);
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.RelatedFormId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.FormID - Form.ID
		/// </summary>
		public virtual IEntityRelation FormEntityUsingFormID
		{
			get	
			{
				// This relation owns the plain "Form" navigator name and joins through
				// FormObjectTab.FormID.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// Same PK field as the RelatedFormId relation; only the FK field tells the two
				// apart.
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.FormID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedObject_ID - Object.ID
		/// </summary>
		public virtual IEntityRelation ObjectEntityUsingRelatedObject_ID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// The FK field name RelatedObject_ID keeps its underscore as it stands.
				relation.AddEntityFieldPair(ObjectFields.ID, FormObjectTabFields.RelatedObject_ID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every name passed in.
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
