namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldListValueEntity</summary>
	public class FieldListValueFields
	{
		/// <summary>Creates a new FieldListValueEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// A fresh field object comes back on every read. Renaming or aliasing it in one query
			// leaves other uses of FieldListValueFields.ID untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldListValueEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			// FieldID is created independently of FieldDependencyFields or any other class. A join
			// against it must be expressed by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.FieldID);}
		}
		/// <summary>Creates a new FieldListValueEntity.ListValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListValue
		{
			// The factory is keyed by FieldListValueFieldIndex.ListValue, so reordering the enum
			// changes which field this getter returns. Keep names and index members in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ListValue);}
		}
		/// <summary>Creates a new FieldListValueEntity.ListOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListOrder
		{
			// ListOrder is returned unsorted and unconfigured. Ordering by it needs a sort clause
			// that the caller builds from this instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ListOrder);}
		}
		/// <summary>Creates a new FieldListValueEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FieldListValueEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new FieldListValueEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new FieldListValueEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new FieldListValueEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FieldListValueEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ClientID);}
		}
		/// <summary>Creates a new FieldListValueEntity.IconNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IconNumber
		{
			// IconNumber and IsSystem follow the audit and version fields but are created the same
			// way. Position in this class has no effect on the index used.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.IconNumber);}
		}
		/// <summary>Creates a new FieldListValueEntity.IsSystem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystem
		{
			// The cast to EntityField2 throws if the factory result for IsSystem is of another
			// type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.IsSystem);}
		}
		
	}
}
