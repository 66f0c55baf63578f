namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ActionParameterEntity
	///</summary>
	public class ActionParameterFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ActionID field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.ActionID);}}
		/// <summary>Creates a new EntityField2 instance for the ObjectID field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.ObjectID);}}
		/// <summary>Creates a new EntityField2 instance for the RecordId field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.RecordId);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserId field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.CreatedByUserId);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserID field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.ModifiedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of ActionParameterEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ActionParameterFieldIndex.RowVersion);}}
	}
}
