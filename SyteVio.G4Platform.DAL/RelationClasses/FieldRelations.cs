using System.Collections.Generic;
using SyteVio.G4Platform.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Field. </summary>
	public class FieldRelations
	{
		/// <summary>CTor</summary>
		public FieldRelations()
		{
		}

		/// <summary>Gets all relations of the FieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List with the relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list and fresh relation objects, so a caller may change
			// what it gets back without touching the relations other callers see. Order follows
			// the property getters: the 1:n relations come first, then the m:1 ones.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingLookupDisplayId);
			toReturn.Add(this.FieldAutoNumberEntityUsingFieldId);
			toReturn.Add(this.FieldDependencyEntityUsingDependentFieldID);
			toReturn.Add(this.FieldDependencyEntityUsingControlFieldID);
			toReturn.Add(this.FieldListValueEntityUsingFieldID);
			toReturn.Add(this.FieldMappingEntityUsingServiceFieldId);
			toReturn.Add(this.FieldMappingEntityUsingCustomFieldId);
			toReturn.Add(this.FieldParentPathEntityUsingFieldID);
			toReturn.Add(this.FieldProfilePermissionEntityUsingFieldID);
			toReturn.Add(this.FilterFieldEntityUsingRelatedFieldId);
			toReturn.Add(this.FilterFieldEntityUsingFieldID);
			toReturn.Add(this.FormObjectTabEntityUsingRelatedFieldId);
			toReturn.Add(this.FormTabFieldEntityUsingFieldID);
			toReturn.Add(this.ReportFieldEntityUsingFieldID);
			toReturn.Add(this.ReportFieldEntityUsingRelatedFieldId);
			toReturn.Add(this.SectionFieldEntityUsingFieldID);
			toReturn.Add(this.SectionFieldEntityUsingRelatedFieldId);
			toReturn.Add(this.TemplateValueEntityUsingFieldId);
			toReturn.Add(this.ViewFieldEntityUsingRelatedFieldId);
			toReturn.Add(this.ViewFieldEntityUsingFieldID);
			// This is the opposite side of FieldEntityUsingLookupDisplayId. Both pair Field.ID
			// with Field.LookupDisplayId, so the list holds the self-reference twice, once from
			// each direction.
			toReturn.Add(this.FieldEntityUsingIDLookupDisplayId);
			toReturn.Add(this.ObjectEntityUsingRelationObjectID);
			toReturn.Add(this.ObjectEntityUsingObject_ID);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - Field.LookupDisplayId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingLookupDisplayId
		{
			get
			{
				// The empty string is the name of the field mapped onto the related entity. For a
				// 1:n relation, an empty name means FieldEntity has no collection navigator for
				// these children. The true flag marks FieldEntity as the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				// The pair order is always the primary key field first and the foreign key field
				// second. Both fields live in the Field table, so any join built from this
				// relation needs distinct aliases for the two sides.
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldFields.LookupDisplayId);
				// The boolean picks which side's inheritance info is looked up. It is true for the
				// primary key side here, and false for the foreign key side on the next line. The
				// m:1 getters flip these flags.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldAutoNumberEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldAutoNumber.FieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldAutoNumberEntityUsingFieldId
		{
			get
			{
				// "FieldAutoNumber" names the collection on FieldEntity that this relation fills.
				// A rename must match the entity's member, or prefetch and navigation will not
				// find it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldAutoNumber", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldAutoNumberFields.FieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldAutoNumberEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldDependencyEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldDependency.DependentFieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldDependencyEntityUsingDependentFieldID
		{
			get
			{
				// The dependent and the control relations both target FieldDependency from
				// Field.ID, differing only in the foreign key column. With empty names, neither
				// one maps to a navigator on FieldEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldDependencyFields.DependentFieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldDependencyEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldDependency.ControlFieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldDependencyEntityUsingControlFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldDependencyFields.ControlFieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldListValueEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldListValue.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldListValueEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldListValue", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldListValueFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldMappingEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldMapping.ServiceFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldMappingEntityUsingServiceFieldId
		{
			get
			{
				// The FieldMapping relations carry distinct navigator names, "_Service" and
				// "_Custom", because the same child entity is reached through two foreign keys.
				// Two relations with one name would clash on the same member.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldMapping_Service", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldMappingFields.ServiceFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldMappingEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldMapping.CustomFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldMappingEntityUsingCustomFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldMapping_Custom", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldMappingFields.CustomFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldParentPathEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldParentPath.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentPathEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldParentPathFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldProfilePermissionEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FieldProfilePermission.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldProfilePermissionEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldProfilePermission", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldProfilePermissionFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FilterFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FilterField.RelatedFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterFieldEntityUsingRelatedFieldId
		{
			get
			{
				// FilterField, ReportField, SectionField and ViewField each get two relations, one
				// over FieldID and one over RelatedFieldId. A query that joins both needs an alias
				// on each side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FilterFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FilterFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FilterField.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterFieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FilterFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FormObjectTab.RelatedFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormObjectTabEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FormObjectTabFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FormTabFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - FormTabField.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormTabFieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FormTabFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ReportFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - ReportField.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportFieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, ReportFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ReportFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - ReportField.RelatedFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportFieldEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, ReportFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and SectionFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - SectionField.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SectionFieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, SectionFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and SectionFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - SectionField.RelatedFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SectionFieldEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, SectionFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and TemplateValueEntity over the 1:n relation they have, using the relation between the fields: Field.ID - TemplateValue.FieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateValueEntityUsingFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, TemplateValueFields.FieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ViewFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - ViewField.RelatedFieldId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewFieldEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, ViewFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ViewFieldEntity over the 1:n relation they have, using the relation between the fields: Field.ID - ViewField.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewFieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, ViewFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: Field.LookupDisplayId - Field.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingIDLookupDisplayId
		{
			get
			{
				// The m:1 direction sets the false flag, so FieldEntity on this side is the
				// foreign key holder. "Field" names the single reference to the lookup display
				// field. The pair order stays primary key first even though the relation is read
				// from the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldFields.LookupDisplayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: Field.RelationObjectID - Object.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingRelationObjectID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "", false);
				// In this relation ObjectEntity is the primary key side, and
				// Field.RelationObjectID is the foreign key. The empty name means no reference
				// property is mapped. The relation below, over Object_ID, maps to "Object".
				relation.AddEntityFieldPair<EntityField2>(ObjectFields.ID, FieldFields.RelationObjectID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: Field.Object_ID - Object.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair<EntityField2>(ObjectFields.ID, FieldFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation Parts here

		/// <summary>
		/// This method always returns null, whatever name is passed, since FieldEntity takes part
		/// in no inheritance hierarchy here.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// This also always returns null, because no supertype relation is defined.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
}
