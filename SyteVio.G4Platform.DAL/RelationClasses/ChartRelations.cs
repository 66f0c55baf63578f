using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Chart. </summary>
	public partial class ChartRelations
	{
		/// <summary>CTor</summary>
		public ChartRelations()
		{
		}

		/// <summary>Gets all relations of the ChartEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReportEntityUsingReportId);
			toReturn.Add(this.DashboardChartEntityUsingChartId);
			toReturn.Add(this.SectionChartEntityUsingChartId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ChartEntity and ReportEntity over the m:1 relation they have, using the relation between the fields:
		/// Report.ID - Chart.ReportId</summary>
		public virtual IEntityRelation ReportEntityUsingReportId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				relation.AddEntityFieldPair(ReportFields.ID, ChartFields.ReportId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartEntity and DashboardChartEntity over the 1:n relation they have, using the relation between the fields:
		/// Chart.ID - DashboardChart.ChartId</summary>
		public virtual IEntityRelation DashboardChartEntityUsingChartId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DashboardChart", true);
				relation.AddEntityFieldPair(ChartFields.ID, DashboardChartFields.ChartId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ChartEntity and SectionChartEntity over the 1:n relation they have, using the relation between the fields:
		/// Chart.ID - SectionChart.ChartId</summary>
		public virtual IEntityRelation SectionChartEntityUsingChartId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionChart", true);
				relation.AddEntityFieldPair(ChartFields.ID, SectionChartFields.ChartId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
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
	internal static class StaticChartRelations
	{
		internal static readonly IEntityRelation ReportEntityUsingReportIdStatic = new ChartRelations().ReportEntityUsingReportId;
		internal static readonly IEntityRelation DashboardChartEntityUsingChartIdStatic = new ChartRelations().DashboardChartEntityUsingChartId;
		internal static readonly IEntityRelation SectionChartEntityUsingChartIdStatic = new ChartRelations().SectionChartEntityUsingChartId;

		/// <summary>CTor</summary>
		static StaticChartRelations()
		{
		}
	}
}
