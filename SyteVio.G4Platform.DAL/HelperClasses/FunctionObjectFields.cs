///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionObjectEntity</summary>
	public partial class FunctionObjectFields
	{
		/// <summary>Creates a new FunctionObjectEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.ID); }}
		/// <summary>Creates a new FunctionObjectEntity.FunctionID field instance</summary>
		public static EntityField2 FunctionID { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.FunctionID); }}
		/// <summary>Creates a new FunctionObjectEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.Object_ID); }}
		/// <summary>Creates a new FunctionObjectEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FunctionObjectEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.RowVersion); }}
		/// <summary>Creates a new FunctionObjectEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FunctionObjectFieldIndex.ClientID); }}
	}
}
