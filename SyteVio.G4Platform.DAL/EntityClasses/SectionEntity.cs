using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Section'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class SectionEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity> _sectionChart;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity> _sectionField;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity> _sectionLookup;
		private FormEntity _form;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SectionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SectionEntity():base("SectionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SectionEntity(IEntityFields2 fields):base("SectionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SectionEntity</param>
		public SectionEntity(IValidator validator):base("SectionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD"></param>
		public SectionEntity(System.Guid iD):base("SectionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD"></param>
		/// <param name="validator">The custom validator object for this SectionEntity</param>
		public SectionEntity(System.Guid iD, IValidator validator):base("SectionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
	}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected SectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sectionChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>)info.GetValue("_sectionChart", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>));
				_sectionField = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>)info.GetValue("_sectionField", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>));
				_sectionLookup = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>));
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					_form.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Performs the desync setup of a foreign key field change. If a field with a foreign key constraint is changed, this method will be called to remove the entity which is referenced by the foreign key field from this entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			SectionFieldIndex fieldIndexEnum = (SectionFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case SectionFieldIndex.FormID:
					DesetupSyncForm(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)entity);
					break;
				case "SectionField":
					this.SectionField.Add((SectionFieldEntity)entity);
					break;
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)entity);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the relation objects which are specified with the param name, so relations to other entities where the FK field is in the entity targeted by the relations.
		/// This method will only return relation info if the fkOnOtherEntity variable within the relation info object is set to false, which means the foreign key is on the other side of the relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one way relation exists for the property specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFksPointingToOtherEntity = 0;
			switch(propertyName)
			{
				case null:
					return numberOfFksPointingToOtherEntity > 0 ? true : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. Used by prefetch framework and entity fetch logic to inject related entities fetched using a path object</summary>
		/// <param name="relatedEntity">the entity to set as a related entity</param>
		/// <param name="fieldName">the name of the field mapping onto the property mapping onto the property to set as a related entity</param>
		/// <remarks>Should not be called in user code, is public due to implementation of interface methods</remarks>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionField":
					this.SectionField.Add((SectionFieldEntity)relatedEntity);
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
		
		/// <summary>Unsets the related entity property to the entity specified. Used by preftech framework/entity fetch logic to inject related entities.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">the name of the field mapping onto the property mapping onto the property to unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					DesetupSyncForm(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionChart":
					base.PerformRelatedEntityRemoval(this.SectionChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionField":
					base.PerformRelatedEntityRemoval(this.SectionField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					base.PerformRelatedEntityRemoval(this.SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entities of type 'SectionEntity' which have a relation to the specified entity. Only relations are returned where this entity directly depends on the referenced entity, i.e. a relation to that entity where
		/// the foreign key is located in the same physical table as is targeted by this entity (not by it's typed view so not by it's inheritance structure).
		/// This method is already implemented in the base class, but declared new in each entity subclass so the designer users intellisense support when working with prefetch paths. 
		/// The method is declared virtual so derived entities can optionally implement their own logic.</summary>
		/// <remarks> Relation objects are generated on the fly and are different than the objects returned by the Relations classes.</remarks>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entities of type 'EntityBase2' which have a relation to the specified entity. Only relations are returned which conform to: 1:1 and 1:n where they physically target the entity of 
		/// this entity instance. 
		/// This method is already implemented in the base class, but declared new in each entity subclass so the designer users intellisense support when working with prefetch paths. 
		/// The method is declared virtual so derived entities can optionally implement their own logic.</summary>
		/// <remarks> Relation objects are generated on the fly and are different than the objects returned by the Relations classes.</remarks>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			return toReturn;
		}
		/// <summary>Returns a list of all related entity collection object which are directly referenced by the current entity. Only the EntityCollection references are returned, not those of derived entities.
		/// This method is already implemented in the base class, but declared new in each entity subclass so the designer users intellisense support when working with prefetch paths. 
		/// The method is declared virtual so derived entities can optionally implement their own logic.</summary>
		/// <remarks> Relation objects are generated on the fly and are different than the objects returned by the Relations classes.</remarks>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SectionChart);
			toReturn.Add(this.SectionField);
			toReturn.Add(this.SectionLookup);
			return toReturn;
		}

		/// <summary>Gets the object data that should be serialized when 'info' is specified.</summary>
		/// <param name="info">Serialization info object to add entity information to</param>
		/// <param name="context">Streaming context to use</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_sectionChart", ((_sectionChart!=null) && (_sectionChart.Count>0) && !this.MarkedForDeletion) ? _sectionChart: null);
				info.AddValue("_sectionField", ((_sectionField!=null) && (_sectionField.Count>0) && !this.MarkedForDeletion) ? _sectionField: null);
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion) ? _sectionLookup: null);
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original field value for SectionFieldIndex.ID for null. If true, IsNull(SectionFieldIndex.ID) will also return true.</summary>
		/// <returns>true if original field value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(SectionFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for SectionFieldIndex.ID for null. If true, IsNull(SectionFieldIndex.ID) will also return true.</summary>
		/// <returns>true if current field value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SectionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns all the relations for this entity. If no relations are present, an empty set will be returned.</summary>
		public override List<IEntityRelation> GetAllRelations() { return SectionEntity.Relations.GetAllRelations();	}

		/// <summary>Gets the IRelationPredicateBucket object for the SectionChart relation.
		/// Used for prefetch path logic.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionChartFields.SectionId, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the SectionField relation.
		/// Used for prefetch path logic.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFieldFields.SectionID, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the SectionLookup relation.
		/// Used for prefetch path logic.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionLookupFields.SectionID, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Form relation.
		/// Used for prefetch path logic.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormID));
			return bucket;
		}

		/// <summary>Creates new fields collection </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.SectionEntity);
		}

		/// <summary>Creates a new TypeDefaultValue object which holds mappings between field index and default value for fields which have a default value defined in the schema.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates the IEntityFactory2 instance for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by base class.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_sectionChart);
			collectionsQueue.Enqueue(_sectionField);
			collectionsQueue.Enqueue(_sectionLookup);
		}
			
		/// <summary> Gets from the collections queue the collections they're stored in. Used by base class.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sectionChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>)collectionsQueue.Dequeue();
			_sectionField = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>)collectionsQueue.Dequeue();
			_sectionLookup = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>)collectionsQueue.Dequeue();
		}
			
		/// <summary>Determines whether this entity instance has a populated member entity collection which isn't empty, consequently meaning it can safely conclude it's not a new entity.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._sectionChart != null;
			toReturn |= this._sectionField != null;
			toReturn |= this._sectionLookup != null;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
			
		/// <summary>Creates the member entity collections queue. Called by 'InitClassMembers' to fill the size of the collections queue where queues are used</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()==true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()==true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()==true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionLookupEntityFactory))) : null);
		}
			
		/// <summary>Gets all related data objects, stored in related member objects, hierarchically through this entity. Used for recycling and transactions</summary>
		/// <returns>List of IEntity2 objects</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Form", _form);
			toReturn.Add("SectionChart", _sectionChart);
			toReturn.Add("SectionField", _sectionField);
			toReturn.Add("SectionLookup", _sectionLookup);
			return toReturn;
		}
			
		/// <summary> Adds all internal found above this object to the ActiveContext instance inside the current context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_sectionChart != null)
			{
				_sectionChart.ActiveContext = base.ActiveContext;
			}
			if(_sectionField != null)
			{
				_sectionField.ActiveContext = base.ActiveContext;
			}
			if(_sectionLookup != null)
			{
				_sectionLookup.ActiveContext = base.ActiveContext;
			}
			if(_form != null)
			{
				_form.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			_sectionChart = null;
			_sectionField = null;
			_sectionLookup = null;
			_form = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Static initialization methods to setup the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			// Fields: SectionEntity.ID
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			// Fields: SectionEntity.ClientID
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			// Fields: SectionEntity.Name
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			// Fields: SectionEntity.FormID
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
			// Fields: SectionEntity.NumColumns
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumColumns", fieldHashtable);
			// Fields: SectionEntity.NumRows
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumRows", fieldHashtable);
			// Fields: SectionEntity.SplitOffset
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SplitOffset", fieldHashtable);
			// Fields: SectionEntity.DisplayNameOnDetail
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayNameOnDetail", fieldHashtable);
			// Fields: SectionEntity.DisplayNameOnEdit
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayNameOnEdit", fieldHashtable);
			// Fields: SectionEntity.DisplayOrder
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayOrder", fieldHashtable);
			// Fields: SectionEntity.Expandable
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Expandable", fieldHashtable);
			// Fields: SectionEntity.SectionType
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionType", fieldHashtable);
			// Fields: SectionEntity.CreatedDate
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			// Fields: SectionEntity.CreatedByUserID
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			// Fields: SectionEntity.ModifiedDate
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			// Fields: SectionEntity.ModifiedByUserID
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			// Fields: SectionEntity.RowVersion
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			// Fields: SectionEntity.ExpandedByDefault
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpandedByDefault", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", SectionEntity.Relations.FormEntityUsingFormID, true, signalRelatedEntity, "Section", resetFKFields, new int[] { (int)SectionFieldIndex.FormID } );
			_form = null;
		}

		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			if(_form!=relatedEntity)
			{		
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", SectionEntity.Relations.FormEntityUsingFormID, true, new string[] {  } );
			}
		}
		
		/// <summary>Called by the entity when the 'IEntity2.PropertyChanged' event is called. </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFormPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SectionRelations Relations { get { return new SectionRelations();}	}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;} }

		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection object to prefetch the relation specified.</summary>
		/// <remarks>With these prefetch path elements, IEntityCollections can be prefetched. It's also possible to nest prefetch path elements to form 
		/// hierarchies of prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSectionChart
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionChartEntityFactory))), SectionEntity.Relations.SectionChartEntityUsingSectionId, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionChartEntity, 0, null, null, null, null, "SectionChart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection object to prefetch the relation specified.</summary>
		/// <remarks>With these prefetch path elements, IEntityCollections can be prefetched. It's also possible to nest prefetch path elements to form 
		/// hierarchies of prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSectionField
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionFieldEntityFactory))), SectionEntity.Relations.SectionFieldEntityUsingSectionID, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity, 0, null, null, null, null, "SectionField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection object to prefetch the relation specified.</summary>
		/// <remarks>With these prefetch path elements, IEntityCollections can be prefetched. It's also possible to nest prefetch path elements to form 
		/// hierarchies of prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionLookupEntityFactory))), SectionEntity.Relations.SectionLookupEntityUsingSectionID, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection object to prefetch the relation specified.</summary>
		/// <remarks>With these prefetch path elements, IEntityCollections can be prefetched. It's also possible to nest prefetch path elements to form 
		/// hierarchies of prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))), SectionEntity.Relations.FormEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> Gets or sets the ID field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.ID'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, true, true, false, false, false, false, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.ID, true); }
			set	{ SetValue((int)SectionFieldIndex.ID, value); }
		}

		/// <summary> Gets or sets the ClientID field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.ClientID'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, false, false, false, false, false, false, false</remarks>
		public virtual Nullable<System.Guid> ClientID
		{
			get { return (Nullable<System.Guid>)GetValue((int)SectionFieldIndex.ClientID, false); }
			set	{ SetValue((int)SectionFieldIndex.ClientID, value); }
		}

		/// <summary> Gets or sets the Name field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.Name'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)SectionFieldIndex.Name, true); }
			set	{ SetValue((int)SectionFieldIndex.Name, value); }
		}

		/// <summary> Gets or sets the FormID field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.FormID'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.FormID, true); }
			set	{ SetValue((int)SectionFieldIndex.FormID, value); }
		}

		/// <summary> Gets or sets the NumColumns field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.NumColumns'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Int32 NumColumns
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.NumColumns, true); }
			set	{ SetValue((int)SectionFieldIndex.NumColumns, value); }
		}

		/// <summary> Gets or sets the NumRows field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.NumRows'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, false, false, false, false, false, false, false</remarks>
		public virtual Nullable<System.Int32> NumRows
		{
			get { return (Nullable<System.Int32>)GetValue((int)SectionFieldIndex.NumRows, false); }
			set	{ SetValue((int)SectionFieldIndex.NumRows, value); }
		}

		/// <summary> Gets or sets the SplitOffset field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.SplitOffset'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, false, false, false, false, false, false, false</remarks>
		public virtual Nullable<System.Int32> SplitOffset
		{
			get { return (Nullable<System.Int32>)GetValue((int)SectionFieldIndex.SplitOffset, false); }
			set	{ SetValue((int)SectionFieldIndex.SplitOffset, value); }
		}

		/// <summary> Gets or sets the DisplayNameOnDetail field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.DisplayNameOnDetail'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Boolean DisplayNameOnDetail
		{
			get { return (System.Boolean)GetValue((int)SectionFieldIndex.DisplayNameOnDetail, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayNameOnDetail, value); }
		}

		/// <summary> Gets or sets the DisplayNameOnEdit field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.DisplayNameOnEdit'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Boolean DisplayNameOnEdit
		{
			get { return (System.Boolean)GetValue((int)SectionFieldIndex.DisplayNameOnEdit, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayNameOnEdit, value); }
		}

		/// <summary> Gets or sets the DisplayOrder field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.DisplayOrder'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Int32 DisplayOrder
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.DisplayOrder, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayOrder, value); }
		}

		/// <summary> Gets or sets the Expandable field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.Expandable'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, false, false, false, false, false, false, false</remarks>
		public virtual Nullable<System.Boolean> Expandable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SectionFieldIndex.Expandable, false); }
			set	{ SetValue((int)SectionFieldIndex.Expandable, value); }
		}

		/// <summary> Gets or sets the SectionType field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.SectionType'.<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Int32 SectionType
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.SectionType, true); }
			set	{ SetValue((int)SectionFieldIndex.SectionType, value); }
		}

		/// <summary> Gets or sets the CreatedDate field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.CreatedDate'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets or sets the CreatedByUserID field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.CreatedByUserID'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)SectionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Gets or sets the ModifiedDate field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.ModifiedDate'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets or sets the ModifiedByUserID field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.ModifiedByUserID'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)SectionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Gets the RowVersion field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.RowVersion'.<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): false, false, false, false, false, false, false, true, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)SectionFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets or sets the ExpandedByDefault field. <br/><br/></summary>
		/// <remarks>Mapped on field: 'Section.ExpandedByDefault'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavor characteristics (is nullable, is readonly, is unique, is part of pk, is identity, is generated, IsType, IsConcurrency, IsComputed): true, false, false, false, false, false, false, false, false</remarks>
		public virtual Nullable<System.Boolean> ExpandedByDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SectionFieldIndex.ExpandedByDefault, false); }
			set	{ SetValue((int)SectionFieldIndex.ExpandedByDefault, value); }
		}

		/// <summary> Gets the SyteVio.G4Platform.DAL.HelperClasses.EntityCollection&lt;SectionChartEntity&gt; collection which is related to this entity through the relation '_.SectionChart'</summary>
		[TypeContainedAttribute(typeof(SectionChartEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity> SectionChart
		{
			get 
			{ 
				if(_sectionChart==null)
				{
					_sectionChart = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionChartEntityFactory)));
					_sectionChart.SetContainingEntityInfo(this, "Section");
				}
				return _sectionChart;
			}
		}

		/// <summary> Gets the SyteVio.G4Platform.DAL.HelperClasses.EntityCollection&lt;SectionFieldEntity&gt; collection which is related to this entity through the relation '_.SectionField'</summary>
		[TypeContainedAttribute(typeof(SectionFieldEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity> SectionField
		{
			get 
			{ 
				if(_sectionField==null)
				{
					_sectionField = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionFieldEntityFactory)));
					_sectionField.SetContainingEntityInfo(this, "Section");
				}
				return _sectionField;
			}
		}

		/// <summary> Gets the SyteVio.G4Platform.DAL.HelperClasses.EntityCollection&lt;SectionLookupEntity&gt; collection which is related to this entity through the relation '_.SectionLookup'</summary>
		[TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity> SectionLookup
		{
			get 
			{ 
				if(_sectionLookup==null)
				{
					_sectionLookup = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionLookupEntityFactory)));
					_sectionLookup.SetContainingEntityInfo(this, "Section");
				}
				return _sectionLookup;
			}
		}

		/// <summary>Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		#if !CF
		[Browsable(false)]
		#endif
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					if(value==null)
					{
						if(_form != null)
						{
							_form.UnsetRelatedEntity(this, "Section");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Section");
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}
		
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false; }
		}
		
		/// <summary>Gets the type of this entity in integer value.</summary>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		public override int LLBLGenProEntityTypeValue { get {	return (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity; } }

		/// <summary>Names of the related member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name SectionChart</summary>
			public static readonly string SectionChart = "SectionChart";
			/// <summary>Member name SectionField</summary>
			public static readonly string SectionField = "SectionField";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
		}
	}
}
