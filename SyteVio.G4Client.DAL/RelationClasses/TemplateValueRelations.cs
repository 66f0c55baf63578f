using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValue. </summary>
	public class TemplateValueRelations
	{
		/// <summary> CTor</summary>
		public TemplateValueRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This list mixes one-to-many (tags) and many-to-one (Field, Template) relations, and
			// each relation carries its own direction.
			return new System.Collections.Generic.List<IEntityRelation>() {TemplateValueTagEntityUsingTemplateValueId, FieldEntityUsingFieldId, TemplateEntityUsingTemplateId};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and TemplateValueTagEntity over the 1:n relation they have, using the relation between the fields: TemplateValue.Id - TemplateValueTag.TemplateValueId</summary>
		public virtual IEntityRelation TemplateValueTagEntityUsingTemplateValueId
		{
			get
			{
				// TemplateValue is the primary key side here, so true is passed. Tags reference it
				// through TemplateValueId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "TemplateValueTag", true);
				// The primary key field comes first and the foreign key field second, which
				// matches the order used in the many-to-one relations below.
				relation.AddEntityFieldPair(TemplateValueFields.ID, TemplateValueTagFields.TemplateValueId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: TemplateValue.FieldId - Field.Id</summary>
		public virtual IEntityRelation FieldEntityUsingFieldId
		{
			get
			{
				// Here TemplateValue holds the foreign key FieldId, so false is passed and
				// FieldFields.ID leads the pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, TemplateValueFields.FieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields: TemplateValue.TemplateId - Template.Id</summary>
		public virtual IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				// TemplateId on TemplateValue is the foreign key to Template.Id. The pair order is
				// the same as for Field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Template", false);
				relation.AddEntityFieldPair(TemplateFields.ID, TemplateValueFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype relation, so the result is always null.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype relation, so the result is always null.
			return null;
		}
	}
}
