///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro v3.0.01.19070.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;



namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MultiLookup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MultiLookupEntity : CommonEntityBase
		
		, ISerializable
	
	{
		private EntityCollection<SectionLookupEntity> _sectionLookup;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
		}

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static MultiLookupEntity()
		{
			// The tables are built once per type, before any instance exists. They are shared by
			// all instances through the static properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public MultiLookupEntity():base("MultiLookupEntity")
		{
			// Every public constructor goes through InitClassEmpty, so field creation, the IsNew
			// flag and member reset happen in one place.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set in this entity instance. Used by the framework.</param>
		public MultiLookupEntity(IEntityFields2 fields):base("MultiLookupEntity")
		{
			// The fields object is used as passed, without creating a fresh set.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MultiLookupEntity</param>
		public MultiLookupEntity(IValidator validator):base("MultiLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for MultiLookup which data should be fetched into this MultiLookup object</param>
		public MultiLookupEntity(System.Guid id):base("MultiLookupEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the ID does not fetch anything. The entity stays IsNew from InitClassEmpty
			// until the framework fills it.
			this.ID = id;
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for MultiLookup which data should be fetched into this MultiLookup object</param>
		/// <param name="validator">The custom validator object for this MultiLookupEntity</param>
		public MultiLookupEntity(System.Guid id, IValidator validator):base("MultiLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as above, with a validator attached before the ID is set.
			this.ID = id;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">The serialization info to deserialize from.</param>
		/// <param name="context">DEPRECATED, unused.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MultiLookupEntity(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Under the Fast optimization the related members are neither written nor read here,
			// so the base class restores them. This check must match the one in GetObjectData, or
			// the stream reads go out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names must stay identical to those written in GetObjectData.
				_sectionLookup = (EntityCollection<SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(EntityCollection<SectionLookupEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				// A null related object is valid. It comes back null when this entity was marked
				// for deletion at serialization time.
				if(_object!=null)
				{
					// Event subscriptions do not survive serialization, so the AfterSave handler
					// is hooked up again on the restored object.
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs after both members are restored, so the fixup sees the complete
				// related graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MultiLookupFieldIndex)fieldIndex)
			{
				case MultiLookupFieldIndex.BaseObjectID:
					// Changing BaseObjectID makes the cached Object stale, so it is dereferenced
					// and the related entity is signalled. The FK field is not reset
					// (resetFKFields false), so the value just assigned stays.
					DesetupSyncObject(true, false);
					break;
				default:
					// Any other field index gets the base handling. This entity syncs no other FK
					// here.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a field name exactly. Every per-field table starts empty.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaseObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LookupObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinBaseFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinLookupFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// RowVersion is included so the key set covers every mapped field.
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		#region Entity Relation Member event handlers

		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. Otherwise it will.</param>
		/// /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array lists BaseObjectID as the only FK field tied to the Object
			// relation. That field is the one reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, true, signalRelatedEntity, "MultiLookup", resetFKFields, new int[] { (int)MultiLookupFieldIndex.BaseObjectID } );
			// The reference is cleared even when it was already null, so the call is harmless to
			// repeat.
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// Any earlier Object is unhooked and the FK reset before the new one is attached.
			// Without this, the old object would keep its change handler and its back-reference.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty string array means no fields are copied across beyond the relation's own
			// FK sync.
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by a EntityCollection to which a IEntityRelation implementation points which is managed by MultiLookupEntity</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_sectionLookup = null;
			_object = null;
			// Dependency injection runs after the related members are cleared, so injected values
			// are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before IsNew, because IsNew is tracked on the field set.
			this.Fields = fields;
			this.IsNew = true;
			base.Validator = validator;
			// The related members are reset after the fields and validator are in place.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Creates the IRelation objects which together form the relations to other entities needed to update this entity, save it and made it persistent</summary>
		/// <remarks>Only useful for entity inheritance scenarios. Framework use only.</remarks>
		/// <returns>A list with IRelation objects which form the IRelation objects chain needed to fetch the entity and it's hierarchy</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		public override List<IEntityRelation> GetAllRelations() 
		{
			// A new relations object is built on each call.
			return new MultiLookupRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, hence performs a 'deep graph' fetch of all related data objects.</summary>
		/// <returns>Dictionary with per member name of the fetched data object the related data objects as an array of IEntity2, which represent the related data</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The values may be null when nothing is attached or fetched yet. Unlike the
			// SectionLookup property, this method does not create the collection.
			toReturn.Add("Object", _object);
			toReturn.Add("SectionLookup", _sectionLookup);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext() 
		{
			if(_sectionLookup!=null)
			{
				// The context is passed only to members that already exist, and the collection is
				// not created here.
				_sectionLookup.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}

		}

		#region Property getsetters and additional members

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MultiLookupRelations Relations
		{
			// A new instance is returned on every access, so callers should not compare instances
			// by reference.
			get	{ return new MultiLookupRelations(); }
		}

		/// <summary>Gets the CustomProperties hashtable of this entity instance. It is a name value combination, where the name is the name of an entity qualified location of a custom property e.g. in a 'Remarks' section 'C# code'.</summary>
		/// <remarks>Is useful for adding special information which code generation templates can consult in their generation process.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}

		/// <summary>Returns the metadata object for traversing of relations to related entities for this entity instance. The metadata object is instanced based on partial class parameters set in the LLBLGen Pro project.</summary>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			// Each access builds a new path element. The relation is one-to-many, keyed on
			// SectionLookup.MultiLookupID.
			get	{ return new PrefetchPathElement2(new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))), MultiLookupEntity.Relations.SectionLookupEntityUsingMultiLookupID, (int)SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the metadata object for traversing of relations to related entities for this entity instance. The metadata object is instanced based on partial class parameters set in the LLBLGen Pro project.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// This is a many-to-one path to the Object referenced by BaseObjectID, with a
			// non-generic collection.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, (int)SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the CustomProperties hashtable of this type. It is a name value combination, where the name is the name of an entity qualified location of a custom property e.g. in a 'Remarks' section 'C# code'.</summary>
		/// <remarks>Is useful for adding special information which code generation templates can consult in their generation process.</remarks>
		[System.Xml.Serialization.XmlIgnore]	
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MultiLookupEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the specified field.</summary>
		/// <returns>Dictionary with name-value pairs.</returns>
		/// <remarks>Custom fields are properties in form "CustomPropertyNameOfCustomField", which are LLBLGen Pro developer definable</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
	
		/// <summary>Gets the custom properties for the specified typed list member.</summary>
		/// <returns>Dictionary with name-value pairs.</returns>
		/// <remarks>Custom fields are properties in form "CustomPropertyNameOfCustomField", which are LLBLGen Pro developer definable</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MultiLookupEntity.FieldsCustomProperties; }
		}
		

		/// <summary>The ID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// Passing true to GetValue returns a type default when the stored value is NULL.
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.ID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.ClientID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.ClientID, value); }
		}

		/// <summary>The BaseObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."BaseObjectID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid BaseObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.BaseObjectID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.BaseObjectID, value); }
		}

		/// <summary>The LookupObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."LookupObjectID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid LookupObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.LookupObjectID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.LookupObjectID, value); }
		}

		/// <summary>The JoinObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinObjectID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid JoinObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinObjectID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.JoinObjectID, value); }
		}

		/// <summary>The JoinBaseFieldID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinBaseFieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid JoinBaseFieldID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinBaseFieldID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.JoinBaseFieldID, value); }
		}

		/// <summary>The JoinLookupFieldID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinLookupFieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid JoinLookupFieldID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinLookupFieldID, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.JoinLookupFieldID, value); }
		}

        /// <summary>The CreatedDate property of the Entity MultiLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "MultiLookup"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue((int)MultiLookupFieldIndex.CreatedDate, true); }
            set { SetValue((int)MultiLookupFieldIndex.CreatedDate, value); }
        }

		/// <summary>The CreatedByUserId property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.CreatedByUserId, value); }
		}

        /// <summary>The ModifiedDate property of the Entity MultiLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "MultiLookup"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue((int)MultiLookupFieldIndex.ModifiedDate, true); }
            set { SetValue((int)MultiLookupFieldIndex.ModifiedDate, value); }
        }

		/// <summary>The ModifiedByUserId property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)MultiLookupFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."Rowversion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual byte[] RowVersion
		{
			// There is no setter, because the database maintains this timestamp and it is only
			// read back.
			get { return (byte[])GetValue((int)MultiLookupFieldIndex.RowVersion, true); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'SectionLookupEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual EntityCollection<SectionLookupEntity> SectionLookup
		{
			get
			{
				if(_sectionLookup==null)
				{
					// The collection is created lazily on first access. It is then tied to this
					// entity under the "MultiLookup" name, so entities added to it link back here.
					_sectionLookup = new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory)));
					_sectionLookup.SetContainingEntityInfo(this, "MultiLookup");

				}
				return _sectionLookup;
			}
		}
		
		
		/// <summary> Gets / sets related entity of type 'ObjectEntity' which is related to this entity via a relation of type 'm:1'.<br/><br/></summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			// This returns only what is attached in memory. Nothing is fetched.
			get { return _object; }
			set
			{
				// During deserialization the relation is wired directly. Calling SetRelatedEntity
				// on a half-built object graph is avoided.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Assigning null when no Object is set does nothing.
					if(value==null)
					{
						if(_object != null)
						{
							// The change is routed through the related entity, so both sides of
							// the relation are updated together. It then calls back into
							// UnsetRelatedEntity on this instance.
							_object.UnsetRelatedEntity(this, "MultiLookup");
						}
					}
					else
					{
						// Setting a value is also routed through the related object, which calls
						// back into SetRelatedEntity("Object") here and so into SetupSyncObject.
						value.SetRelatedEntity(this, "MultiLookup");
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, as a number. Mainly for usage inside (Adapter) projections, but can also be used in code to do type-switching.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity; }
		}
		#endregion

		#region ISerializable Members

		/// <summary>Gets the object data to serialize for this instance. Used by the .NET framework during serialization.</summary>
		/// <param name="info">The info to add serialized values to.</param>
		/// <param name="context">Context information.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it exists, holds at least one entity, and
				// this entity is not marked for deletion. Otherwise null is stored, and the
				// deserializing constructor restores null, which the lazy getter later replaces.
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion)?_sectionLookup:null);
				// A deleted entity does not carry its Object reference into the stream.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));

			}

			// The base data is written after the member values in both modes.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the related entity collection or related entity property to set the related entity to</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					// The assignment goes through the Object property, so prefetch results are
					// synced on both sides.
					this.Object = (ObjectEntity)entity;
					break;
				case "SectionLookup":
					// Each prefetched entity is appended to the collection, which is created if
					// needed.
					this.SectionLookup.Add((SectionLookupEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the propertyname specified the related entity is a one-way set related entity.</summary>
		/// <param name="propertyName">Name of the related entity collection or related entity property to set the related entity to</param>
		/// <returns>true if it's a one-way m:1 related entity property, false otherwise </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// answer comes from the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set related entity to</param>
		/// <remarks>Used by TransactionalRetrievalAndSave and DataAccessAdapter.FetchRelatedEntitiesUsingRelationContainer</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					// SetupSyncObject first detaches any earlier Object and resets the FK, then
					// attaches the new one.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by specifying the entity object and the name of the field for which the related entity object is reset. 
		/// If the property value is a collection, it will remove the entity specified from that collection instead.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the fieldname which points to the related entity which has to be reset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// The related entity started this unset, so it is not signalled back (false),
					// which avoids a loop. The FK field is reset (true).
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					// Removal from the collection goes through the base helper.
					// signalRelatedEntityManyToOne tells it whether to notify the removed entity.
					base.PerformRelatedEntityRemoval(this.SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Collects all the 'depending' related entities, meaning the entities this entity depends upon (it's referenced by the related entity).</summary>
		/// <remarks>Used by the TransactionalRetrievalAndSave stack</remarks>
		/// <returns>List with IEntity2 instances.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all the 'dependent' related entities, meaning the entities which reference this entity.</summary>
		/// <remarks>Used by the TransactionalRetrievalAndSave stack</remarks>
		/// <returns>List with IEntity2 instances.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_object!=null)
			{
				// The Object is the only related entity returned by this method, and only when one
				// is attached.
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary>Collects all the EntityCollections referenced by this entity. EntityCollections collect 'many' side of 1:n related entities. Is used by the relation prefetch logic in the DataAccessAdapter</summary>
		/// <returns>List with IEntityCollection2 instances.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The property getter is used instead of the field, so the list always holds a
			// collection, creating an empty one if needed.
			toReturn.Add(this.SectionLookup);
			return toReturn;
		}

		#region Util Methods
		
		/// <summary>Tests the original, db-read value of a field for NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if found to be NULL, false otherwise.</returns>
		/// <remarks>It will not test for any changes made after it was read from the database.</remarks>
		public bool TestOriginalFieldValueForNull(MultiLookupFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value read from the database,
			// not later edits.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current value of a field for NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if the field currently represents a NULL value.</returns>
		public bool TestCurrentFieldValueForNull(MultiLookupFieldIndex fieldIndex)
		{
			// The current value, including unsaved changes, is checked here.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		#endregion
		
		#region Custom Filter Methods

		/// <summary>Creates and returns the relation predicate bucket to specify for fetching the RelatedEntity of type 'SectionLookup'</summary>
		/// <returns>The predicate bucket to use for a filtered fetch of entities of type  'SectionLookup'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup() 
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The filter uses the current ID value, so it is only meaningful once ID is set.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(SectionLookupFields.MultiLookupID, null, ComparisonOperator.Equal, this.ID));
			return filter;
		}


		/// <summary>Creates and returns the relation predicate bucket to specify for fetching the RelatedEntity of type 'Object'</summary>
		/// <returns>The predicate bucket to use for a filtered fetch of entities of type  'Object'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject() 
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// BaseObjectID is the FK that points at Object.ID.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.BaseObjectID));
			return filter;
		}
		#endregion


		#region CreateFields
		/// <summary>Creates the IEntityFields2 instance. Used by all paths in the code to ensure that an empty Fields collection is available</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// A fresh, empty field set for this entity type is created on every call.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity);
		}
		#endregion


		#region CreateTypeDefaultValueProvider
		/// <summary>Creates the ITypeDefaultValue instance. Will be used to access the value for a field in case it is NULL</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		#endregion


		#region CreateEntityFactory
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>An IEntityFactory2 instance for creating new entity instances of type this instance represents.</returns>
		/// <remarks>Used by base entity to enable creating new instances of the same type.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MultiLookupEntityFactory));
		}
		#endregion


		#region MemberEntityCollections methods
		#region AddToMemberEntityCollectionsQueue
		/// <summary>Places all entities which are related to this entity but are stored as collections in the queue passed. Only the related entities are placed in the queue to fetch, for which no related entity is directly available</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base members are enqueued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order, one entry per
			// collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw field is enqueued, so null goes in when the collection was never created.
			collectionsQueue.Enqueue(_sectionLookup);
		}
		#endregion

		#region GetFromMemberEntityCollectionsQueue
		/// <summary>Gets the entities which are related to this entity but are stored as collections, from the queue passed</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue: base entries first, then
			// SectionLookup.
			_sectionLookup = (EntityCollection<SectionLookupEntity>)collectionsQueue.Dequeue();
		}
		#endregion

		#region HasPopulatedMemberEntityCollections
		/// <summary>Determines whether this entity has member entity collections which are already instantiated. This can be useful if you want
		/// to do recursive saves and consumer code has added items to the collection without associating the collection with the parent.</summary>
		/// <returns>true if there are member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// An instantiated collection counts as populated even if it is empty.
			if(_sectionLookup!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		#endregion

		#region CreateMemberEntityCollectionsQueue
		/// <summary>Creates the entity collections which are found in this entity and used by it, and places them in the queue
		/// passed. If a collection is not required based on the requiredQueue, NULL is enqueued.</summary>
		/// <param name="collectionsQueue">The queue containing the collections</param>
		/// <param name="requiredQueue">The queue containing the boolean values indicating for each entity collection in collectionsQueue if it's required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for SectionLookup, in the same position as in
			// the other queue methods. A false flag enqueues null to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))) : null);
		}
		#endregion
		#endregion
	}
}
