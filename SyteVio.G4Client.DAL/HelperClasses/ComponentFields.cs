namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Component</summary>
	public class ComponentFields
	{
		/// <summary>Creates a new Component.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every read of a property here calls the factory again, so each caller gets its own
			// field object. Store the result in a local if the same field is needed more than once
			// in one filter or sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.ID);}
		}
		
		/// <summary>Creates a new Component.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.Name);}
		}
		
		/// <summary>Creates a new Component.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.Description);}
		}
		
		/// <summary>Creates a new Component.IsSystem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystem
		{
			// The field is built from the ComponentFieldIndex member of the same name, so renaming
			// that enum member means changing this getter as well.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.IsSystem);}
		}
		
		/// <summary>Creates a new Component.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new Component.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new Component.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new Component.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new Component.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Like the other getters, this one takes its index from ComponentFieldIndex only.
			// Passing an index from another entity's enum would build a field for the wrong table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentFieldIndex.RowVersion);}
		}
	}
}
