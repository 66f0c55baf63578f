using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Report. 
	/// </summary>
	public class ReportRelations
	{
		/// <summary>CTor</summary>
		public ReportRelations()
		{
		}

		/// <summary>Gets all relations of the ReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both 1:n relations are listed first, followed by the two m:1 relations to Filter and
			// Folder.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(this.ChartEntityUsingReportId);
			toReturn.Add(this.ReportFieldEntityUsingReportID);
			toReturn.Add(this.FilterEntityUsingFilterID);
			toReturn.Add(this.FolderEntityUsingFolderID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ChartEntity over the 1:n relation they have, using the relation between the fields:
		/// Report.Id - Chart.ReportId
		/// </summary>
		public virtual IEntityRelation ChartEntityUsingReportId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Chart", true);
				// The Report key is written ReportFields.ID here, but the summary calls it
				// Report.Id; the code uses the same field in both relations.
				relation.AddEntityFieldPair(ReportFields.ID, ChartFields.ReportId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportEntity and ReportFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// Report.ID - ReportField.ReportID
		/// </summary>
		public virtual IEntityRelation ReportFieldEntityUsingReportID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportField", true);
				relation.AddEntityFieldPair(ReportFields.ID, ReportFieldFields.ReportID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ReportEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Report.FilterID - Filter.ID
		/// </summary>
		public virtual IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				// The false flag means Report is not the primary key side, since it is Report that
				// holds FilterID.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Filter", false);
				// Filter.ID comes first as the primary key side, and Report.FilterID second as the
				// foreign key side.
				relation.AddEntityFieldPair(FilterFields.ID, ReportFields.FilterID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ReportEntity and FolderEntity over the m:1 relation they have, using the relation between the fields:
		/// Report.FolderID - Folder.ID
		/// </summary>
		public virtual IEntityRelation FolderEntityUsingFolderID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Folder", false);
				// This follows the same pattern as the Filter relation; Report.FolderID is the
				// foreign key column.
				relation.AddEntityFieldPair(FolderFields.ID, ReportFields.FolderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", true);

				return relation;
			}
		}

		/// <summary>This entity has no subtypes; always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>This entity has no supertype; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
			
		#region Included Code

		#endregion
	}
}
