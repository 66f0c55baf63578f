/*
 * Exposes one static property per listed column of FieldDependencyValuesEntity. Each property
 * passes the matching FieldDependencyValuesFieldIndex member to EntityFieldFactory.Create and
 * casts the result to the LLBLGen Pro adapter field type EntityField2. The class keeps no state,
 * so every read goes through the factory again and no setup is needed before a property is used.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldDependencyValuesEntity</summary>
	public class FieldDependencyValuesFields
	{
		/// <summary>Creates a new FieldDependencyValuesEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The explicit cast throws InvalidCastException when the property is read if the
			// factory returns a field that is not an EntityField2 for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.ID);}
		}
		/// <summary>Creates a new FieldDependencyValuesEntity.FieldDependencyID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldDependencyID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.FieldDependencyID);}
		}
		/// <summary>Creates a new FieldDependencyValuesEntity.ControlFieldListValueID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlFieldListValueID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.ControlFieldListValueID);}
		}
		/// <summary>Creates a new FieldDependencyValuesEntity.DependentFieldListValues field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentFieldListValues
		{
			// Only the enum member passed to Create ties this property to its column. Renaming the
			// property alone leaves the column unchanged, while pointing it at another index makes
			// it return that column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.DependentFieldListValues);}
		}
		/// <summary>Creates a new FieldDependencyValuesEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FieldDependencyValuesEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.ClientID);}
		}
		
	}
}
