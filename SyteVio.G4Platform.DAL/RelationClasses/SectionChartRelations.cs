using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SectionChart. </summary>
	public class SectionChartRelations
	{
		/// <summary>CTor</summary>
		public SectionChartRelations()
		{
		}

		/// <summary>Gets all relations of the SectionChartEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two relations are returned in a fixed order, chart first then section, one per
			// foreign key on SectionChart.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ChartEntityUsingChartId);
			toReturn.Add(this.SectionEntityUsingSectionId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SectionChartEntity and ChartEntity over the m:1 relation they have, using the relation between the fields: SectionChart.ChartId - Chart.ID</summary>
		public virtual IEntityRelation ChartEntityUsingChartId
		{
			get
			{
				// "Chart" is the navigator name on the SectionChart side for the m:1 link to
				// Chart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Chart", false);
				// ChartFields.ID is the PK and SectionChartFields.ChartId the FK; the pair order
				// must stay PK then FK.
				relation.AddEntityFieldPair(ChartFields.ID, SectionChartFields.ChartId);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SectionChartEntity and SectionEntity over the m:1 relation they have, using the relation between the fields: SectionChart.SectionId - Section.ID</summary>
		public virtual IEntityRelation SectionEntityUsingSectionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Section", false);
				// SectionChart.SectionId joins to Section.ID; the field name here uses "Id", while
				// SectionLookup spells it "ID".
				relation.AddEntityFieldPair(SectionFields.ID, SectionChartFields.SectionId);

				// Section is looked up with false as the PK side and SectionChart with true as the
				// FK side.
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype entity.</summary>
		/// <remarks>This entity has no subtypes, so null is returned. </remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no case labels, every argument reaches the default and returns null.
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
