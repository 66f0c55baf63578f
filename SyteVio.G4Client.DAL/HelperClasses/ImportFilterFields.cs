///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ImportFilterEntity</summary>
	public class ImportFilterFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read creates a fresh field from the factory, so no state is shared between
			// queries.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ImportMapFieldId field instance</summary>
		public static EntityField2 ImportMapFieldId
		{
			// Filters hang off the map field through ImportMapFieldId, the same key that
			// ImportTranslationFields uses, so both can be loaded by one map field.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.ImportMapFieldId);}
		}
		
		/// <summary>Creates a new OperatorId field instance</summary>
		public static EntityField2 OperatorId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.OperatorId);}
		}
		
		/// <summary>Creates a new FilterValue field instance</summary>
		public static EntityField2 FilterValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.FilterValue);}
		}
		
		/// <summary>Creates a new FilterOrder field instance</summary>
		public static EntityField2 FilterOrder
		{
			// Sort on FilterOrder when the filters of one map field have to be read in a set
			// sequence; reading by ID alone gives no such sequence.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.FilterOrder);}
		}
		
		/// <summary>Creates a new CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Filtering an update on RowVersion stops a save from silently overwriting a newer
			// version of the filter.
			get { return (EntityField2)EntityFieldFactory.Create(ImportFilterFieldIndex.RowVersion);}
		}
	}
}
