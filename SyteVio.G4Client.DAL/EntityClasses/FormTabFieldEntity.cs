using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;



namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormTabField'.<br/><br/></summary>
	[Serializable]
	public class FormTabFieldEntity : CommonEntityBase, ISerializable
		{
		/// <summary>
		/// These two flags are kept only in memory and in the optimized stream. They are not entity
		/// fields, so they are never part of the fields collection and never reach the database
		/// columns.
		/// </summary>
		private bool  _isDeleted, _isInDatabase;
		private FieldEntity _field;
		private FormObjectTabEntity _formObjectTab;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static meta-data storage for navigator related properties</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FormObjectTab</summary>
			public static readonly string FormObjectTab = "FormObjectTab";
		}

		public bool IsDeleted
		{
			get { return _isDeleted; }
			set	{ _isDeleted = value;}
		}

		public bool IsInDatabase
		{
			get { return _isInDatabase; }
			set	{ _isInDatabase = value;}
		}


		
		/// <summary>Serializes the actual contents of this entity instance to the passed serialization writer. This method does output the relatedEntities collection.</summary>
		/// <param name="writer">The serialization storage to serialize into</param>
		/// <param name="context">The serialization context, sometimes required for serializing actual entity field values</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData (writer, context);
			// The array order is the wire format. DeserializeOwnedData reads element 0 back as the
			// deleted flag and element 1 as the in-database flag, so both methods must change
			// together.
			var fieldValues = new [] {_isDeleted, _isInDatabase};
			writer.WriteOptimized(fieldValues);
		}

		/// <summary>Deserializes the contents of this Custom Persistence Layer entity from the passed reader (so it serializes this entity to the underlying field structure).</summary>
		/// <param name="reader">The reader to read the serialized entity contents from</param>
		/// <param name="context">The serialization context, sometimes required for deserializing actual entity field values</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// Reads exactly two flags, in the order SerializeOwnedData writes them: index 0 is the
			// deleted flag and index 1 is the in-database flag. Adding a flag on only one side, or
			// swapping the order, makes every earlier stream load into the wrong members.
			var fieldValues = reader.ReadOptimizedBooleanArray();
			_isDeleted = fieldValues[0];
			_isInDatabase = fieldValues[1];
		}

		/// <summary> CTor</summary>
		/// <remarks>Performs custom property hashtable initialization.</remarks>
		static FormTabFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public FormTabFieldEntity():base("FormTabFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormTabFieldEntity(IEntityFields2 fields):base("FormTabFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormTabFieldEntity</param>
		public FormTabFieldEntity(IValidator validator):base("FormTabFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormTabField which data should be fetched into this FormTabField object</param>
		public FormTabFieldEntity(System.Guid iD):base("FormTabFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormTabField which data should be fetched into this FormTabField object</param>
		/// <param name="validator">The custom validator object for this FormTabFieldEntity</param>
		public FormTabFieldEntity(System.Guid iD, IValidator validator):base("FormTabFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormTabFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related entities are not in the SerializationInfo at
			// all, because GetObjectData only adds them when the mode is not Fast. Reading
			// "_field" or "_formObjectTab" in Fast mode would look up values that were never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					// A deserialized related entity carries no event hookups from before
					// serialization. Its AfterSave is subscribed again here, so this entity still
					// reacts when that entity is saved.
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._formObjectTab = (FormObjectTabEntity)info.GetValue("_formObjectTab", typeof(FormObjectTabEntity));
				if(this._formObjectTab!=null)
				{
					this._formObjectTab.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after both related references have been restored, so the fixup can see
				// them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs an desync setup of the related entities of the field with the passed index. Field has to be a FK field</summary>
		/// <param name="fieldIndex">Index of field to desync the setup for</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Reached when one of the two foreign-key values is changed directly. The matching
			// related reference is dropped so it cannot point at a different row than the new key.
			// The second argument is false, so the key the caller just set is not reset.
			switch((FormTabFieldFieldIndex)fieldIndex)
			{
				case FormTabFieldFieldIndex.FormObjectTabID:
					DesetupSyncFormObjectTab(true, false);
					break;
				case FormTabFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FormObjectTab":
					this.FormObjectTab = (FormObjectTabEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Checks if for the relation the entity is related to, the FK field is set</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which the related entity's PK fields are to be checked for NULL values</param>
		/// <returns>true if the PK field values of the related entity are NULL, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Fixed at 1, so a null property name always returns true and the base check is never
			// evaluated for it. "Field" is the one relation counted as one-way here.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				// Field is navigable only from this side, because DesetupSyncField passes an empty
				// counterpart name. Only the FormObjectTab relation names "FormTabField" as its
				// counterpart.
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Related Entity</param>
		/// <param name="fieldName">Name of field mapping onto the relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					SetupSyncFormObjectTab(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity referenced with fieldName. If fieldName points to a many-to-one relation, the related entity passed is removed from the collection. If signalRelatedEntityManyToOne is set, the counterpart
		/// property of fieldName on the relatedEntity passed is signalled to remove the one-to-many relation to this entity.
		/// </summary>
		/// <param name="relatedEntity">Entity to remove the relation for</param>
		/// <param name="fieldName">Name of the property mapped onto the relation for which the relation is to be removed.</param>
		/// <param name="signalRelatedEntityManyToOne">If on the related entity there is a  many-to-one relation to this entity, the related entity object should signal this entity to remove
		/// the relation at its end or not.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// The unset path passes resetFKFields true and signalRelatedEntity false.
					// FieldID is cleared along with the reference, and the related entity is not
					// called back, since the call came from the relation logic itself.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					DesetupSyncFormObjectTab(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references an instance of over an many-to-one relation</summary>
		/// <remarks>Used for recursive saves. For example, Order references an instance of Customer, which references an instance of Country.
		/// A call to this method of the Order Entity instance will return an ArrayList with 1 entity: the Customer entity. The Customer entity isn't examined further</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. This entity references its Field and FormObjectTab but is referenced
			// by neither, so there is nothing to follow from here in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets an array of all entities referenced by this entity with an one-to-one or many-to-one relation. It starts with the optional related entities.
		/// Used inside dependency resolving for insert/update actions</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._formObjectTab!=null)
			{
				toReturn.Add(this._formObjectTab);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the serialization data for this Entity instance, including relations</summary>
		/// <remarks>Only field values owned by this entity are serialized.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities. Nothing
				// it points to travels with it, and the deserializing constructor then skips
				// subscribing to AfterSave.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_formObjectTab", (!this.MarkedForDeletion?_formObjectTab:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified is null.</summary>
		/// <param name="fieldIndex">The field to test</param>
		/// <returns>true if the original value of the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormTabFieldFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, which is separate from the null check on the current
			// value below.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Method which will determine if the current value of the field specified is null.</summary>
		/// <param name="fieldIndex">The field to test</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormTabFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity, as well as the relations of its subtypes, if any</summary>
		/// <returns>A list with all relations this entity has.</returns>
		/// <remarks>The relations are not part of the entity object itself so has to be collected through a different route.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FormTabFieldRelations().GetAllRelations();
		}

		/// <summary> Gets a predicateexpression based on a complex path in a relation to entity Field</summary>
		/// <remarks>Relation specific</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on this entity's FieldID value, even when the Field reference is null. A
			// FieldID that was never set still produces a filter for its Guid.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return toReturn;
		}
			
		/// <summary> Gets a predicateexpression based on a complex path in a relation to entity FormObjectTab</summary>
		/// <remarks>Relation specific</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFormObjectTab()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FormObjectTabFields.ID, null, ComparisonOperator.Equal, this.FormObjectTabID));
			return toReturn;
		}
		
		/// <summary>Creates the fields collection for this entity and gives it to the entity. This is also the place the entity
		/// initially sets itself as the owner of the fields, and resets all field change flags to 0.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// A fresh fields collection is built for each constructor call, so instances never
			// share field storage.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>retrieves the type default value provider (provides default field values)</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
	
		/// <summary>Creates a new entity factory object of the type of this entity instance.</summary>
		/// <returns>The factory to use to construct entity objects </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory));
		}
		
		/// <summary> Adds the member entity collections, if any, to the collectionsQueue, which is used recursively by the CloneInternal() method</summary>
		/// <param name="collectionsQueue">The collection to save to recursively while cloning</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the from member entity collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has filled member entity collections.</summary>
		/// <returns>true if any member collection was filled, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FormObjectTab", _formObjectTab);
			
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._field!=null)
			{
				this._field.ActiveContext = base.ActiveContext;
			}
			if(this._formObjectTab!=null)
			{
				this._formObjectTab.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			_field = null;
			_formObjectTab = null;
		
			// Runs after both related references are cleared, so injected code sees a clean
			// instance. OnInitClassMembersComplete then runs last.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormObjectTabID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSortField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeInSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _field</summary>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes the current _field, which may be null, into the base desync. The reference is
			// cleared only after the base has used it. Reversing these two lines would hand null
			// to the base every time.
			base.PerformDesetupSyncRelatedEntity(_field, new PropertyChangedEventHandler(OnFieldPropertyChanged), "Field", FormTabFieldEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, string.Empty, resetFKFields, (int)FormTabFieldFieldIndex.FieldID );
			_field = null;
		}
		
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The old reference is torn down first, with its FK reset and signalling enabled, so
			// its PropertyChanged handler is removed before the new entity is attached. Without
			// this the old entity could keep raising events into this one.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FormTabFieldEntity.Relations.FieldEntityUsingFieldID, true, new string[] { } );
		}
		
		/// <summary>
		/// Called when a property has changed on object referenced by this object (related object)
		/// </summary>
		/// <param name="sender"/><param name="e"></param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Has no cases, so changes on the related Field are observed but change nothing here.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _formObjectTab</summary>
		private void DesetupSyncFormObjectTab(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike Field, this passes "FormTabField" as the counterpart property. When
			// signalRelatedEntity is true, the FormObjectTab is asked to drop its side of the
			// relation as well.
			base.PerformDesetupSyncRelatedEntity(_formObjectTab, new PropertyChangedEventHandler(OnFormObjectTabPropertyChanged), "FormObjectTab", FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, true, signalRelatedEntity, "FormTabField", resetFKFields, (int)FormTabFieldFieldIndex.FormObjectTabID );
			_formObjectTab = null;
		}
		
		/// <summary> setups the sync logic for member _formObjectTab</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormObjectTab(IEntity2 relatedEntity)
		{
			// Same teardown-before-attach order as SetupSyncField, so only one FormObjectTab is
			// ever subscribed to.
			DesetupSyncFormObjectTab(true, true);
			_formObjectTab = (FormObjectTabEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _formObjectTab, new PropertyChangedEventHandler( OnFormObjectTabPropertyChanged ), "FormObjectTab", FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, true, new string[] { } );
		}
		
		/// <summary>
		/// Called when a property has changed on object referenced by this object (related object)
		/// </summary>
		/// <param name="sender"/><param name="e"></param>
		private void OnFormObjectTabPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormTabFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields are assigned before IsNew and the validator are set, and InitClassMembers
			// runs before OnInitialized. Overrides of OnInitialized can therefore rely on fields
			// and related members already being set.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static FormTabFieldRelations Relations
		{
			// Each read builds a new relations object, so callers never share state through it.
			get	{ return new FormTabFieldRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), FormTabFieldEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.FormTabFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormObjectTab' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormObjectTab
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))), FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, (int)SyteVio.G4Client.DAL.EntityType.FormTabFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FormTabField</summary>
		public virtual System.Guid ID
		{
			// Reads a non-nullable Guid. The true argument lets GetValue supply a type default
			// instead of null, so the cast does not fail on an unset value.
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.ID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.ID, value); }
		}

		/// <summary> The FormObjectTabID property of the Entity FormTabField</summary>
		public virtual System.Guid FormObjectTabID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.FormObjectTabID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FormObjectTabID, value); }
		}

		/// <summary> The FieldID property of the Entity FormTabField</summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FieldID, value); }
		}

		/// <summary> The FieldOrder property of the Entity FormTabField</summary>
		public virtual System.Int32 FieldOrder
		{
			get { return (System.Int32)GetValue((int)FormTabFieldFieldIndex.FieldOrder, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FieldOrder, value); }
		}

		/// <summary> The IsSortField property of the Entity FormTabField</summary>
		public virtual System.Boolean IsSortField
		{
			get { return (System.Boolean)GetValue((int)FormTabFieldFieldIndex.IsSortField, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.IsSortField, value); }
		}

		/// <summary> The SortOrder property of the Entity FormTabField</summary>
		public virtual Nullable<System.Int32> SortOrder
		{
			// False is passed here because the property is nullable. An unset SortOrder comes back
			// as null rather than a default number.
			get { return (Nullable<System.Int32>)GetValue((int)FormTabFieldFieldIndex.SortOrder, false); }
			set	{ SetValue((int)FormTabFieldFieldIndex.SortOrder, value); }
		}

		/// <summary> The SortDirection property of the Entity FormTabField</summary>
		public virtual System.String SortDirection
		{
			get { return (System.String)GetValue((int)FormTabFieldFieldIndex.SortDirection, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.SortDirection, value); }
		}

		/// <summary> The IncludeInSummary property of the Entity FormTabField</summary>
		public virtual System.Boolean IncludeInSummary
		{
			get { return (System.Boolean)GetValue((int)FormTabFieldFieldIndex.IncludeInSummary, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.IncludeInSummary, value); }
		}

		/// <summary> The RowVersion property of the Entity FormTabField</summary>
		public virtual System.Byte[] RowVersion
		{
			// Has no setter; the value is read only.
			get { return (System.Byte[])GetValue((int)FormTabFieldFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get	{ return _field; }
			set
			{
				// While deserializing, the relation is attached directly, without notifying the
				// other side. Otherwise the related entity would be signalled while it may itself
				// still be half-built.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					// Assigning null when nothing is attached does nothing. Otherwise the existing
					// Field is unset through this entity's own relation logic.
					if(value==null)
					{
						if(_field != null)
						{
							UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FormObjectTabEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FormObjectTabEntity FormObjectTab
		{
			get	{ return _formObjectTab; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFormObjectTab(value);
				}
				else
				{
					// FormObjectTab changes are routed through the tab entity, using its
					// "FormTabField" side, so both ends of the relation update together. Field is
					// handled by this entity alone.
					if(value==null)
					{
						if(_formObjectTab != null)
						{
							// The tab entity is asked to remove this row, and that in turn reaches
							// back to UnsetRelatedEntity here.
							_formObjectTab.UnsetRelatedEntity(this, "FormTabField");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FormTabField");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.FormTabFieldEntity; }
		}
	}

}
