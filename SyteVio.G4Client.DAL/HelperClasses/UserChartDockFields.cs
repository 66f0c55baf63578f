using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Linq.Expressions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserChartDockEntity</summary>
	public class UserChartDockFields
	{
		/// <summary>Creates a new UserChartDockEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every read creates a new field object through the factory, so two reads of this
			// property are never the same instance. Keep the result in a local when a filter and a
			// sort must share one aliased field.
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.UserId field instance</summary>
		public static EntityField2 UserId
		{
			// The cast assumes the factory returns an EntityField2. Any other field type throws
			// InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.UserId);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.ChartId field instance</summary>
		public static EntityField2 ChartId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.ChartId);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.XPosition field instance</summary>
		public static EntityField2 XPosition
		{
			// XPosition, YPosition and DockPosition are separate columns. A query that filters on
			// one leaves the others unconstrained.
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.XPosition);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.YPosition field instance</summary>
		public static EntityField2 YPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.YPosition);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.DockPosition field instance</summary>
		public static EntityField2 DockPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.DockPosition);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			// This class spells these as CreatedByUserId and ModifiedByUserId, while UserFields
			// uses "ID". Names must match the declaring class exactly.
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new UserChartDockEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The index member alone picks the column. Pointing this at another member would
			// silently retarget every query that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(UserChartDockFieldIndex.RowVersion);}
		}

		
	}
}
