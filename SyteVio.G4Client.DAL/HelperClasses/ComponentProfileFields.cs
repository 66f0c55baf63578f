/*
 * Gives static access to the columns of the ComponentProfile entity. Each property forwards one
 * ComponentProfileFieldIndex value to EntityFieldFactory.Create and casts what comes back to
 * EntityField2. The class holds no fields of its own, so there is no shared state and no required
 * call order. The mapping from property to column lives entirely in the enum argument.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ComponentProfile</summary>
	public class ComponentProfileFields
	{
		/// <summary>Creates a new ComponentProfile.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ComponentProfile.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			// ComponentId is built the same way as any other column. The getter does not look up
			// or load a related record; it only returns the field object for this column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new ComponentProfile.ProfileId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.ProfileId);}
		}
		
		/// <summary>Creates a new ComponentProfile.IsAvailable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAvailable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.IsAvailable);}
		}
		
		/// <summary>Creates a new ComponentProfile.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// The audit columns from CreatedDate through ModifiedByUserID end in uppercase ID
			// here. This matches ComponentFields but not ComponentParameterFields, so check the
			// enum member spelling when adding or copying properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ComponentProfile.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ComponentProfile.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ComponentProfile.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new ComponentProfile.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// If Create returns an object that is not an EntityField2, this cast throws
			// InvalidCastException on the first read of RowVersion, not when the class loads,
			// because a getter runs only when it is accessed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentProfileFieldIndex.RowVersion);}
		}
	}
}
