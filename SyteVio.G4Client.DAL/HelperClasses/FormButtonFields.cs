namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormButtonEntity</summary>
	public class FormButtonFields
	{
		/// <summary>Creates a new FormButtonFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.ID); }}
		/// <summary>Creates a new FormButtonFields.FormId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.FormId); }}
		/// <summary>Creates a new FormButtonFields.ButtonId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ButtonId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.ButtonId); }}
		/// <summary>Creates a new FormButtonFields.ColumnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.ColumnNumber); }}
		/// <summary>Creates a new FormButtonFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FormButtonFields.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new FormButtonFields.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FormButtonFields.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new FormButtonFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormButtonFieldIndex.RowVersion); }}
	}
}
