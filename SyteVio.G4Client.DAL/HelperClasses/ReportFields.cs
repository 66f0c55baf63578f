using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportEntity</summary>
	public class ReportFields
	{
		/// <summary>Creates a new ReportFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from ReportFieldIndex. Configuration made on
			// one returned object does not carry over to the next read.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ID);}
		}
		/// <summary>Creates a new ReportFields.RecordName field instance</summary>
		public static EntityField2 RecordName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.RecordName);}
		}
		/// <summary>Creates a new ReportFields.Type field instance</summary>
		public static EntityField2 Type
		{
			// The property named Type hides System.Type inside this class, and the file imports
			// System. Write System.Type explicitly if that type is needed here.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.Type);}
		}
		/// <summary>Creates a new ReportFields.FilterID field instance</summary>
		public static EntityField2 FilterID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.FilterID);}
		}
		/// <summary>Creates a new ReportFields.FolderID field instance</summary>
		public static EntityField2 FolderID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.FolderID);}
		}
		/// <summary>Creates a new ReportFields.ShowDetails field instance</summary>
		public static EntityField2 ShowDetails
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ShowDetails);}
		}
		/// <summary>Creates a new ReportFields.ShowHeader field instance</summary>
		public static EntityField2 ShowHeader
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ShowHeader);}
		}
		/// <summary>Creates a new ReportFields.ShowGridLines field instance</summary>
		public static EntityField2 ShowGridLines
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ShowGridLines);}
		}
		/// <summary>Creates a new ReportFields.GrandTotalPosition field instance</summary>
		public static EntityField2 GrandTotalPosition
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.GrandTotalPosition);}
		}
		/// <summary>Creates a new ReportFields.Description field instance</summary>
		public static EntityField2 Description
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.Description);}
		}
		/// <summary>Creates a new ReportFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new ReportFields.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new ReportFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new ReportFields.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new ReportFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new ReportFields.PlugInName field instance</summary>
		public static EntityField2 PlugInName
		{
			// PlugInName comes after RowVersion rather than among the leading fields. Code that
			// relies on index order must follow ReportFieldIndex, not the order properties appear
			// in this file.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldIndex.PlugInName);}
		}
	}
}
