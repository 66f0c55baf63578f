///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateEntity</summary>
	public class TemplateFields
	{
		/// <summary>Creates a new TemplateEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read calls the factory again, so every access yields a separate field object;
			// keep one in a local when the same field is used twice in a query and must be the
			// same instance.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			// The cast to EntityField2 fails at runtime if the factory returns a field of another
			// kind for this index.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Name);}
		}
		
		/// <summary>Creates a new TemplateEntity.ObjectId field instance</summary>
		public static EntityField2 ObjectId
		{
			// The index constant picks the column; pairing an accessor with the wrong index builds
			// filters against the wrong column without any compile error.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.ObjectId);}
		}
		
		/// <summary>Creates a new TemplateEntity.TypeCode field instance</summary>
		public static EntityField2 TypeCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.TypeCode);}
		}
		
		/// <summary>Creates a new TemplateEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.IsSystem);}
		}
		
		/// <summary>Creates a new TemplateEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Description);}
		}
		
		/// <summary>Creates a new TemplateEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is exposed like any other field, so it can be used in filters as well as
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.RowVersion);}
		}
		
	}
}
