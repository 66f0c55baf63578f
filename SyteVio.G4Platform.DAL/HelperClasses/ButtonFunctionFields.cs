///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonFunctionEntity</summary>
	public partial class ButtonFunctionFields
	{
		/// <summary>Creates a new ButtonFunctionEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ID); }}
		/// <summary>Creates a new ButtonFunctionEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ClientID); }}
		/// <summary>Creates a new ButtonFunctionEntity.CustomButtonId field instance</summary>
		public static EntityField2 CustomButtonId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CustomButtonId); }}
		/// <summary>Creates a new ButtonFunctionEntity.FunctionId field instance</summary>
		public static EntityField2 FunctionId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.FunctionId); }}
		/// <summary>Creates a new ButtonFunctionEntity.RunOrder field instance</summary>
		public static EntityField2 RunOrder { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.RunOrder); }}
		/// <summary>Creates a new ButtonFunctionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ButtonFunctionEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new ButtonFunctionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ButtonFunctionEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new ButtonFunctionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.RowVersion); }}
	}
}
