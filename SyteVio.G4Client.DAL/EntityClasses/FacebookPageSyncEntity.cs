namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'FacebookPageSync'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class FacebookPageSyncEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable		{

		#region Static CustomProperty hashtable setup

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static FacebookPageSyncEntity() { 
			SetupCustomPropertyHashtables();
		}
		
		#endregion

		/// <summary>Initializes a new instance of the <see cref="FacebookPageSyncEntity"/> class.</summary>
		public FacebookPageSyncEntity() : base("FacebookPageSyncEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FacebookPageSyncEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object</summary>
		public FacebookPageSyncEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FacebookPageSyncEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FacebookPageSyncEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> object</summary>
		public FacebookPageSyncEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FacebookPageSyncEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="FacebookPageSyncEntity"/> class</summary>
		/// <param name="iD">PK value for FacebookPageSync which data should be fetched into this FacebookPageSync object</param>
		public FacebookPageSyncEntity(System.Guid iD) : base("FacebookPageSyncEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The entity stays new with only the PK set; a fetch has to fill in the other fields.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="FacebookPageSyncEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> object</summary>
		/// <param name="iD">PK value for FacebookPageSync which data should be fetched into this FacebookPageSync object</param>
		/// <param name="validator">The custom validator object for this FacebookPageSyncEntity</param>
		public FacebookPageSyncEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FacebookPageSyncEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for (de)serialization purposes
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("", "SA1600:ElementsMustBeDocumented")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FacebookPageSyncEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This entity has no related entities, so only field fixup is needed here; the check
			// stays the same as in the other entities so that Fast mode skips it.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current related entity, if any, from the relation.</summary>
		/// <param name="fieldIndex">Fieldindex of field which FK has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			FacebookPageSyncFieldIndex fieldIndexAsEnum = (FacebookPageSyncFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				default:
					// This entity has no FK relations, so every field change goes to the base
					// handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
	break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				default:
		
					break;
			}
		}

		/// <summary>Checks the one way relations whether the passed in property name is equal to their related entity, which makes the entity illegal for a save.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property has to be checked, otherwise false</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// No one-way relations are declared here, so the result depends only on the
					// base class.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the indicated role.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation to remove it which is only necessary if the related entity is being deleted.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Creates an array with all the relations this entity has with entities it depends on.</summary>
		/// <returns>List with IEntity2 instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Creates an array with all the relations this entity has with entities that depend on it.</summary>
		/// <returns>List with IEntity2 instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Creates an array with all the IEntityCollections this entity has a reference to.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Nothing is added before the base call because there is no related member to
			// serialize; any related member added later has to be written here and read back in
			// the deserialization constructor under the same optimization check.
			base.GetObjectData(info, context);
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.FacebookPageSyncRelations Relations
		{
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.FacebookPageSyncRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the field ID.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FacebookPageSyncFieldIndex.ID, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the field PageID.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."PageID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PageID
		{
			get { return (System.String)GetValue((int)FacebookPageSyncFieldIndex.PageID, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.PageID, value); }
		}
		/// <summary>Gets / sets the value of the field SyncType.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."SyncType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SyncType
		{
			// SyncType is a plain int with no enum mapping on this entity, so values are not
			// checked here.
			get { return (int)GetValue((int)FacebookPageSyncFieldIndex.SyncType, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.SyncType, value); }
		}

		/// <summary>Gets / sets the value of the field AccessToken.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."AccessToken"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccessToken
		{
			// AccessToken is non-nullable with a length of 250, so a longer value is expected to
			// fail when saved and not when set.
			get { return (System.String)GetValue((int)FacebookPageSyncFieldIndex.AccessToken, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.AccessToken, value); }
		}
		/// <summary>Gets / sets the value of the field CreatedDate.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FacebookPageSyncFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets the value of the field CreatedByUserID.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."CreatedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FacebookPageSyncFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.CreatedByUserID, value); }
		}
		/// <summary>Gets / sets the value of the field LastSyncDate.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FacebookPageSync"."LastSyncDate"<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int64 LastSyncDate
		{
			// LastSyncDate is stored as a BigInt and not as a DateTime, so readers have to convert
			// it by the same rule used when it was written.
			get { return (long)GetValue((int)FacebookPageSyncFieldIndex.LastSyncDate, true); }
			set	{ SetValue((int)FacebookPageSyncFieldIndex.LastSyncDate, value); }
		}


		/// <summary> Determines whether this entity is a subtype</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This type number identifies FacebookPageSync to the runtime and must stay unique
			// among the entity types.
			get { return 35;}
		}
		#endregion

	/// <summary>Gets the relations this entity has, and the entities they represent.</summary>
	/// <returns>A list with all the relations this entity has, and the entities they represent. If the entity has no relationships an empty list is returned.</returns>
	public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
	{
		return new SyteVio.G4Client.DAL.RelationClasses.FacebookPageSyncRelations().GetAllRelations();
	}

		/// <summary>Constructs a filter for the unique constraint on the field PageID, using its current value.</summary>
		/// <returns>predicate expression for the unique constraint</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCPageID()
		{
			// PageID is unique in the table, so a fetch with this filter matches at most one row.
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The predicate takes the field object itself and no value, so the filter uses PageID
			// as it is when the filter is built; a change to PageID after that is not reflected.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(this.Fields[(int)FacebookPageSyncFieldIndex.PageID], null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal)); 
			return filter;
		}

		/// <summary>Test the original field value of the field specified by the fieldIndex for null</summary>
		/// <returns>true if the original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FacebookPageSyncFieldIndex fieldIndex)
		{
			// This looks at the stored original value; the next method checks the current value
			// instead.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Test the current field value of the field specified by the fieldIndex for null</summary>
		/// <returns>true if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FacebookPageSyncFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Creates a new IEntityFields object with the structure of this entity.</summary>
		/// <returns>A new IEntityFields object with the structure of this entity.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object for the type specified by the field index.</summary>
		/// <returns>A new ITypeDefaultValue object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		


		#region Included code

		#endregion
		
		/// <summary>Returns a new IEntityFactory2 instance, what is in turn used to produce new IEntity objects. Mainly used in the datafetchers.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FacebookPageSyncEntityFactory));
		}

	/// <summary>Adds the member entity collections to the collections queue for recursive saving.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}
		
	/// <summary>Gets the member entity collections from the collections queue for recursive saving.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}
		
	/// <summary>Determines whether this entity instance has a populated property which is projected as a member entity collection, which should be recursively saved.</summary>
	/// <returns>True if the entity has a populated property with an entity collection, which should be recursively saved, otherwise false</returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		return base.HasPopulatedMemberEntityCollections();
	}
	
	/// <summary>Creates the member entity collections queue for a recursive save.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

				/// <summary>Collects the required data of all related entities and stores it in a Dictionary. Used when this entity is persisted.</summary>
				/// <returns>A Dictionary with all data of all related entity, which is required to save this entity.</returns>
				public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
				{
					// The dictionary is always empty because this entity has no related entities
					// to send with a save.
					System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
					return toReturn;
				}

		/// <summary>Adds the internals to the pool of used objects during 'initialize'.</summary>
		protected override void AddInternalsToContext()
		{
		}
		
		#region Custom Entity methods
		#endregion
		


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// ready when the completion hook runs.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
				
		/// <summary> Method which initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; a field name listed twice would throw and
			// break type initialization.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PageID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyncType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccessToken", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastSyncDate", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FacebookPageSyncEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters: fields are set and the entity is marked new before member setup,
			// and OnInitialized runs last.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Custom Entity Behavior
		#endregion
	}
}
