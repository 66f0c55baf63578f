/*
 * Gives callers field objects for FieldProfilePermissionEntity. Each static property passes one
 * FieldProfilePermissionFieldIndex member to EntityFieldFactory.Create and casts the returned
 * value to EntityField2. No field is cached here, so reading the same property twice calls the
 * factory twice. A column is reachable through this class only if one of its properties passes
 * that column's index.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldProfilePermissionEntity</summary>
	public class FieldProfilePermissionFields
	{
		/// <summary>Creates a new FieldProfilePermissionEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The getter has no null check. Whatever Create returns for ID, including null, is
			// handed on after the cast, since casting null to a reference type yields null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.FieldID);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ProfileID);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.Visible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visible
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.Visible);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.ReadOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReadOnly
		{
			// ReadOnly is used here as an ordinary identifier. The C# keyword is the lowercase
			// readonly, so this name needs no escaping.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ReadOnly);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			// Like the Created pair, this getter neither reads nor writes any value on an entity.
			// It only hands back the field object that the factory builds for the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new FieldProfilePermissionEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// None of the properties has a setter, so code using this class cannot replace the
			// field object returned for RowVersion or for any other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.RowVersion);}
		}
		
	}
}
