namespace SyteVio.G4Client.DAL.HelperClasses {

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldDependencyValuesFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldDependencyValues Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			// The getter keeps no state and does its work on every read, so each use in a query
			// calls the factory again. The cast to EntityField2 is checked only at run time. If
			// the factory ever returned another field type for this index, the read would throw
			// InvalidCastException rather than fail to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldDependencyID field of the FieldDependencyValues Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldDependencyID 
		{
			// Only the enum member name is checked at compile time. Whether FieldDependencyID
			// really points at the intended column depends on the enum value and the factory, not
			// on anything in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.FieldDependencyID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ControlFieldListValueID field of the FieldDependencyValues Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlFieldListValueID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.ControlFieldListValueID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the DependentFieldListValues field of the FieldDependencyValues Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DependentFieldListValues 
		{
			// The name is plural, unlike the ID-suffixed members around it, but it is still a
			// single field accessor like the others. Reference it by this exact name, because
			// query code binds to the property name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.DependentFieldListValues);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			// This class has no CreatedDate, CreatedByUserID, ModifiedDate or ModifiedByUserID
			// accessors. Queries that filter or sort FieldDependencyValues by audit columns cannot
			// use this helper for them.
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldDependencyValuesFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldListValueFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			// Every class in this file repeats the same pattern: a static property named after a
			// member of the matching FieldIndex enum. Renaming or removing an enum member breaks
			// the build here first, and that is what gives query code its compile-time check.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldID field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.FieldID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ListValue field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListValue 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ListValue);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ListOrder field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListOrder 
		{
			// The order of these properties in the class does not affect which column is returned.
			// The enum member passed to Create alone selects the field, so reordering properties
			// is harmless, but changing the enum argument is not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ListOrder);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.ModifiedByUserID);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			// RowVersion sits among the other accessors here, before IconNumber and IsSystem. Its
			// place in the class says nothing about its index, which comes only from
			// FieldListValueFieldIndex.RowVersion.
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.RowVersion);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the IconNumber field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IconNumber 
		{
			// IconNumber and IsSystem appear after RowVersion. As with every accessor, their
			// placement has no effect; the argument to Create alone decides the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.IconNumber);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the IsSystem field of the FieldListValue Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystem 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldListValueFieldIndex.IsSystem);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldMappingFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldMapping Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ServiceFieldId field of the FieldMapping Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceFieldId 
		{
			// ServiceFieldId and CustomFieldId end in "Id", while most classes here use "ID". The
			// property must spell the name exactly as the enum member does, so keep this casing
			// when writing queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.ServiceFieldId);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CustomFieldId field of the FieldMapping Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomFieldId 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.CustomFieldId);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldMapping Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			// FieldMapping exposes CreatedDate but no CreatedByUserID or Modified fields. Code
			// shared across entities cannot assume the full set of audit columns is present.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.CreatedDate);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldMappingFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldParentInfoFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the StepsToParent field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepsToParent 
		{
			// StepsToParent is exposed as a plain field here. Nothing in this class relates it to
			// FieldParentPath.StepNumber; any such link is left to query code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.StepsToParent);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the FieldParentInfo Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.ModifiedByUserID);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentInfoFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldParentPathFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldParentID field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldParentID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.FieldParentID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldID field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.FieldID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Object_ID field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID 
		{
			// Object_ID keeps its underscore because the property name has to match the
			// FieldParentPathFieldIndex member exactly. FilterFields uses the same spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.Object_ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ParentObjectID field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentObjectID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.ParentObjectID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the StepNumber field of the FieldParentPath Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StepNumber 
		{
			// StepNumber is one of the fields on FieldParentPath. Ordering rows by it has to be
			// requested explicitly in the query; this accessor applies no sort.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.StepNumber);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldParentPathFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldProfilePermissionFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldID field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.FieldID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ProfileID field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ProfileID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Visible field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visible 
		{
			// Visible and ReadOnly are separate fields. A query that checks one does not constrain
			// the other, so both must be tested when both matter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.Visible);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ReadOnly field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReadOnly 
		{
			// The property is named ReadOnly. That is not a C# keyword, so it needs no escaping
			// when referenced as FieldProfilePermissionFields.ReadOnly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ReadOnly);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the FieldProfilePermission Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.ModifiedByUserID);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldProfilePermissionFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldTriggerFunctionFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldID field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.FieldID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the TriggerFunctionID field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerFunctionID 
		{
			// TriggerFunctionID is exposed like any other field. This class does not set up a
			// relation or join for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.TriggerFunctionID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the FieldTriggerFunction Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.ModifiedByUserID);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTriggerFunctionFieldIndex.RowVersion);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FieldTypeFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FieldType Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			// FieldTypeFields has no RowVersion accessor and no CreatedBy or Modified accessors.
			// Code that builds a concurrency predicate for every entity through these helpers
			// needs a separate path for FieldType.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTypeFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Name field of the FieldType Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTypeFieldIndex.Name);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ActualType field of the FieldType Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualType 
		{
			// ActualType and DatabaseType are two separate fields, and this class does not keep
			// them consistent with each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTypeFieldIndex.ActualType);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the DatabaseType field of the FieldType Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatabaseType 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTypeFieldIndex.DatabaseType);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FieldType Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FieldTypeFieldIndex.CreatedDate);}
		}
		
	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FilterFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Name field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.Name);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Object_ID field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.Object_ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the AdvanceFilter field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvanceFilter 
		{
			// AdvanceFilter, AdvancedJoin and AdvancedWhere are spelled differently, "Advance"
			// against "Advanced". Each property must match its enum member exactly, so keep the
			// spelling as it stands.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvanceFilter);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the IsSystemFilter field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystemFilter 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.IsSystemFilter);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the IsShared field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsShared 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.IsShared);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the UseLocationFilter field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseLocationFilter 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.UseLocationFilter);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FilterType field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterType 
		{
			// In FilterFields, CreatedByUserID comes before CreatedDate and ModifiedByUserID
			// before ModifiedDate, the reverse of the other classes. Only the enum argument
			// decides the field, so this ordering has no effect.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.FilterType);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.ModifiedDate);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.RowVersion);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the AdvancedJoin field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvancedJoin 
		{
			// AdvancedJoin, AdvancedWhere, TimeZone and DynamicFilter follow RowVersion in the
			// class, but each accessor still resolves through FilterFieldIndex by name alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvancedJoin);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the AdvancedWhere field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdvancedWhere 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.AdvancedWhere);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the TimeZone field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeZone 
		{
			// TimeZone is a field of the Filter entity and has no tie to System.TimeZone. Fully
			// qualify the framework type in any file that uses both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.TimeZone);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the DynamicFilter field of the Filter Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DynamicFilter 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldIndex.DynamicFilter);}
		}

	
	}

	/// <summary>Defines the Database Entity Fields in order to enable syntax checking.</summary>
	public class FilterFieldFields
	{
		/// <summary>Routine which returns a new EntityField object for the ID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{
			// The class name FilterFieldFields is correct as written: it holds the fields of the
			// FilterField entity. Do not confuse it with FilterFields, which holds the fields of
			// Filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.ID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FilterID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterID 
		{
			// FilterID refers to the Filter entity by name only. This class creates no relation,
			// so a join to FilterFields must be added in the query itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.FilterID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FieldID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.FieldID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the OperatorID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperatorID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.OperatorID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FilterValue field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterValue 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.FilterValue);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the FilterOrder field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterOrder 
		{
			// FilterOrder is exposed as a plain field. No ordering of criteria is applied unless a
			// query sorts on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.FilterOrder);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the Adjustable field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Adjustable 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.Adjustable);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedDate field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.CreatedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the CreatedByUserID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedDate field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Routine which returns a new EntityField object for the ModifiedByUserID field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.ModifiedByUserID);}
		}
		
	
			
		/// <summary>Routine which returns a new EntityField object for the RowVersion which is a ConcurrencyPredicateField. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			get {return
					(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.RowVersion);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the RelatedFieldId field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedFieldId 
		{
			// RelatedFieldId, RelationName and FieldParentInfoId come after RowVersion and use
			// "Id" rather than "ID". Keep the exact casing when referencing them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.RelatedFieldId);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the RelationName field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelationName 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.RelationName);}
		}

		
		/// <summary>Routine which returns a new EntityField object for the FieldParentInfoId field of the FilterField Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldParentInfoId 
		{
			// FieldParentInfoId matches FieldParentInfoFields.ID only by name. A join between them
			// has to be written in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FilterFieldFieldIndex.FieldParentInfoId);}
		}
	}
}
