///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateTagEntity</summary>
	public class TemplateTagFields
	{
		/// <summary>Creates a new TemplateTagEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field object is returned on every access; callers can change it without
			// affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.DisplayName);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.Description);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.Tag field instance</summary>
		public static EntityField2 Tag
		{
			// Tag and DisplayName are separate columns, so a filter must pick the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.Tag);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.TagFunction field instance</summary>
		public static EntityField2 TagFunction
		{
			// The cast assumes the factory builds an EntityField2 for every TemplateTagFieldIndex
			// value.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.TagFunction);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateTagEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Each call yields a separate instance, like the other accessors in this class.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagFieldIndex.RowVersion);}
		}
		
	}
}
