namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldDependencyEntity</summary>
	public class FieldDependencyFields
	{
		/// <summary>Creates a new FieldDependencyEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every read calls the factory again and returns a separate field object, so setting
			// an alias, aggregate or expression on one result does not change fields taken earlier
			// or later. Cache the result only if such settings are meant to carry over.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldDependencyEntity.ControlFieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlFieldID
		{
			// The cast assumes the factory returns an EntityField2 for this index. Any other type
			// throws InvalidCastException at read time rather than at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.ControlFieldID);}
		}
		/// <summary>Creates a new FieldDependencyEntity.DependentFieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentFieldID
		{
			// The enum member must name this same entity's index. A FieldIndex from another entity
			// will not compile here, because Create is resolved by the index type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.DependentFieldID);}
		}
		/// <summary>Creates a new FieldDependencyEntity.DependentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentType
		{
			// A new instance per call, as with every getter in this class. Two predicates built
			// from DependentType each hold their own field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.DependentType);}
		}
		/// <summary>Creates a new FieldDependencyEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FieldDependencyEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new FieldDependencyEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			// ModifiedDate and ModifiedByUserID come from separate calls, so sorting or filtering
			// on one has no effect on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new FieldDependencyEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new FieldDependencyEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FieldDependencyEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// ClientID is created the same way as the other fields. This class adds no filter on
			// it, so callers must add any ClientID condition themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyFieldIndex.ClientID);}
		}
		
	}
}
