///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateProfileEntity</summary>
	public class TemplateProfileFields
	{
		/// <summary>Creates a new TemplateProfileEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A fresh field instance per call means changes made to one returned object, such as
			// an alias, do not carry over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			// Filters joining profiles to templates pair this field with TemplateFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.TemplateId);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.ProfileId field instance</summary>
		public static EntityField2 ProfileId
		{
			// Only the shown index constant ties this accessor to its column; renaming the
			// property alone leaves the mapping unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.ProfileId);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Each entity type has its own index enum, so TemplateProfileFieldIndex values must
			// never be mixed with TemplateFieldIndex ones.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateProfileFieldIndex.RowVersion);}
		}
		
	}
}
