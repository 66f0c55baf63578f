///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateTagFieldTypeEntity</summary>
	public class TemplateTagFieldTypeFields
	{
		/// <summary>Creates a new TemplateTagFieldTypeEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new instance is created per read; hold it in a local to reuse it within one
			// predicate.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.TemplateTagId field instance</summary>
		public static EntityField2 TemplateTagId
		{
			// Pair this field with TemplateTagFields.ID when joining to tags.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.TemplateTagId);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.FieldTypeId field instance</summary>
		public static EntityField2 FieldTypeId
		{
			// The index enum constant alone decides the column, so it must match the property
			// name.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.FieldTypeId);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateTagFieldTypeEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The cast relies on the factory returning an EntityField2 for this index.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldTypeFieldIndex.RowVersion);}
		}
		
	}
}
