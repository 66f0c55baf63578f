///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateValueEntity</summary>
	public class TemplateValueFields
	{
		/// <summary>Creates a new TemplateValueEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each access creates a new field object through the factory rather than returning a
			// cached one.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			// Joins to templates compare this field with TemplateFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.TemplateId);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.FieldId field instance</summary>
		public static EntityField2 FieldId
		{
			// FieldId and ID are different columns; mixing them up in a filter still compiles.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.FieldId);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.Value field instance</summary>
		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.Value);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateValueEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The cast assumes an EntityField2 for this index, as with all accessors here.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueFieldIndex.RowVersion);}
		}
		
	}
}
