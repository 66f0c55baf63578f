using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Folder. </summary>
	public partial class FolderRelations
	{
		/// <summary>CTor</summary>
		public FolderRelations()
		{
		}

		/// <summary>Gets all relations of the FolderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FolderProfilePermissionEntityUsingFolderID);
			toReturn.Add(this.DashboardEntityUsingFolderId);
			toReturn.Add(this.ReportEntityUsingFolderID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and FolderProfilePermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID</summary>
		public virtual IEntityRelation FolderProfilePermissionEntityUsingFolderID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FolderProfilePermission", true);
				relation.AddEntityFieldPair(FolderFields.ID, FolderProfilePermissionFields.FolderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and DashboardEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - Dashboard.FolderId</summary>
		public virtual IEntityRelation DashboardEntityUsingFolderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Dashboard", true);
				relation.AddEntityFieldPair(FolderFields.ID, DashboardFields.FolderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and ReportEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - Report.FolderID</summary>
		public virtual IEntityRelation ReportEntityUsingFolderID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Report", true);
				relation.AddEntityFieldPair(FolderFields.ID, ReportFields.FolderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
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
	internal static class StaticFolderRelations
	{
		internal static readonly IEntityRelation FolderProfilePermissionEntityUsingFolderIDStatic = new FolderRelations().FolderProfilePermissionEntityUsingFolderID;
		internal static readonly IEntityRelation DashboardEntityUsingFolderIdStatic = new FolderRelations().DashboardEntityUsingFolderId;
		internal static readonly IEntityRelation ReportEntityUsingFolderIDStatic = new FolderRelations().ReportEntityUsingFolderID;

		/// <summary>CTor</summary>
		static StaticFolderRelations()
		{
		}
	}
}
