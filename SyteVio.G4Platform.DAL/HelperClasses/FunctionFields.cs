///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionEntity</summary>
	public partial class FunctionFields
	{
		/// <summary>Creates a new FunctionEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.ID); }}
		/// <summary>Creates a new FunctionEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.ClientID); }}
		/// <summary>Creates a new FunctionEntity.ServiceId field instance</summary>
		public static EntityField2 ServiceId { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.ServiceId); }}
		/// <summary>Creates a new FunctionEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.Name); }}
		/// <summary>Creates a new FunctionEntity.Number field instance</summary>
		public static EntityField2 Number { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.Number); }}
		/// <summary>Creates a new FunctionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FunctionEntity.RunTiming field instance</summary>
		public static EntityField2 RunTiming { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.RunTiming); }}
		/// <summary>Creates a new FunctionEntity.FunctionType field instance</summary>
		public static EntityField2 FunctionType { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.FunctionType); }}
		/// <summary>Creates a new FunctionEntity.IsButton field instance</summary>
		public static EntityField2 IsButton { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.IsButton); }}
		/// <summary>Creates a new FunctionEntity.IsMultiSelect field instance</summary>
		public static EntityField2 IsMultiSelect { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.IsMultiSelect); }}
		/// <summary>Creates a new FunctionEntity.IsWorkflow field instance</summary>
		public static EntityField2 IsWorkflow { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.IsWorkflow); }}
		/// <summary>Creates a new FunctionEntity.IsGlobalMenu field instance</summary>
		public static EntityField2 IsGlobalMenu { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.IsGlobalMenu); }}
		/// <summary>Creates a new FunctionEntity.AddInID field instance</summary>
		public static EntityField2 AddInID { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.AddInID); }}
		/// <summary>Creates a new FunctionEntity.CodeName field instance</summary>
		public static EntityField2 CodeName { get { return (EntityField2)EntityFieldFactory.Create(FunctionFieldIndex.CodeName); }}
	}
}
