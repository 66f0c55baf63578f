namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'Reminder'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class ReminderEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable		{
		private ObjectEntity _object;

		#region Static CustomProperty hashtable setup

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static ReminderEntity() { 
			SetupCustomPropertyHashtables();
		}
		
		#endregion

		/// <summary>Initializes a new instance of the <see cref="ReminderEntity"/> class.</summary>
		public ReminderEntity() : base("ReminderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ReminderEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object</summary>
		public ReminderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ReminderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ReminderEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> object</summary>
		public ReminderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ReminderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="ReminderEntity"/> class</summary>
		/// <param name="iD">PK value for Reminder which data should be fetched into this Reminder object</param>
		public ReminderEntity(System.Guid iD) : base("ReminderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty, so the entity stays marked new with only the PK
			// filled in; a fetch has to load the rest of the data.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ReminderEntity"/> class using the passed in <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> object</summary>
		/// <param name="iD">PK value for Reminder which data should be fetched into this Reminder object</param>
		/// <param name="validator">The custom validator object for this ReminderEntity</param>
		public ReminderEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ReminderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for (de)serialization purposes
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("", "SA1600:ElementsMustBeDocumented")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ReminderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// With any optimization other than Fast the related Object travels in the
				// serialized data, so it is read back here and the AfterSave handler is wired
				// again, because event handlers are never serialized.
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current related entity, if any, from the relation.</summary>
		/// <param name="fieldIndex">Fieldindex of field which FK has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ReminderFieldIndex fieldIndexAsEnum = (ReminderFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case ReminderFieldIndex.ObjectId:
					// Setting ObjectId by hand detaches the current related Object and signals it,
					// but leaves the FK value just set as it is, so the field and the reference
					// cannot point at different rows.
					DesetupSyncObject(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				default:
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
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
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
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					// With one one-way relation declared, a null name always returns true and the
					// base check is never reached.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				// Object is the one-way relation of this entity: the related Object has no
				// collection of reminders, so this is the only side that holds the link.
				case "Object":
					return true;
				default:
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
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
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
				case "Object":
					// The FK is reset here and the related entity is not signalled, since this
					// call usually comes from the other end of the relation.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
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
			// The related Object counts as an entity this reminder depends on at save time; it is
			// left out when it has not been set or fetched.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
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
			// This guard has to match the one in the deserialization constructor: both sides add
			// or read "_object" only when the optimization is not Fast, and if they differ the
			// constructor asks for a value that was never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its related Object, so a
				// deserialized copy of a deleted reminder comes back with no related Object.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Test the original field value of the field specified by the fieldIndex for null</summary>
		/// <returns>true if the original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReminderFieldIndex fieldIndex)
		{
			// Fields[i].IsNull reflects the value as it was read from the database, while the
			// check below looks at the current value, which may have been set since.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Test the current field value of the field specified by the fieldIndex for null</summary>
		/// <returns>true if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReminderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ReminderRelations Relations
		{
			// Every call returns a new relations object, so calling code should keep it in a local
			// variable and not call this in a loop.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.ReminderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				// The numbers 91 and 70 are the entity type values of Reminder and Object, and 91
				// matches LLBLGenProEntityTypeValue below; if the type numbering changes, this
				// path has to change with it.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectEntityFactory))), Relations.ObjectEntityUsingObjectId, 91, 70, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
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
		/// <remarks>Mapped on  table field: "Reminder"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// Passing true makes a null field return the type default, for example Guid.Empty, so
			// these non-nullable getters never try to unbox null.
			get { return (System.Guid)GetValue((int)ReminderFieldIndex.ID, true); }
			set	{ SetValue((int)ReminderFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the field ObjectId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."ObjectId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ObjectId
		{
			get { return (System.Guid)GetValue((int)ReminderFieldIndex.ObjectId, true); }
			set	{ SetValue((int)ReminderFieldIndex.ObjectId, value); }
		}

		/// <summary>Gets / sets the value of the field RecordId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."RecordId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid RecordId
		{
			get { return (System.Guid)GetValue((int)ReminderFieldIndex.RecordId, true); }
			set	{ SetValue((int)ReminderFieldIndex.RecordId, value); }
		}

		/// <summary>Gets / sets the value of the field ReminderTypeId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."ReminderTypeId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ReminderTypeId
		{
			get { return (System.Guid)GetValue((int)ReminderFieldIndex.ReminderTypeId, true); }
			set	{ SetValue((int)ReminderFieldIndex.ReminderTypeId, value); }
		}

		/// <summary>Gets / sets the value of the field SnoozedRemindMinutesBefore.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."SnoozedRemindMinutesBefore"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SnoozedRemindMinutesBefore
		{
			// Passing false lets a DB null come back as null and not as a type default, which fits
			// this nullable column.
			get { return (System.Nullable<System.Int32>)GetValue((int)ReminderFieldIndex.SnoozedRemindMinutesBefore, false); }
			set	{ SetValue((int)ReminderFieldIndex.SnoozedRemindMinutesBefore, value); }
		}

		/// <summary>Gets / sets the value of the field SnoozedRemindDate.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."SnoozedRemindDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SnoozedRemindDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ReminderFieldIndex.SnoozedRemindDate, false); }
			set	{ SetValue((int)ReminderFieldIndex.SnoozedRemindDate, value); }
		}

		/// <summary>Gets / sets the value of the field IsSnoozedRemindTimeRelative.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."IsSnoozedRemindTimeRelative"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSnoozedRemindTimeRelative
		{
			get { return (bool)GetValue((int)ReminderFieldIndex.IsSnoozedRemindTimeRelative, true); }
			set	{ SetValue((int)ReminderFieldIndex.IsSnoozedRemindTimeRelative, value); }
		}

		/// <summary>Gets / sets the value of the field IsSnoozed.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."IsSnoozed"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSnoozed
		{
			get { return (bool)GetValue((int)ReminderFieldIndex.IsSnoozed, true); }
			set	{ SetValue((int)ReminderFieldIndex.IsSnoozed, value); }
		}

		/// <summary>Gets / sets the value of the field IsRelative.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."IsRelative"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsRelative
		{
			get { return (bool)GetValue((int)ReminderFieldIndex.IsRelative, true); }
			set	{ SetValue((int)ReminderFieldIndex.IsRelative, value); }
		}
		/// <summary>Gets / sets the value of the field UserId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Reminder"."UserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)ReminderFieldIndex.UserId, true); }
			set	{ SetValue((int)ReminderFieldIndex.UserId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Entity pattern prescribes property emit for m:1/1:1 related entities.")]
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// While deserializing, the Object is synced directly and SetRelatedEntity is
				// skipped, so OnRelatedEntitySet does not fire for state that is only being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Assigning null when no Object is set does nothing; assigning null otherwise
					// goes through the base unset, which ends in DesetupSyncObject and clears
					// ObjectId as well.
					if(value==null)
					{
						if(_object != null)
						{
							base.UnsetRelatedEntity(_object, "Object");
						}
					}
					else
					{
						SetRelatedEntity(value, "Object");
					}
				}
			}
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
			// This type number has to match the 91 used in PrefetchPathObject.
			get { return 91;}
		}
		#endregion

		#region Custom Entity code

		#region Class Constants
		
		/// <summary> Member names collection class. Contains static member name constant strings for the various members of the entity.</summary>
		public static class MemberNames
		{
			public static readonly string Object = "Object";
		}
		#endregion
		
		#endregion

	/// <summary>Gets the relations this entity has, and the entities they represent.</summary>
	/// <returns>A list with all the relations this entity has, and the entities they represent. If the entity has no relationships an empty list is returned.</returns>
	public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
	{
		return new SyteVio.G4Client.DAL.RelationClasses.ReminderRelations().GetAllRelations();
	}
			/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object'.</summary>
			/// <returns>relationpredicatebucket with relationship info</returns>
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoObject()
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
				// The filter compares Object.ID with the current ObjectId and needs no loaded
				// Object; ObjectId is a non-nullable Guid, so an unset value is compared as
				// Guid.Empty.
				bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ObjectId));
				return bucket;
			}
		
		/// <summary> Creates a new IEntityFields object with the structure of this entity.</summary>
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
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ReminderEntityFactory));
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
					System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
					// The "Object" key is always added, even when _object is null, so callers see
					// the key whether or not a related Object is loaded.
					toReturn.Add("Object", _object);
					return toReturn;
				}

		/// <summary>Adds the internals to the pool of used objects during 'initialize'.</summary>
		protected override void AddInternalsToContext()
		{
			// A loaded related Object joins this reminder's active context, so the same instance
			// is reused during a fetch.
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
		
		#region Custom Entity methods
		#endregion
		


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// _object is cleared before dependency injection, so an injected service never sees a
			// related Object left from an earlier state.
			_object = null;
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
				
		/// <summary> Method which initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per type from the static constructor; every field gets an empty
			// dictionary, and adding a field name twice throws ArgumentException, which fails the
			// type initializer.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReminderTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnoozedRemindMinutesBefore", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnoozedRemindDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSnoozedRemindTimeRelative", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSnoozed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRelative", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// ObjectId is the only FK field tied to this relation, so it is the only field reset
			// when resetFKFields is true; _object is cleared after the call so the unhook still
			// sees the old instance.
			PerformDesetupSyncRelatedEntity( _object, new System.ComponentModel.PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObjectId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)ReminderFieldIndex.ObjectId } );		
			_object = null;
		}
		
		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old Object is unhooked first, with the signal and FK reset on, so the previous
			// related entity never keeps a handler pointing at this reminder once the new one is
			// assigned.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty string array means no field of the related Object is copied into this
			// reminder when it is synced; ObjectId is kept in step through the relation only.
			PerformSetupSyncRelatedEntity( _object, new System.ComponentModel.PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObjectId, true, new string[] {  } );
		}
		
		/// <summary> Event handler for the OnPropertyChanged event of a member of type ObjectEntity. This method should not be used to subscribe to the event directly,
		///	since it is purely used internally.</summary>
		/// <param name="sender">Sender of the event, the member of type ObjectEntity</param>
		/// <param name="e">Event arguments</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
	break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReminderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters: fields and IsNew are set before InitClassMembers, and
			// OnInitialized runs last, so every hook sees a fully set up entity.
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
