namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DashboardChart. </summary>
	public class DashboardChartRelations
	{
		/// <summary>CTor</summary>
		public DashboardChartRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which build the relations of the entity DashboardChart</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Both relations are many-to-one from DashboardChart, so it acts as a link row between
			// Chart and Dashboard; new objects are created on each call.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ChartEntityUsingChartId, DashboardEntityUsingDashboardId};
		}
				
		/// <summary>Returns a new IEntityRelation object, between ChartEntity and DashboardChartEntity over the m:1 relation they have, using the relation between the fields: Chart.ID - DashboardChart.ChartId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartEntityUsingChartId {
			get { 
                // The name "Chart" must match the navigator name on the entity, because prefetch
                // and relation logic look it up by that string.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Chart", false);
                // Pairs Chart.ID, the primary-key side, with DashboardChart.ChartId, the foreign
                // key held on this entity.
                relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardChartFields.ChartId);
                relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
                relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", true);
                return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DashboardEntity and DashboardChartEntity over the m:1 relation they have, using the relation between the fields: Dashboard.ID - DashboardChart.DashboardId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardEntityUsingDashboardId {
			get { 
                // The name "Dashboard" is the navigator for the second parent of the link row.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dashboard", false);
                // The join condition is Dashboard.ID = DashboardChart.DashboardId.
                relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.DashboardFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardChartFields.DashboardId);
                relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", false);
                relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", true);
                return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
