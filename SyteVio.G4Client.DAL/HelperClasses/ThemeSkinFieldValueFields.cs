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
	/// <summary>Field Creation Class for entity ThemeSkinFieldValueEntity</summary>
	public class ThemeSkinFieldValueFields
	{
		/// <summary>Creates a new ThemeSkinFieldValueEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// Every read calls the factory again, so each access returns a new field object rather
			// than a shared one. Settings applied to one instance, such as an alias, stay on that
			// instance only. Keep it in a local when one query must refer to the same field twice.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.Id);}
		}
		
		/// <summary>Creates a new ThemeSkinFieldValueEntity.SkinId field instance</summary>
		public static EntityField2 SkinId
		{
			// The cast expects the factory to hand back an EntityField2. Any other field type
			// fails here with InvalidCastException, not later inside the query.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.SkinId);}
		}
		
		/// <summary>Creates a new ThemeSkinFieldValueEntity.FieldId field instance</summary>
		public static EntityField2 FieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.FieldId);}
		}
		
		/// <summary>Creates a new ThemeSkinFieldValueEntity.OverrideValue field instance</summary>
		public static EntityField2 OverrideValue
		{
			// The enum member passed in decides which column is meant. Renaming this property
			// leaves the query unchanged, but pointing it at another index member silently changes
			// the column.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.OverrideValue);}
		}
		
		/// <summary>Creates a new ThemeSkinFieldValueEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new ThemeSkinFieldValueEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// This spelling with upper-case "ID" differs from ModifiedByUserId above. Callers must
			// use each name exactly as it stands.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldValueFieldIndex.CreatedByUserID);}
		}

		
	}
}
