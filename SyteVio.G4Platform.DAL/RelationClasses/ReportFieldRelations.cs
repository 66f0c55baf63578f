using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportField. </summary>
	public class ReportFieldRelations
	{
		/// <summary>CTor</summary>
		public ReportFieldRelations()
		{
		}

		/// <summary>Gets all relations of the ReportFieldEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two of the four relations target FieldEntity through different FK columns,
			// RelatedFieldId and FieldID, so both must stay in the list to cover both joins.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingRelatedFieldId);
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FieldParentInfoEntityUsingFieldParentInfoId);
			toReturn.Add(this.ReportEntityUsingReportID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ReportFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: ReportField.RelatedFieldId - Field_.ID</summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get
			{
				// The navigator is "Field_" rather than "Field" because "Field" is already used by
				// the FieldID relation below, and both target the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field_", false);
				// Both Field relations share FieldFields.ID as the PK; only the FK field, here
				// RelatedFieldId, tells them apart.
				relation.AddEntityFieldPair(FieldFields.ID, ReportFieldFields.RelatedFieldId);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: ReportField.FieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// This pairs FieldFields.ID with ReportFieldFields.FieldID under the navigator
				// "Field"; mixing up the two navigator names would load the wrong field.
				relation.AddEntityFieldPair(FieldFields.ID, ReportFieldFields.FieldID);

				// FieldEntity is the PK side for both Field relations, each looked up with false.
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportFieldEntity and FieldParentInfoEntity over the m:1 relation they have, using the relation between the fields: ReportField.FieldParentInfoId - FieldParentInfo.ID</summary>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				// ReportField.FieldParentInfoId joins to FieldParentInfo.ID, with the PK listed
				// first.
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, ReportFieldFields.FieldParentInfoId);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportFieldEntity and ReportEntity over the m:1 relation they have, using the relation between the fields: ReportField.ReportID - Report.ID</summary>
		public virtual IEntityRelation ReportEntityUsingReportID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// ReportFields.ID is the PK and ReportFieldFields.ReportID the FK of this m:1
				// link.
				relation.AddEntityFieldPair(ReportFields.ID, ReportFieldFields.ReportID);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype entity.</summary>
		/// <remarks>This entity has no subtypes, so null is returned. </remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Only the default branch exists, so null is returned for any subtype name.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		/// <summary>Gets the relation to the super type entity.</summary>
		/// <remarks>This entity has no super type, so null is returned. </remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
