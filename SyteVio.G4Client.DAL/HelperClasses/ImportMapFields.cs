///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ImportMapEntity</summary>
	public class ImportMapFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// Each getter returns a new field, so a field set up for one query never leaks into
			// another.
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.ID);}
		}
		
		/// <summary>Creates a new Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.Name);}
		}
		
		/// <summary>Creates a new PrimaryObjectId field instance</summary>
		public static EntityField2 PrimaryObjectId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.PrimaryObjectId);}
		}
		
		/// <summary>Creates a new SourceType field instance</summary>
		public static EntityField2 SourceType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.SourceType);}
		}
		
		/// <summary>Creates a new Action field instance</summary>
		public static EntityField2 Action
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.Action);}
		}
		
		/// <summary>Creates a new Delimiter field instance</summary>
		public static EntityField2 Delimiter
		{
			// Delimiter and IsFirstRowHeader are kept per map, so two maps can read differently
			// shaped files without touching each other.
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.Delimiter);}
		}
		
		/// <summary>Creates a new IsFirstRowHeader field instance</summary>
		public static EntityField2 IsFirstRowHeader
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.IsFirstRowHeader);}
		}
		
		/// <summary>Creates a new DateFormat field instance</summary>
		public static EntityField2 DateFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.DateFormat);}
		}
		
		/// <summary>Creates a new CustomDateFormat field instance</summary>
		public static EntityField2 CustomDateFormat
		{
			// CustomDateFormat is stored apart from DateFormat; a query on date handling may need
			// to read both.
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.CustomDateFormat);}
		}
		
		/// <summary>Creates a new CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// An update that filters on RowVersion affects no row once another save has changed
			// the map.
			get { return (EntityField2)EntityFieldFactory.Create(ImportMapFieldIndex.RowVersion);}
		}
	}
}
