namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldParentInfoEntity</summary>
	public class FieldParentInfoFields
	{
		/// <summary>Creates a new FieldParentInfoEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The factory is called on each access and a separate field object comes back. Changes
			// to it are not shared.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// ClientID sits second here, but the order of getters is irrelevant, since only the
			// FieldParentInfoFieldIndex member picks the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ClientID);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.StepsToParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepsToParent
		{
			// StepsToParent comes back as a plain field with no condition attached. Any range or
			// comparison must be added by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.StepsToParent);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			// ModifiedDate and ModifiedByUserID are separate instances, each built by its own
			// factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new FieldParentInfoEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The cast requires the factory to return EntityField2 for RowVersion. Otherwise the
			// read throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.RowVersion);}
		}
		
	}
}
