namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterEntity</summary>
	public class FilterFields
	{
		/// <summary>Creates a new FilterEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter in FilterFields calls the factory on every read, so each result is its
			// own field object. Aliases, aggregates or expressions set on it do not affect other
			// reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ID);}
		}
		/// <summary>Creates a new FilterEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// ClientID comes back without any condition. This class does not limit queries to a
			// client, so callers add that predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ClientID);}
		}
		/// <summary>Creates a new FilterEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.Name);}
		}
		/// <summary>Creates a new FilterEntity.Object_ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID
		{
			// Object_ID keeps its underscore to match the FilterFieldIndex member. Renaming one
			// without the other breaks compilation.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.Object_ID);}
		}
		/// <summary>Creates a new FilterEntity.AdvanceFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvanceFilter
		{
			// AdvanceFilter, AdvancedJoin and AdvancedWhere differ in spelling. Each getter must
			// use exactly the matching enum member, so keep them in step when renaming.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvanceFilter);}
		}
		/// <summary>Creates a new FilterEntity.IsSystemFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystemFilter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.IsSystemFilter);}
		}
		/// <summary>Creates a new FilterEntity.IsShared field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsShared
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.IsShared);}
		}
		/// <summary>Creates a new FilterEntity.UseLocationFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseLocationFilter
		{
			// UseLocationFilter is handed out like the other fields, with no filter logic here.
			// Any meaning of its value is applied elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.UseLocationFilter);}
		}
		/// <summary>Creates a new FilterEntity.FilterType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.FilterType);}
		}
		/// <summary>Creates a new FilterEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// In this class the Created and Modified fields put the user ID before the date. Order
			// is irrelevant, since only the index member picks the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new FilterEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new FilterEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new FilterEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new FilterEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FilterEntity.AdvancedJoin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvancedJoin
		{
			// AdvancedJoin and AdvancedWhere are plain fields of FilterEntity. Reading them here
			// returns field definitions, not stored join or where text.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvancedJoin);}
		}
		/// <summary>Creates a new FilterEntity.AdvancedWhere field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvancedWhere
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvancedWhere);}
		}
		/// <summary>Creates a new FilterEntity.TimeZone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeZone
		{
			// TimeZone is the last index used here. The cast to EntityField2 throws if the factory
			// returns another field type for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.TimeZone);}
		}
		
	}
}
