using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OpenTab'.<br/><br/></summary>
	[System.Serializable]
	public class OpenTabEntity : CommonEntityBase
		, ISerializable		
	{
		#region Class Member Declarations
		private ObjectEntity _object;
		private UserEntity _user;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static OpenTabEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="OpenTabEntity"/> class.</summary>
		public OpenTabEntity()
			: base("OpenTabEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="OpenTabEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OpenTabEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("OpenTabEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="OpenTabEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this OpenTabEntity</param>
		public OpenTabEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("OpenTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="OpenTabEntity"/> class.</summary>
		/// <param name="iD"></param>
		public OpenTabEntity(System.Guid iD)
			: base("OpenTabEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="OpenTabEntity"/> class.</summary>
		/// <param name="iD"></param>
		/// <param name="validator">The custom validator object for this OpenTabEntity</param>
		public OpenTabEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("OpenTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="context")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OpenTabEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the related Object and User are not written by
			// GetObjectData, so nothing is read back here and they stay null after
			// deserialization.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Keys "_object" and "_user" must match the names written in GetObjectData, or
				// GetValue throws on deserialization.
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(this._object!=null)
				{
					// The AfterSave handler is attached by hand here because the related entity is
					// restored straight into the field and does not pass through SetupSyncObject.
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(this._user!=null)
				{
					this._user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are restored, so the fix-up pass sees
				// the final references.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the field changes as an result of a related entity change. This can be used to desynchronize fields or to synchronize fields when a certain
		/// field is changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity")]
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OpenTabFieldIndex)fieldIndex)
			{
				case OpenTabFieldIndex.UserID:
					// Changing the UserID FK by hand drops the loaded User, with signalling and no
					// FK reset, so that the reference and the key cannot disagree.
					this.DesetupSyncUser(true, false);
					break;
				case OpenTabFieldIndex.Object_ID:
					// Likewise, a direct Object_ID change drops the loaded Object without
					// resetting the value just set.
					this.DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Contained", the related entity is added
		/// to the collection which is specified through the propertyname. For example, for Employee::Orders, specifying "Order" will add entity to collection 'Employee.Orders', "Customers" will set entity in property 'Customers'.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <exception cref="T:System.ArgumentException">When the entity isn't the right type for the property name specified.
		/// When the entity is a type which is in an inheritance hierarchy, but is not in the same hierarchy as the currently
		/// set entities.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has a single sided relation collection, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>if the property name is null, it will return true if the entity has a single sided relation collection, otherwise false.
		/// If the proeprty name is not null, it will return true if the property with the name specified is a single sided relation, ohterwise false</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Only the Object relation is one-way, so this count is 1 and a null name returns
			// true.
			int numberOfOneWayRelations = 1;
			switch(propertyName) {
				case "Object":
					return true;
			}
			// A null name asks whether any one-way relation exists at all rather than asking about
			// one property.
			if(propertyName == null)
			{
				return numberOfOneWayRelations > 0;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. For one-on-one relations this can also be used to set the entity
		/// on the opposite side of the relation, e.g. when this entity is an order and it is set to customer.Order, then the related entity
		/// is set on the property Customer. </summary>
		/// <remarks>In an inheritance scenario, please note that if OneToOneRelationType is not set to None, the other side of the relationship is not set for inheritance
		/// related entities on the same side. </remarks>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the other entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					this.SetupSyncObject(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "User":
					this.SetupSyncUser(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					return;
			}
		}
		
		/// <summary>Unsets the related entity property. For one-on-one relations this can also be used to unset the entity
		/// on the opposite side of the relation, e.g. when this entity is an order and it is set on customer.Order, then it is unset on property Customer.
		/// If signalRelatedEntityManyToOne is set, it will also unset the related entity's many-to-one related entity. (e.g. when this instance is
		/// order, we disassociate this instance with a set related entity customer. If signalRelatedEntityManyToOne is true, customer.Orders is
		/// disassociated as well.</summary>
		/// <remarks>In an inheritance scenario, please note that if OneToOneRelationType is not set to None, the other side of the relationship is not set for inheritance
		/// related entities on the same side. </remarks>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the other entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					this.DesetupSyncObject(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "User":
					this.DesetupSyncUser(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which depend on instances of this entity (via 1:n, 1:1 relations)</summary>
		/// <returns>List with all entities this entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on an open tab, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which this entity depends on</summary>
		/// <returns>List with all entities this entity depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Object and User must be saved before this tab, because its FKs point to them; only
			// the loaded ones are listed.
			if(this._object!=null)
			{
				toReturn.Add(this._object);
			}
			if(this._user!=null)
			{
				toReturn.Add(this._user);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entitycollections this entity has.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization. Used by the GetObjectData implementations of this object and derived objects.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related Object and User,
				// so they come back null when it is read.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original field value for null value or DBNull values. This method can be used to determine if a specific field contains propertly an initial value</summary>
		/// <param name="fieldIndex">the fieldindex for which the value has to be tested. This has to be the index within the entity's fields, not the index in the actual database table</param>
		public bool TestOriginalFieldValueForNull(OpenTabFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Tests the current field value for null value or DBNull values. This method can be used to test if a specific field contains a value.</summary>
		/// <param name="fieldIndex">the fieldindex for which the value has to be tested. This has to be the index within the entity's fields, not the index in the actual database table</param>
		public bool TestCurrentFieldValueForNull(OpenTabFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets all relations of the OpenTabEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity fetch logic.</remarks>
		/// <returns>a list of all relations for this entity.</returns>
		/// <remarks>Not all relations in this list might be navigatable.</remarks>
		public override List<IEntityRelation> GetAllRelations() {
			return new OpenTabRelations().GetAllRelations();
		
		}

		/// <summary>Creates a new IRelationPredicateBucket object for a PredicateExpression which should hold the predicates defined in the relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current Object_ID value, so it only matches an Object if that FK
			// has been set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object for a PredicateExpression which should hold the predicates defined in the relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the User whose ID equals this tab's current UserID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.ID, null, ComparisonOperator.Equal, this.UserID));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by field name find an entry even
			// though none of them has custom properties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
		}
		#endregion

		#region Related Entity DeSync/Desetup methods
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty string means no reverse property is signalled on ObjectEntity, because the
			// Object relation is one-way from this side.
			base.PerformDesetupSyncRelatedEntity(														_object, new System.ComponentModel.PropertyChangedEventHandler(OnObjectPropertyChanged), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)OpenTabFieldIndex.Object_ID } );
			_object = null;
		}
		
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old Object is unhooked first, with signalling and FK reset, so that its
			// property-changed handler is not left attached and no stale Object_ID remains.
			this.DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new System.ComponentModel.PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// "OpenTab" is the property name on UserEntity that is signalled, so the user side is
			// kept in step when this link is removed.
			base.PerformDesetupSyncRelatedEntity(														_user, new System.ComponentModel.PropertyChangedEventHandler(OnUserPropertyChanged), "User", Relations.UserEntityUsingUserID, true, signalRelatedEntity, "OpenTab", resetFKFields, new int[] { (int)OpenTabFieldIndex.UserID } );
			_user = null;
		}
		
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			// The old User is unhooked first, so that its handler is not left attached and the
			// previous user's side is signalled before the new one is bound.
			this.DesetupSyncUser(true, true);
			_user = (UserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _user, new System.ComponentModel.PropertyChangedEventHandler( OnUserPropertyChanged ), "User", Relations.UserEntityUsingUserID, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion
				

		/// <summary>Creates the Fields used by this entity.</summary>
		/// <returns>Creates the fields used by this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object which contains the default values for each of the fields. If a field isn't listed, the type isn't having a default value.</summary>
		/// <returns>TypeDefaultValue object with default values for the fields of this entity</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory object for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OpenTabEntityFactory));
		}


		/// <summary>Adds the entity's member collections (both EntityCollections and TypedLists) which have to be persisted as well to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <remarks>Only independent collections have to be added by the authors. </remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Adds the entity's member collections (both EntityCollections and TypedLists) which have to be persisted as well, from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue with the collections to fetch from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated members of the collections.</summary>
		/// <returns>true if there are populated members of the collections in this instance, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of collections and required flag which have to be refreshed after this entity has been refetched</summary>
		/// <param name="collectionsQueue">Collections queue to add collections to.</param>
		/// <param name="requiredQueue">required/not required flag queue to add bools to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets a dictionary with related data objects which are directly related to this entity</summary>
		/// <returns>Dictionary with name-value pairs which contain the related entity objects or entity collections which relate to this entity.
		/// Key contains the name of the property name to which the object value has to be set. The name is a CLR name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("User", _user);

			return toReturn;
		}


		/// <summary>Adds the internals to the context. Useful for user code in scenario's where stacked deletes within the same context are required.</summary>
		protected override void AddInternalsToContext()
		{
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
			if(_user != null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_object = null;
			_user = null;
			// Dependency injection runs after the references are cleared, so injected members see
			// a blank entity.
			PerformDependencyInjection();
		

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OpenTabEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers, because that step and the hooks it
			// calls may read them.
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OpenTabRelations Relations
		{
			// Every access builds a new relations object, so do not compare the results by
			// reference.
			get	{ return new OpenTabRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// 73 is this entity's type value, matching LLBLGenProEntityTypeValue; the second
			// number is the type value of the related Object entity.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, 73, 70, 0, null, null, null, null, "Object", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			// 73 is this entity's type value; 124 is the related User entity's type value.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), Relations.UserEntityUsingUserID, 73, 124, 0, null, null, null, null, "User", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity OpenTab</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)OpenTabFieldIndex.ID, true); }
			set	{ SetValue((int)OpenTabFieldIndex.ID, value); }
		}

		/// <summary>The CreatedDate property of the Entity OpenTab</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)OpenTabFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)OpenTabFieldIndex.CreatedDate, value); }
		}

		/// <summary>The UserID property of the Entity OpenTab</summary>
		public virtual System.Guid UserID
		{
			get { return (System.Guid)GetValue((int)OpenTabFieldIndex.UserID, true); }
			set	{ SetValue((int)OpenTabFieldIndex.UserID, value); }
		}

		/// <summary>The Object_ID property of the Entity OpenTab</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)OpenTabFieldIndex.Object_ID, true); }
			set	{ SetValue((int)OpenTabFieldIndex.Object_ID, value); }
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set
			{
				// During deserialization the reference is bound straight away, skipping relation
				// signalling, because the other side may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							// Object is one-way, so unsetting goes through this entity itself;
							// setting null when nothing is loaded does nothing.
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

		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get	{ return _user; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							// User has a reverse side, so the unset is routed through UserEntity,
							// which then calls back UnsetRelatedEntity here with "User".
							_user.UnsetRelatedEntity(this, "OpenTab");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "OpenTab");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return 73; }
		}
		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
		}
	}
}
