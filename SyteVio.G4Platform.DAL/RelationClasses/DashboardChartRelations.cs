namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DashboardChart. </summary>
	public class DashboardChartRelations
	{
		/// <summary>CTor</summary>
		public DashboardChartRelations()
		{
		}

		/// <summary>Gets all relations of the DashboardChartEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// DashboardChart links a Chart to a Dashboard through two m:1 relations, so one chart
			// can appear on many dashboards.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ChartEntityUsingChartId);
			toReturn.Add(this.DashboardEntityUsingDashboardId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DashboardChartEntity and ChartEntity over the m:1 relation they have, using the relation between the fields: DashboardChart.ChartId - Chart.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartEntityUsingChartId
		{
			get
			{
				// DashboardChart is the start entity and the foreign-key side. The key column is
				// spelled ChartId, and it must match the name declared in DashboardChartFields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Chart", false);
				// The primary-key field comes first, then the foreign-key field.
				result.AddEntityFieldPair(HelperClasses.ChartFields.ID, HelperClasses.DashboardChartFields.ChartId);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", true);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DashboardChartEntity and DashboardEntity over the m:1 relation they have, using the relation between the fields: DashboardChart.DashboardId - Dashboard.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardEntityUsingDashboardId
		{
			get
			{
				// Same pattern as the chart link, using DashboardChart.DashboardId and
				// Dashboard.ID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dashboard", false);
				result.AddEntityFieldPair(HelperClasses.DashboardFields.ID, HelperClasses.DashboardChartFields.DashboardId);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", true);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// DashboardChart has no supertype.
			return null;
		}

		/// <summary>Gets the inheritance relation object with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A fully functional IEntityRelation object if subTypeEntityName lives in the same hierarchy as this entity, otherwise NULL</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name yields null.
			return null;
		}

	}

}
