namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProfileFormEntity</summary>
	public class ProfileFormFields
	{
		/// <summary>Creates a new ProfileFormEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every accessor here calls the factory on each read. Store the result when the same
			// field must be used twice in one query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.ID);}
		}

		/// <summary>Creates a new ProfileFormEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ProfileFormEntity.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID
		{
			// ProfileID and FormID together describe a profile-to-form link row. Filtering on only
			// one of them returns every link for that side.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.ProfileID);}
		}

		/// <summary>Creates a new ProfileFormEntity.FormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormID
		{
			// The index passed in must come from ProfileFormFieldIndex. An index from another
			// entity's enum would produce a field for that other entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.FormID);}
		}

		/// <summary>Creates a new ProfileFormEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ProfileFormEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ProfileFormEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ProfileFormEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ProfileFormEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The cast to EntityField2 throws at run time if the factory returns another field
			// type for this index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFormFieldIndex.RowVersion);}
		}
	}
}
