using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValue. </summary>
	public  class TemplateValueRelations
	{
		/// <summary>Gets all related EntityRelation objects all as a single collection</summary>
		/// <returns>A collection with the relations this class has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the declared properties: the 1:n tag relation, then the two
			// m:1 relations.
			List<IEntityRelation> relations = new List<IEntityRelation> {
				this.TemplateValueTagEntityUsingTemplateValueId,
				this.FieldEntityUsingFieldId,
				this.TemplateEntityUsingTemplateId			};
			return relations;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and TemplateValueTagEntity over the 1:n relation they have, using the relation between the fields: TemplateValue.ID - TemplateValueTag.TemplateValueId</summary>
		public virtual IEntityRelation TemplateValueTagEntityUsingTemplateValueId
		{
			get	
			{
				// The true flag marks this side as the primary-key side of the one-to-many
				// relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "TemplateValueTag", true);
				// Pairs run PK field first, then FK field: TemplateValue.ID to
				// TemplateValueTag.TemplateValueId.
				relation.AddEntityFieldPair(TemplateValueFields.ID, TemplateValueTagFields.TemplateValueId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: TemplateValue.FieldId - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldId
		{
			get	
			{
				// For the m:1 relations the flag is false, as TemplateValue holds the FK and the
				// related entity holds the PK.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// The PK side is Field.ID, so the pair is listed from the related entity's ID to
				// this entity's FieldId.
				relation.AddEntityFieldPair(FieldFields.ID, TemplateValueFields.FieldId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields: TemplateValue.TemplateId - Template.ID</summary>
		public virtual IEntityRelation TemplateEntityUsingTemplateId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Template", false);
				// Same order as FieldEntityUsingFieldId: Template.ID is the PK side,
				// TemplateValue.TemplateId the FK side.
				relation.AddEntityFieldPair(TemplateFields.ID, TemplateValueFields.TemplateId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				return relation;
			}
		}
		

		#endregion
		
		/// <summary>CTor</summary>
		public TemplateValueRelations()
		{
		}

		#region Custom Relation code

		/// <summary>Gets the inheritance relation for which this entity is the parent entity with the subtype passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// IEntityRelation instance if subTypeEntityName is the name of a subtype entity of this entity and the subtype is
		/// directly related to this entity in an inheritance structure, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// TemplateValue has no subtypes here, so any name yields null.
			return null;
		}

		/// <summary>Gets the IEntityRelation instance which connects this entity to its supertype. </summary>
		/// <returns>supertype relation or null if it doesn't exist</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}

		#endregion
	}
}
