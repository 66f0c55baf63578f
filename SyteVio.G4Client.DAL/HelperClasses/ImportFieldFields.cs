///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ImportFieldEntity</summary>
	public class ImportFieldFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field is made on each read, so aliasing or changing it affects only that copy.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFieldFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ImportMapId field instance</summary>
		public static EntityField2 ImportMapId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFieldFieldIndex.ImportMapId);}
		}
		
		/// <summary>Creates a new FieldId field instance</summary>
		public static EntityField2 FieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFieldFieldIndex.FieldId);}
		}
		
		/// <summary>Creates a new InputFieldName field instance</summary>
		public static EntityField2 InputFieldName
		{
			// InputFieldName names the column in the source data, and FieldId the target it is
			// mapped to under ImportMapId.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFieldFieldIndex.InputFieldName);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// This entity has RowVersion but no created or modified fields, so its audit history
			// is not kept in these columns.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFieldFieldIndex.RowVersion);}
		}
	}
}
