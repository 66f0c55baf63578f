namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ActionFunctionValueEntity
	///</summary>
	public class ActionFunctionValueFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of ActionFunctionValueEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ActionID field of ActionFunctionValueEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ActionID);}}
		/// <summary>Creates a new EntityField2 instance for the Value field of ActionFunctionValueEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionFunctionValueFieldIndex.Value);}}
		/// <summary>Creates a new EntityField2 instance for the ValueOrder field of ActionFunctionValueEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValueOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionFunctionValueFieldIndex.ValueOrder);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of ActionFunctionValueEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionFunctionValueFieldIndex.RowVersion);}}
	}
}
