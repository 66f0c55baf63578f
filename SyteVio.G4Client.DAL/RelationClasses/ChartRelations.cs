namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Chart. </summary>
	public class ChartRelations
	{
		/// <summary>CTor</summary>
		public ChartRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The first three entries are one-to-many relations out from Chart; the last two are
			// many-to-one relations out through Chart's own foreign keys.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { DashboardChartEntityUsingChartId, SectionChartEntityUsingChartId, UserChartDockEntityUsingChartId, FieldEntityUsingSummaryFieldId, ReportEntityUsingReportId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related DashboardChart entities</summary>
		/// <returns>A navigator based on the relation with the identification: DashboardChartEntityUsingChartId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardChartEntityUsingChartId
		{
			get
			{
				// Chart is the primary key side of this relation, so DashboardChart rows refer to
				// Chart through ChartId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DashboardChart", true);

				// DashboardChart, SectionChart and UserChartDock all join on Chart.ID through
				// their own ChartId.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardChartFields.ChartId);

	
				// Chart takes true in each one-to-many relation because it holds the primary key
				// there.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related SectionChart entities</summary>
		/// <returns>A navigator based on the relation with the identification: SectionChartEntityUsingChartId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SectionChartEntityUsingChartId
		{
			get
			{
				// SectionChart rows refer to Chart through ChartId, the same way DashboardChart
				// rows do.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionChart", true);

				// Chart.ID is the primary key and comes first; SectionChart.ChartId is the foreign
				// key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.SectionChartFields.ChartId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);
				// Chart takes true as the primary key side; SectionChart takes false.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionChartEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related UserChartDock entities</summary>
		/// <returns>A navigator based on the relation with the identification: UserChartDockEntityUsingChartId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserChartDockEntityUsingChartId
		{
			get
			{
				// UserChartDock rows refer to Chart through ChartId, the third one-to-many
				// relation on Chart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserChartDock", true);

				// Chart.ID is the primary key and comes first; UserChartDock.ChartId is the
				// foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserChartDockFields.ChartId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);
				// Chart takes true as the primary key side; UserChartDock takes false.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserChartDockEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Field entities</summary>
		/// <returns>A navigator based on the relation with the identification: FieldEntityUsingSummaryFieldId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingSummaryFieldId
		{
			get
			{
				// The navigator is named "Field", but the join uses Chart.SummaryFieldId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);

				// The pair is written Field.ID first and Chart.SummaryFieldId second, so Chart is
				// the foreign key side.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.ChartFields.SummaryFieldId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				// Chart switches to true here, now as the foreign key side, because it is the
				// entity this class describes.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Report entities</summary>
		/// <returns>A navigator based on the relation with the identification: ReportEntityUsingReportId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingReportId
		{
			get
			{
				// Many charts can share one Report through ReportId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);

				// ReportFields.ID is the primary key side and comes first; Chart holds the foreign
				// key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ReportFields.ID, SyteVio.G4Client.DAL.HelperClasses.ChartFields.ReportId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				// Chart takes true as the foreign key side, as in the Field relation.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between ChartEntity and the entity passed, which represents a subtype of ChartEntity. Due to the fact that ChartEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because ChartEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between ChartEntity and SuperTypeEntity for which ChartEntity is a subtype. As Chart doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because Chart has no supertype.
			return null;
		}
	}
}
