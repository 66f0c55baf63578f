using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RegionEntity</summary>
	public class RegionFields
	{
		/// <summary>Creates a new RegionFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from RegionFieldIndex.
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.ID);}
		}
		/// <summary>Creates a new RegionFields.RecordName field instance</summary>
		public static EntityField2 RecordName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.RecordName);}
		}
		/// <summary>Creates a new RegionFields.ParentID field instance</summary>
		public static EntityField2 ParentID
		{
			// ParentID refers to another region row. Walking the tree takes a query or join per
			// level.
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.ParentID);}
		}
		/// <summary>Creates a new RegionFields.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			// SortOrder is stored per row. Any ordering among siblings comes from a sort clause on
			// this field together with ParentID.
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.SortOrder);}
		}
		/// <summary>Creates a new RegionFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new RegionFields.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new RegionFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new RegionFields.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new RegionFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(RegionFieldIndex.RowVersion);}
		}
	}
}
