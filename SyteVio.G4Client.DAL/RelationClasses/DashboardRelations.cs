namespace SyteVio.G4Client.DAL.RelationClasses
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
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list with new relation instances is built on each call: one 1:n to
			// DashboardChart and one m:1 to Folder.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{DashboardChartEntityUsingDashboardId, FolderEntityUsingFolderId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between DashboardEntity and DashboardChartEntity over the 1:n relation they have, using the relation between the fields: Dashboard.ID - DashboardChart.DashboardId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardChartEntityUsingDashboardId  
		{
			get
			{
				// Dashboard is the PK side; DashboardChart rows join on DashboardId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DashboardChart", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.DashboardFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardChartFields.DashboardId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardChartEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DashboardEntity and FolderEntity over the m:1 relation they have, using the relation between the fields: Folder.ID - Dashboard.FolderId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingFolderId  
		{
			get
			{
				// The false flag marks that the start entity, Dashboard, holds the FK FolderId and
				// is not the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Folder", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardFields.FolderId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				// The inheritance lookup for the start entity Dashboard takes true, while Folder
				// on the PK side takes false.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for the type of hierarchy used for the entity Dashboard. If the entity doesn't have an inheritance relation, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Dashboard has no inheritance hierarchy, so null is returned for every name.
			return null;
		}

		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>null, if this entity doesn't have a super type, otherwise the relation to the supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
