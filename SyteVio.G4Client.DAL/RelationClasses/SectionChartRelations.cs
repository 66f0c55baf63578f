using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SectionChart. 
	/// </summary>
	public class SectionChartRelations
	{
		/// <summary>Returns all IEntityRelation objects for this RelationFactory</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are built new on each call, so changing a returned relation does not
			// affect later calls.
			return new List<IEntityRelation>()	{ChartEntityUsingChartId, SectionEntityUsingSectionId};
		}

		/// <summary>m:1 SectionChart.ChartId - Chart.Id</summary>
		public virtual IEntityRelation ChartEntityUsingChartId
		{
			get
			{
				// Many-to-one, with SectionChart holding ChartId; false marks Chart as the side
				// that is not the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Chart", false);
				// The primary key field Chart.ID comes first and the foreign key
				// SectionChart.ChartId second; this order must match the pk/fk inheritance info.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.SectionChartFields.ChartId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", true);
				return relation;
			}
		}
		
		/// <summary>m:1 SectionChart.SectionId - Section.Id</summary>
		public virtual IEntityRelation SectionEntityUsingSectionId
		{
			get
			{
				// Same shape as the Chart relation, with Section.ID as the primary key and
				// SectionChart.SectionId as the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Section", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.SectionFields.ID, SyteVio.G4Client.DAL.HelperClasses.SectionChartFields.SectionId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				// The true flag marks SectionChart as the foreign key side, matching the field
				// pair above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between SectionChartEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has SectionChartEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because SectionChart has no subtypes.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between SectionChartEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if SectionChartEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because SectionChart has no supertype.
			return null;
		}

	}
}
