///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionParameterEntity</summary>
	public partial class FunctionParameterFields
	{
		/// <summary>Creates a new FunctionParameterEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.ID); }}
		/// <summary>Creates a new FunctionParameterEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.ClientID); }}
		/// <summary>Creates a new FunctionParameterEntity.FunctionId field instance</summary>
		public static EntityField2 FunctionId { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.FunctionId); }}
		/// <summary>Creates a new FunctionParameterEntity.FieldTypeId field instance</summary>
		public static EntityField2 FieldTypeId { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.FieldTypeId); }}
		/// <summary>Creates a new FunctionParameterEntity.DisplayOrder field instance</summary>
		public static EntityField2 DisplayOrder { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.DisplayOrder); }}
		/// <summary>Creates a new FunctionParameterEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FunctionParameterFieldIndex.CreatedDate); }}
	}
}
