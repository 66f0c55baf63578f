namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldParentPathEntity</summary>
	public class FieldParentPathFields
	{
		/// <summary>Creates a new FieldParentPathEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read builds a new field via FieldParentPathFieldIndex. An alias set on one
			// instance does not reach another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.ClientID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.FieldParentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldParentID
		{
			// FieldParentID is a field of this entity only. Linking it to FieldParentInfoFields.ID
			// takes an explicit relation or predicate from the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.FieldParentID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.FieldID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.Object_ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID
		{
			// Object_ID keeps its underscore, and the enum member must carry the same name for
			// this to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.Object_ID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.ParentObjectID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentObjectID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.ParentObjectID);}
		}
		/// <summary>Creates a new FieldParentPathEntity.StepNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepNumber
		{
			// StepNumber is returned with no ordering. A sort on it must be built by the caller
			// from this instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.StepNumber);}
		}
		/// <summary>Creates a new FieldParentPathEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The cast to EntityField2 fails at run time if the factory gives another type for
			// this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.RowVersion);}
		}
		
	}
}
