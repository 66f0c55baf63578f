using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SectionLookup'.<br/><br/></summary>
	[global::System.Serializable()]
	public class SectionLookupEntity : CommonEntityBase
		, global::System.Runtime.Serialization.ISerializable		
		{
		/// <summary>
		/// These two flags are not mapped fields. They travel only through SerializeOwnedData and
		/// DeserializeOwnedData.
		/// </summary>
		private bool _isDeleted, _isInDatabase;
		private MultiLookupEntity _multiLookup;
		private SectionEntity _section;
		private ViewEntity _view;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
			set
			{
				_isDeleted = value;
			}
		}

		public bool IsInDatabase
		{
			get
			{
				return _isInDatabase;
			}
			set
			{
				_isInDatabase = value;
			}
		}

		/// <summary>Will be called when serializing owned data, e.g. field data, to the passed in writer.</summary>
		/// <param name="writer"></param>
		/// <param name="context"></param>
		protected override void SerializeOwnedData(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The order here is the wire format: index 0 is _isDeleted and index 1 is
			// _isInDatabase. DeserializeOwnedData reads them back by position, so any flag added
			// or reordered must change both methods together.
			bool[] values = {_isDeleted, _isInDatabase};
			writer.WriteOptimized(values);
		}

		/// <summary>Will be called when deserializing owned data, e.g. field data, from the passed in reader.</summary>
		/// <param name="reader"></param>
		/// <param name="context"></param>
		protected override void DeserializeOwnedData(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// This expects the two-element array written by SerializeOwnedData. Data written with
			// fewer flags fails on values[1].
			bool[] values = reader.ReadOptimizedBooleanArray();			
			_isDeleted = values[0];
			_isInDatabase = values[1];
		}

		/// <summary> Initializes the class</summary>
		static SectionLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public SectionLookupEntity():base("SectionLookupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SectionLookupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SectionLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SectionLookupEntity</param>
		public SectionLookupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SectionLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD"></param>
		public SectionLookupEntity(System.Guid iD):base("SectionLookupEntity")
		{
			// The fields are created first, so the ID setter has a field to write into.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD"></param>
		/// <param name="validator">The custom validator object for this SectionLookupEntity</param>
		public SectionLookupEntity(System.Guid iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SectionLookupEntity")
		{
			// The validator is assigned inside InitClassEmpty before the ID is set, so it is
			// already attached when the ID is written.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected SectionLookupEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Related entities are only read from SerializationInfo outside Fast optimization,
			// which mirrors the same check in GetObjectData. Under Fast, the three references stay
			// null here.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_multiLookup = (MultiLookupEntity)info.GetValue("_multiLookup", typeof(MultiLookupEntity));
				if(_multiLookup!=null)
				{
					// The AfterSave handler is not part of the serialized state. It has to be
					// hooked up again on each restored related entity, or this entity would miss
					// their saves.
					_multiLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
				if(_section!=null)
				{
					_section.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(_view!=null)
				{
					_view.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all three references are restored, so the fixup sees the
				// complete object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the cached related entity no longer matches it and
			// is dropped. The flags signal the old related entity but leave the foreign key fields
			// alone, since they already hold the new value.
			switch((SectionLookupFieldIndex)fieldIndex)
			{
				case SectionLookupFieldIndex.SectionID:
					this.DesetupSyncSection(true, false);
					break;
				case SectionLookupFieldIndex.MultiLookupID:
					this.DesetupSyncMultiLookup(true, false);
					break;
				case SectionLookupFieldIndex.JoinViewID:
					this.DesetupSyncView(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is ignored without error. The names must match MemberNames
			// and the strings used in SetRelatedEntity.
			switch(propertyName)
			{
				case "MultiLookup":
					this.MultiLookup = (MultiLookupEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				case "View":
					this.View = (ViewEntity)entity;
					break;
				default:
					break;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays 0 and every case falls
			// through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)		{
			// Each branch sets up the sync first, so the reference is in place before
			// OnRelatedEntitySet is raised.
			switch(fieldName)
			{
				case "MultiLookup":
					SetupSyncMultiLookup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MultiLookup":
					// When a related entity unsets itself, the link is dropped without signalling
					// it back, which avoids a loop. The matching foreign key field is reset.
					DesetupSyncMultiLookup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references where this entity is the source of the relationship.</summary>
		/// <returns></returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty because no related entity here depends on this one for its key.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections where the entity of this entity is the target of the relationship.</summary>
		/// <returns></returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities whose keys this entity holds, so when present they have to be
			// saved before it. A reference that is null is skipped.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_multiLookup!=null)
			{
				toReturn.Add(_multiLookup);
			}
			if(_section!=null)
			{
				toReturn.Add(_section);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as a member variable in this entity.</summary>
		/// <returns></returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Serializes the related entities unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its references as null, so the related
				// graph is not carried with it.
				info.AddValue("_multiLookup", (!this.MarkedForDeletion ? _multiLookup : null));
				info.AddValue("_section", (!this.MarkedForDeletion ? _section : null));
				info.AddValue("_view", (!this.MarkedForDeletion ? _view : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a predicate for the releated entities of type 'MultiLookupEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMultiLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current MultiLookupID. It works even when _multiLookup is not
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.MultiLookupFields.ID, null, ComparisonOperator.Equal, this.MultiLookupID));
			return bucket;
		}

		/// <summary>Gets a predicate for the releated entities of type 'SectionEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.SectionFields.ID, null, ComparisonOperator.Equal, this.SectionID));
			return bucket;
		}

		/// <summary>Gets a predicate for the releated entities of type 'ViewEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The View relation joins on JoinViewID, not on a field named ViewID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ViewFields.ID, null, ComparisonOperator.Equal, this.JoinViewID));
			return bucket;
		}

		/// <summary>Indicates whether the field containing the original value for the specified field's value is null. Use this and not FieldXX.IsNull() because for subtypes this routine contains extra logic.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(SectionLookupFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field object at the given index.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Indicates whether the specified field's value is null. Use this and not FieldXX.IsNull() because for subtypes this routine contains extra logic.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SectionLookupFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the relations this entitytype has.</summary>
		/// <returns>IEntityRelation[]</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.SectionLookupRelations().GetAllRelations();
		}
		/// <summary>Creates the entity fields object for this type.</summary>
		/// <returns>A valid Fields object.</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		/// <summary>Creates an entityfactory object for this entity type.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionLookupEntityFactory));
		}

		/// <summary> Adds all member entity collection queues that are in use to the queue passed in. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collection queues that are in use and have entities in it.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has the member entity collections queues used populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all member entity collection queues that are in use.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// The keys match MemberNames. Values that are not loaded are included as null.
		/// </summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>
				{
				{ "MultiLookup", _multiLookup },
				{ "Section", _section },
				{ "View", _view }
				};
		}

		/// <summary>Adds the internal entity object instances of which fields are used to the context object</summary>
		protected override void AddInternalsToContext()
		{
			// The related entities are put into the same context as this entity. Only references
			// that are set are touched.
			if(_multiLookup!=null)
			{
				_multiLookup.ActiveContext = this.ActiveContext;
			}
			if(_section!=null)
			{
				_section.ActiveContext = this.ActiveContext;
			}
			if(_view!=null)
			{
				_view.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the member variables of this entity</summary>
		protected virtual void InitClassMembers()
		{
			// The references are cleared before dependency injection runs.
			// OnInitClassMembersComplete comes last, so overrides see the injected members.
			_multiLookup = null;
			_section = null;
			_view = null;
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // The static constructor runs this once per type. Every field gets its own empty
            // dictionary, keyed by the field names. Dictionary.Add throws on a duplicate key, so
            // each name may appear only once.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MultiLookupID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinViewID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxSelectedItems", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayColumns", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		private void DesetupSyncMultiLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The link is first unhooked through the framework, including removal of the
			// property-changed handler, and then the field is cleared. After this call
			// _multiLookup is always null.
			this.PerformDesetupSyncRelatedEntity( _multiLookup, new PropertyChangedEventHandler( OnMultiLookupPropertyChanged ), "MultiLookup", Relations.MultiLookupEntityUsingMultiLookupID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.MultiLookupID } );		
			_multiLookup = null;
		}
		
		/// <summary> setups the sync logic for member _multiLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncMultiLookup(IEntity2 relatedEntity)
		{
			// The previous MultiLookup is detached first, with signalling and a foreign key reset.
			// That way a replaced entity never keeps a handler pointing at this one.
			DesetupSyncMultiLookup(true, true);
			_multiLookup = (MultiLookupEntity)relatedEntity;
			// The empty string array means no fields of the related entity are copied or synced
			// onto this one.
			this.PerformSetupSyncRelatedEntity( _multiLookup, new PropertyChangedEventHandler( OnMultiLookupPropertyChanged ), "MultiLookup", Relations.MultiLookupEntityUsingMultiLookupID, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity and reacts if required.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnMultiLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of MultiLookup triggers any action here. Every name goes to the empty
			// default branch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", Relations.SectionEntityUsingSectionID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.SectionID } );		
			_section = null;
		}
		
		/// <summary> setups the sync logic for member _section</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// The same detach-then-attach order as SetupSyncMultiLookup is used, applied to
			// SectionID.
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", Relations.SectionEntityUsingSectionID, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity and reacts if required.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", Relations.ViewEntityUsingJoinViewID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.JoinViewID } );		
			_view = null;
		}
		
		/// <summary> setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncView(IEntity2 relatedEntity)
		{
			// The same detach-then-attach order is used, applied to JoinViewID.
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", Relations.ViewEntityUsingJoinViewID, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entity and reacts if required.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnViewPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields must be assigned before InitClassMembers, and IsNew is set for every
			// constructor. An entity built with only an ID is still treated as new until it is
			// fetched.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.SectionLookupRelations Relations
		{
			// A new relations object is returned on every access. Callers should not compare
			// instances.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.SectionLookupRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>the key of the Dictionary is the name of the custom property. The value will contain the value for the custom property for this entity type.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns prefetch path element which can be used by a again related entity</summary>
		public static IPrefetchPathElement2 PrefetchPathMultiLookup
		{
			// The element loads MultiLookup entities over the ManyToOne relation on MultiLookupID,
			// under the member name "MultiLookup".
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.MultiLookupEntityFactory))), Relations.MultiLookupEntityUsingMultiLookupID, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Client.DAL.EntityType.MultiLookupEntity, 0, null, null, null, null, "MultiLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Returns prefetch path element which can be used by a again related entity</summary>
		public static IPrefetchPathElement2 PrefetchPathSection
		{
			// The element loads SectionEntity rows over SectionID, under the member name
			// "Section".
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionEntityFactory))), Relations.SectionEntityUsingSectionID, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Returns prefetch path element which can be used by a again related entity</summary>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			// The element loads ViewEntity rows over JoinViewID, under the member name "View".
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ViewEntityFactory))), Relations.ViewEntityUsingJoinViewID, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType Property is only useful in inheritance hierarchies, as it
		/// will return the custom properties based on the actual type of this instance (= SubType of this instance).
		/// <br/><br/>The key of the Dictionary is the name of the custom property. The value will contain the value for
		/// the custom property for this entity type.</remarks>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SectionLookupEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs.
		/// Field names are the same as the constant fieldname strings inside the static FieldNames class. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a dictionary of name-value pairs.
		/// Field names are the same as the constant fieldname strings inside the static FieldNames class.
		/// <br/><br/>The CustomPropertiesOfType Property is only useful in inheritance hierarchies, as it
		/// will return the custom properties based on the actual type of this instance (= SubType of this instance).</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SectionLookupEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the ID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.Guid ID
		{
			// The getter casts directly to Guid, so it relies on the field holding a Guid value.
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.ID, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the value of the SectionID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."SectionID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid SectionID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.SectionID, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.SectionID, value); }
		}

		/// <summary> Gets / sets the value of the MultiLookupID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."MultiLookupID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid MultiLookupID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.MultiLookupID, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.MultiLookupID, value); }
		}

		/// <summary> Gets / sets the value of the JoinViewID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."JoinViewID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid JoinViewID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.JoinViewID, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.JoinViewID, value); }
		}

		/// <summary> Gets / sets the value of the RowNumber field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."RowNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.RowNumber, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.RowNumber, value); }
		}

		/// <summary> Gets / sets the value of the ColumnNumber field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."ColumnNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.ColumnNumber, value); }
		}

		/// <summary> Gets / sets the value of the MaxSelectedItems field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."MaxSelectedItems".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 MaxSelectedItems
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.MaxSelectedItems, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.MaxSelectedItems, value); }
		}

		/// <summary> Gets / sets the value of the DisplayColumns field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."DisplayColumns".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 DisplayColumns
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.DisplayColumns, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.DisplayColumns, value); }
		}

		/// <summary> Gets / sets the value of the CreatedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionLookupFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the value of the CreatedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionLookupFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SectionLookupFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> Gets the value of the RowVersion field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionLookup"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// This property has no setter. The value can only be filled from fetched data.
			get { return (System.Byte[])GetValue((int)SectionLookupFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'MultiLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.MultiLookupEntity MultiLookup
		{
			get { return _multiLookup; }
			set
			{
				// During deserialization the link is wired directly on this side only, without
				// calling the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncMultiLookup(value);
				}
				else
				{
					// Setting null when nothing is linked does nothing. Otherwise the related
					// entity is asked to drop this one, and it then calls back UnsetRelatedEntity
					// here.
					if(value==null)
					{
						if(_multiLookup != null)
						{
							_multiLookup.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'SectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.SectionEntity Section
		{
			get { return _section; }
			set
			{
				// This follows the same rule as MultiLookup. Outside deserialization, the change
				// goes through the related SectionEntity so both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncSection(value);
				}
				else
				{
					if(value==null)
					{
						if(_section != null)
						{
							_section.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ViewEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.ViewEntity View
		{
			get { return _view; }
			set
			{
				// This follows the same rule as MultiLookup. A non-null value is routed through
				// the ViewEntity's SetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncView(value);
				}
				else
				{
					if(value==null)
					{
						if(_view != null)
						{
							_view.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}


		/// <summary>The hierarchy type this instance is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;	} }

		/// <summary>Indicates if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;	} }

		/// <summary> The name of this entity</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity; } }

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings are the names matched in SetRelatedEntityProperty, SetRelatedEntity
			/// and UnsetRelatedEntity. Renaming one requires changing all of them.
			/// </summary>
			public static readonly string MultiLookup = "MultiLookup";
			public static readonly string Section = "Section";
			public static readonly string View = "View";
		}
		
	}
}
