namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterProfileEntity</summary>
	public class FilterProfileFields
	{
		/// <summary>Creates a new FilterProfileFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterProfileFieldIndex.ID); }}
		/// <summary>Creates a new FilterProfileFields.FilterID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterProfileFieldIndex.FilterID); }}
		/// <summary>Creates a new FilterProfileFields.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterProfileFieldIndex.ProfileID); }}
		/// <summary>Creates a new FilterProfileFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterProfileFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FilterProfileFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterProfileFieldIndex.RowVersion); }}
	}
}
