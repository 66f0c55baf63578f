namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldMappingEntity</summary>
	public class FieldMappingFields
	{
		/// <summary>Creates a new FieldMappingEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter calls the factory anew, so the returned field can be changed freely
			// without affecting other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldMappingEntity.ServiceFieldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceFieldId
		{
			// ServiceFieldId and CustomFieldId use mixed-case "Id" where other classes use "ID".
			// Names must match FieldMappingFieldIndex exactly, or the code will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.ServiceFieldId);}
		}
		/// <summary>Creates a new FieldMappingEntity.CustomFieldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomFieldId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.CustomFieldId);}
		}
		/// <summary>Creates a new FieldMappingEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// This class has CreatedDate but no Modified fields, so only the members listed here
			// exist for FieldMappingEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FieldMappingEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FieldMappingEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// Like the rest, this is a new EntityField2 per read, cast from the factory result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.ClientID);}
		}
		
	}
}
