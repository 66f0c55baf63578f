using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportFieldEntity</summary>
	public class ReportFieldFields
	{
		/// <summary>Creates a new ReportFieldFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from ReportFieldFieldIndex.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.ID);}
		}
		/// <summary>Creates a new ReportFieldFields.ReportID field instance</summary>
		public static EntityField2 ReportID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.ReportID);}
		}
		/// <summary>Creates a new ReportFieldFields.FieldID field instance</summary>
		public static EntityField2 FieldID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.FieldID);}
		}
		/// <summary>Creates a new ReportFieldFields.FieldUsage field instance</summary>
		public static EntityField2 FieldUsage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.FieldUsage);}
		}
		/// <summary>Creates a new ReportFieldFields.FieldOrder field instance</summary>
		public static EntityField2 FieldOrder
		{
			// FieldOrder and GroupOrder are independent fields, so sorting by one does not imply
			// ordering by the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.FieldOrder);}
		}
		/// <summary>Creates a new ReportFieldFields.GroupOrder field instance</summary>
		public static EntityField2 GroupOrder
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.GroupOrder);}
		}
		/// <summary>Creates a new ReportFieldFields.GroupDatesBy field instance</summary>
		public static EntityField2 GroupDatesBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.GroupDatesBy);}
		}
		/// <summary>Creates a new ReportFieldFields.SummaryBitMask field instance</summary>
		public static EntityField2 SummaryBitMask
		{
			// SummaryBitMask is exposed as an ordinary field. Testing individual bits requires a
			// bitwise expression built by the caller.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.SummaryBitMask);}
		}
		/// <summary>Creates a new ReportFieldFields.SortDirection field instance</summary>
		public static EntityField2 SortDirection
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.SortDirection);}
		}
		/// <summary>Creates a new ReportFieldFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new ReportFieldFields.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new ReportFieldFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new ReportFieldFields.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new ReportFieldFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new ReportFieldFields.RelatedFieldId field instance</summary>
		public static EntityField2 RelatedFieldId
		{
			// RelatedFieldId and FieldParentInfoId sit after RowVersion. Code that relies on index
			// order must follow ReportFieldFieldIndex, not the order in this file.
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.RelatedFieldId);}
		}
		/// <summary>Creates a new ReportFieldFields.FieldParentInfoId field instance</summary>
		public static EntityField2 FieldParentInfoId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ReportFieldFieldIndex.FieldParentInfoId);}
		}
	}
}
