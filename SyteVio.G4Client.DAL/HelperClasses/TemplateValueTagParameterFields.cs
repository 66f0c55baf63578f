///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateValueTagParameterEntity</summary>
	public class TemplateValueTagParameterFields
	{
		/// <summary>Creates a new TemplateValueTagParameterEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a fresh field object through the factory.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.TemplateValueTagId field instance</summary>
		public static EntityField2 TemplateValueTagId
		{
			// This field refers to TemplateValueTagFields.ID, not to TemplateValueFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.TemplateValueTagId);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.Value field instance</summary>
		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.Value);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.ValueOrder field instance</summary>
		public static EntityField2 ValueOrder
		{
			// ValueOrder is a plain column here; ordering must be requested by the query that uses
			// it.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.ValueOrder);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateValueTagParameterEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The index constant picks the column, so it must stay matched to the property name.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateValueTagParameterFieldIndex.RowVersion);}
		}
		
	}
}
