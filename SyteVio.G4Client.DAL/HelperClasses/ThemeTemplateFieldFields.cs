using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Linq.Expressions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ThemeTemplateFieldEntity</summary>
	public class ThemeTemplateFieldFields
	{
		/// <summary>Creates a new ThemeTemplateFieldEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// Each read builds a new field through the factory. Hold the result in a local when a
			// filter and a sort clause must share one aliased instance.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.Id);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			// The cast assumes the factory returns an EntityField2. A different field type throws
			// InvalidCastException at this point.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.TemplateId);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.CodeName field instance</summary>
		public static EntityField2 CodeName
		{
			// Code and display names are separate descriptors. Filtering on one says nothing about
			// the other.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.CodeName);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.DisplayName);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.Description);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.FactoryValue field instance</summary>
		public static EntityField2 FactoryValue
		{
			// The index member alone decides which column this targets. The property name plays no
			// part in it.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.FactoryValue);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.FieldType field instance</summary>
		public static EntityField2 FieldType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.FieldType);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new ThemeTemplateFieldEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// The "ID" spelling differs from ModifiedByUserId in the same class, so it has to be
			// written exactly as shown.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldFieldIndex.CreatedByUserID);}
		}

		
	}
}
