namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Dashboard. </summary>
	public class DashboardRelations
	{
		/// <summary>CTor</summary>
		public DashboardRelations()
		{
		}

		/// <summary>Gets all relations of the DashboardEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The 1:n link to the charts comes first, then the m:1 link to the containing folder.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.DashboardChartEntityUsingDashboardId);
			relations.Add(this.FolderEntityUsingFolderId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between DashboardEntity and DashboardChartEntity over the 1:n relation they have, using the relation between the fields:
		/// Dashboard.ID - DashboardChart.DashboardId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardChartEntityUsingDashboardId
		{
			get	
			{
				// Dashboard holds the primary key here: many DashboardChart rows reference one
				// dashboard through DashboardId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DashboardChart", true);

				// Dashboard.ID is the primary key and DashboardChart.DashboardId the foreign key;
				// the pair order must match the PK and FK roles.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.DashboardFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DashboardChartFields.DashboardId);
				// The true flag marks DashboardEntity as the PK side in this relation, while the
				// next relation marks it as the FK side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DashboardEntity and FolderEntity over the m:1 relation they have, using the relation between the fields:
		/// Dashboard.FolderId - Folder.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingFolderId
		{
			get	
			{
				// Many dashboards sit in one folder, so Dashboard is the foreign key side and the
				// flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Folder", false);

				// Folder.ID is the primary key and Dashboard.FolderId the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DashboardFields.FolderId);
				// Folder is looked up as PK side (false) and Dashboard as FK side (true), the
				// reverse of the chart relation above.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", true);
				return relation;
			}
		}

		#region Included code
		
		/// <summary>Gets the hierarchy relation with the entity of type subTypeEntityName specified, if the entity of this
		/// type participates in a subtype hierarchy. If it doesn't participate in a subtype hierarchy, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>If a subtype hierarchy is defined, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing the sub type hierarchy. otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype hierarchy, so null is returned regardless of the argument.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, so null is returned.
			return null;
		}

		#endregion
	}
}
