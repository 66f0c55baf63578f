///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateValueTagEntity</summary>
	public class TemplateValueTagFields
	{
		/// <summary>Creates a new TemplateValueTagEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field instance is produced on every read of this property.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.TemplateValueId field instance</summary>
		public static EntityField2 TemplateValueId
		{
			// This field links a tag use to a TemplateValue row through TemplateValueFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.TemplateValueId);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.TemplateTagId field instance</summary>
		public static EntityField2 TemplateTagId
		{
			// This field links to a tag through TemplateTagFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.TemplateTagId);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.TagOrder field instance</summary>
		public static EntityField2 TagOrder
		{
			// TagOrder is only exposed for sorting or filtering; this class places no rule on its
			// values.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.TagOrder);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateValueTagEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagFieldIndex.RowVersion);}
		}
		
	}
}
