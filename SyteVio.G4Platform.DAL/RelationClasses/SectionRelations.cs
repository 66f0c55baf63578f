using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Section. </summary>
	public partial class SectionRelations
	{
		/// <summary>CTor</summary>
		public SectionRelations()
		{
		}

		/// <summary>Gets all relations of the SectionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FormEntityUsingFormID);
			toReturn.Add(this.SectionFieldEntityUsingSectionID);
			toReturn.Add(this.SectionLookupEntityUsingSectionID);
			toReturn.Add(this.SectionChartEntityUsingSectionId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between SectionEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// Form.ID - Section.FormID</summary>
		public virtual IEntityRelation FormEntityUsingFormID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				relation.AddEntityFieldPair(FormFields.ID, SectionFields.FormID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SectionEntity and SectionFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// Section.ID - SectionField.SectionID</summary>
		public virtual IEntityRelation SectionFieldEntityUsingSectionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionField", true);
				relation.AddEntityFieldPair(SectionFields.ID, SectionFieldFields.SectionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SectionEntity and SectionLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// Section.ID - SectionLookup.SectionID</summary>
		public virtual IEntityRelation SectionLookupEntityUsingSectionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionLookup", true);
				relation.AddEntityFieldPair(SectionFields.ID, SectionLookupFields.SectionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SectionEntity and SectionChartEntity over the 1:n relation they have, using the relation between the fields:
		/// Section.ID - SectionChart.SectionId</summary>
		public virtual IEntityRelation SectionChartEntityUsingSectionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionChart", true);
				relation.AddEntityFieldPair(SectionFields.ID, SectionChartFields.SectionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	internal static class StaticSectionRelations
	{
		internal static readonly IEntityRelation FormEntityUsingFormIDStatic = new SectionRelations().FormEntityUsingFormID;
		internal static readonly IEntityRelation SectionFieldEntityUsingSectionIDStatic = new SectionRelations().SectionFieldEntityUsingSectionID;
		internal static readonly IEntityRelation SectionLookupEntityUsingSectionIDStatic = new SectionRelations().SectionLookupEntityUsingSectionID;
		internal static readonly IEntityRelation SectionChartEntityUsingSectionIdStatic = new SectionRelations().SectionChartEntityUsingSectionId;

		/// <summary>CTor</summary>
		static StaticSectionRelations()
		{
		}
	}
}
