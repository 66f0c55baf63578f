///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonFunctionValueEntity</summary>
	public partial class ButtonFunctionValueFields
	{
		/// <summary>Creates a new ButtonFunctionValueEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ID); }}
		/// <summary>Creates a new ButtonFunctionValueEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ClientID); }}
		/// <summary>Creates a new ButtonFunctionValueEntity.ButtonFunctionId field instance</summary>
		public static EntityField2 ButtonFunctionId { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ButtonFunctionId); }}
		/// <summary>Creates a new ButtonFunctionValueEntity.Value field instance</summary>
		public static EntityField2 Value { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.Value); }}
		/// <summary>Creates a new ButtonFunctionValueEntity.ValueOrder field instance</summary>
		public static EntityField2 ValueOrder { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ValueOrder); }}
		/// <summary>Creates a new ButtonFunctionValueEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.RowVersion); }}
	}
}
