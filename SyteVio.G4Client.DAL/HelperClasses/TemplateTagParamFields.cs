///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateTagParamEntity</summary>
	public class TemplateTagParamFields
	{
		/// <summary>Creates a new TemplateTagParamEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every read builds a new field object, so aliases or changes on one do not reach
			// others.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.ID);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.TemplateTagId field instance</summary>
		public static EntityField2 TemplateTagId
		{
			// Joins to tags compare this field with TemplateTagFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.TemplateTagId);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.ParamName field instance</summary>
		public static EntityField2 ParamName
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.ParamName);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.ParamType field instance</summary>
		public static EntityField2 ParamType
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.ParamType);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.Sequence field instance</summary>
		public static EntityField2 Sequence
		{
			// Sequence is a column like any other here; this class enforces no order or uniqueness
			// of its values.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.Sequence);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.DefaultValue field instance</summary>
		public static EntityField2 DefaultValue
		{
			// DefaultValue is just a column accessor; no default is applied by this class.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.DefaultValue);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new TemplateTagParamEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// A wrong index constant in any accessor here would silently target another column of
			// TemplateTagParam.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateTagParamFieldIndex.RowVersion);}
		}
		
	}
}
