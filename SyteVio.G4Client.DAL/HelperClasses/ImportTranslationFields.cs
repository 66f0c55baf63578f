///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ImportTranslationEntity</summary>
	public class ImportTranslationFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field instance is built on every read, so a change made to one never shows in
			// another.
			get { return (EntityField2)EntityFieldFactory.Create(ImportTranslationFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ImportMapFieldId field instance</summary>
		public static EntityField2 ImportMapFieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportTranslationFieldIndex.ImportMapFieldId);}
		}
		
		/// <summary>Creates a new OldValue field instance</summary>
		public static EntityField2 OldValue
		{
			// OldValue and NewValue form a pair per map field; pick by ImportMapFieldId and
			// OldValue to find a replacement.
			get { return (EntityField2)EntityFieldFactory.Create(ImportTranslationFieldIndex.OldValue);}
		}
		
		/// <summary>Creates a new NewValue field instance</summary>
		public static EntityField2 NewValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportTranslationFieldIndex.NewValue);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// There are no audit columns here, so RowVersion is the only field that changes on
			// every save.
			get { return (EntityField2)EntityFieldFactory.Create(ImportTranslationFieldIndex.RowVersion);}
		}
	}
}
