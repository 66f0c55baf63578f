///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionFunctionValueEntity</summary>
	public partial class ActionFunctionValueFields
	{
		/// <summary>Creates a new ActionFunctionValueEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ID); }}
		/// <summary>Creates a new ActionFunctionValueEntity.ActionID field instance</summary>
		public static EntityField2 ActionID { get { return (EntityField2)EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ActionID); }}
		/// <summary>Creates a new ActionFunctionValueEntity.Value field instance</summary>
		public static EntityField2 Value { get { return (EntityField2)EntityFieldFactory.Create(ActionFunctionValueFieldIndex.Value); }}
		/// <summary>Creates a new ActionFunctionValueEntity.ValueOrder field instance</summary>
		public static EntityField2 ValueOrder { get { return (EntityField2)EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ValueOrder); }}
		/// <summary>Creates a new ActionFunctionValueEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ActionFunctionValueFieldIndex.RowVersion); }}
	}
}
