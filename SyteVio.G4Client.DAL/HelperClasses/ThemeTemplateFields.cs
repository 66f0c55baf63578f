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
	/// <summary>Field Creation Class for entity ThemeTemplateEntity</summary>
	public class ThemeTemplateFields
	{
		/// <summary>Creates a new ThemeTemplateEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// Like every property in this class, this returns a new field object on each read. Two
			// reads are never the same instance, so settings made on one do not carry to the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.Id);}
		}
		
		/// <summary>Creates a new ThemeTemplateEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.Name);}
		}
		
		/// <summary>Creates a new ThemeTemplateEntity.Body field instance</summary>
		public static EntityField2 Body
		{
			// The descriptor only names the column in a query. How large the value is, or what it
			// holds, is decided elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.Body);}
		}
		
		/// <summary>Creates a new ThemeTemplateEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			// The enum member chosen here fixes the column. Swapping it for another member
			// retargets every query that uses this property.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.ParentId);}
		}
		
		/// <summary>Creates a new ThemeTemplateEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new ThemeTemplateEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// Keep the "ID" casing as it stands. The sibling property above uses "Id", and code
			// written against one name will not compile against the other.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeTemplateFieldIndex.CreatedByUserID);}
		}

		
	}
}
