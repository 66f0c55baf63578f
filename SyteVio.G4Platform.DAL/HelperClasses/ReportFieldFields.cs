/*
 * Gives one static getter per column of the report-field entity. Each getter passes a
 * ReportFieldFieldIndex member to EntityFieldFactory.Create and casts the result to EntityField2.
 * The class stores nothing, so each read calls the factory again. ReportFields, in the same
 * namespace, passes ReportFieldIndex instead. The two class names and the two enum names differ by
 * one repeated word, so a copied getter can easily point at the wrong entity without any compiler
 * error.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportFieldEntity</summary>
	public class ReportFieldFields
	{
		/// <summary>Creates a new ReportFieldEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The cast throws InvalidCastException at run time if the factory returns anything
			// other than an EntityField2. The same applies to every getter in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.ID);}
		}

		/// <summary>Creates a new ReportFieldEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// ReportFields has a ClientID property too, but it passes a ReportFieldIndex member.
			// The two properties return fields of different entities, so they cannot replace each
			// other in a query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ReportFieldEntity.ReportID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportID
		{
			// The ReportFieldFieldIndex member passed here decides which column is used, not the
			// property name. Keep the two in step when renaming.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.ReportID);}
		}

		/// <summary>Creates a new ReportFieldEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.FieldID);}
		}

		/// <summary>Creates a new ReportFieldEntity.FieldUsage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldUsage
		{
			// The getters from here through SortDirection differ only in the enum member they
			// pass. A wrong member compiles without error and makes a query target another column
			// of this entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.FieldUsage);}
		}

		/// <summary>Creates a new ReportFieldEntity.FieldOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldOrder
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.FieldOrder);}
		}

		/// <summary>Creates a new ReportFieldEntity.GroupOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupOrder
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.GroupOrder);}
		}

		/// <summary>Creates a new ReportFieldEntity.GroupDatesBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupDatesBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.GroupDatesBy);}
		}

		/// <summary>Creates a new ReportFieldEntity.SummaryBitMask field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SummaryBitMask
		{
			// This class uses only what the index names, so nothing in the getter depends on how
			// the column's value is stored. Any reading of its contents is left to the code that
			// uses the field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.SummaryBitMask);}
		}

		/// <summary>Creates a new ReportFieldEntity.SortDirection field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortDirection
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.SortDirection);}
		}

		/// <summary>Creates a new ReportFieldEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ReportFieldEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// Here the member is spelled CreatedByUserID, with a capital D. The plugin field class
			// uses CreatedByUserId, and C# does not treat the two spellings as the same member.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ReportFieldEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ReportFieldEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ReportFieldEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Each property read gives whatever the factory returns for this index, and the class
			// shares no copy between callers. Code that needs one object across several clauses
			// should keep it itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ReportFieldEntity.RelatedFieldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedFieldId
		{
			// Unlike the ID-suffixed columns above, this member and the next end in Id. The getter
			// must use the enum member with exactly the same casing or it will not compile.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.RelatedFieldId);}
		}

		/// <summary>Creates a new ReportFieldEntity.FieldParentInfoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldParentInfoId
		{
			// A new column added to the report-field entity needs a ReportFieldFieldIndex member
			// and a getter written like this one. Until both exist, the column cannot be
			// referenced through this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldFieldIndex.FieldParentInfoId);}
		}
	}
}
