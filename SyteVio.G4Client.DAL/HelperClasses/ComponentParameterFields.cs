/*
 * Exposes the columns of the ComponentParameter entity as static properties. Each property passes
 * one ComponentParameterFieldIndex value to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class keeps no state and needs no instance. Every property read goes back to
 * the factory, so the properties can be read in any order and from anywhere a field object is
 * wanted.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ComponentParameter</summary>
	public class ComponentParameterFields
	{
		/// <summary>Creates a new ComponentParameter.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The enum value passed here picks the column. The property name plays no part, so
			// renaming the property would still map it to ID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ComponentParameter.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new ComponentParameter.Label field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Label
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.Label);}
		}
		
		/// <summary>Creates a new ComponentParameter.DataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DataType
		{
			// The cast is checked only at run time. It throws InvalidCastException if Create
			// returns anything that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.DataType);}
		}
		
		/// <summary>Creates a new ComponentParameter.IsRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.IsRequired);}
		}
		
		/// <summary>Creates a new ComponentParameter.DefaultValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.DefaultValue);}
		}
		
		/// <summary>Creates a new ComponentParameter.Options field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Options
		{
			// Nothing is cached, so two reads of Options make two Create calls. Code that compares
			// results by reference should not assume it gets the same object back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.Options);}
		}
		
		/// <summary>Creates a new ComponentParameter.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ComponentParameter.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			// This getter uses CreatedByUserId with a lowercase d, unlike the uppercase ID suffix
			// in ComponentProfileFields. The property and enum member names here must be typed
			// exactly as declared.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new ComponentParameter.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ComponentParameter.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new ComponentParameter.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Each getter must pass the ComponentParameterFieldIndex member of the same name. If a
			// line is copied and the old member is left in place, the getter silently returns
			// another column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ComponentParameterFieldIndex.RowVersion);}
		}
	}
}
