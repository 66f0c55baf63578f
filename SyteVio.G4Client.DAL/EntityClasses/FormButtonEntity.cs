using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormButton'.<br/><br/></summary>
	[Serializable]
	public class FormButtonEntity : CommonEntityBase, ISerializable
	{
		private ButtonEntity _button;
		private FormEntity _form;

		private static Dictionary<string, string> _customProperties = null;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = null;
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FormButtonEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public FormButtonEntity():base("FormButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormButtonEntity(IEntityFields2 fields):base("FormButtonEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FormButtonEntity</param>
		public FormButtonEntity(IValidator validator):base("FormButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FormButton which data should be fetched into this FormButton object</param>
		public FormButtonEntity(System.Guid iD):base("FormButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FormButton which data should be fetched into this FormButton object</param>
		/// <param name="validator">The custom validator object for this FormButtonEntity</param>
		public FormButtonEntity(System.Guid iD, IValidator validator):base("FormButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The <see cref="SerializationInfo"/> object to deserialize data from.</param>
		/// <param name="context">Context info object</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected FormButtonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_button = (ButtonEntity)info.GetValue("_button", typeof(ButtonEntity));
				if(_button!=null)
				{
					_button.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary> Sets the DAO of the entity, and resets all DAO dependent properties if it's necessary.</summary>
		/// <param name="fieldIndex">Index number of the field whose FK had a desync resetted.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormButtonFieldIndex)fieldIndex)
			{
				case FormButtonFieldIndex.FormId:
					DesetupSyncForm(true, false);
					break;
				case FormButtonFieldIndex.ButtonId:
					DesetupSyncButton(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is "Button"</summary>
		/// <remarks>Mainly used by generated code.</remarks>
		/// <param name="propertyName">Name of the property which related entity to set to the entity specified.</param>
		/// <param name="entity">Entity to set as an related entity</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Button": this.Button = (ButtonEntity)entity; break;
				case "Form": this.Form = (FormEntity)entity; break;
				default: break;
			}
		}

		/// <summary>Determines if we have at least one recursion stop criteria which is unsatisfied, when walking using the property specified by it's name, exclusive relations and one-way relations.
		/// </summary>
		/// <param name="propertyName">Name of the property which the walk is currently going => the embedded recursion stop criteria says which instance is currently processed by the walk and determines if it supports the property specified. Can be null, in which case there is no walk going on.</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related FK field</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Button":
					SetupSyncButton(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Form":
					SetupSyncForm(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related FK field</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, the method will always send a signal to the many-to-one field object, which will then unset the relation as well (el cheapo)</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Button":
					DesetupSyncButton(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Form":
					DesetupSyncForm(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which are related to the current entity and which have a dependency on the current entity, meaning
		/// they will be deleted when the current entity is deleted (dependency). They will also be queued in the deletion queue for the entities returned.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are related to the current entity and which the current entity has a dependency on, meaning
		/// they'll be saved when the current entity is saved.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_button!=null)
			{
				toReturn.Add(_button);
			}
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Gets the data of this entity in a serializable structure</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Context info object</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_button", (!this.MarkedForDeletion?_button:null));
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns true if the original value for the field with the fieldIndex passed in is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>true if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormButtonFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}


		/// <summary>Returns true if the current in-memory value for the field with the fieldIndex passed in is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if the field's current in-memory value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormButtonFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns a list of EntityRelation objects which define the relations this entity has with other entities.</summary>
		/// <returns>A list of EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FormButtonRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'ButtonEntity'.</summary>
		/// <returns>A predicate for a relation bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButton()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFields.ID, null, ComparisonOperator.Equal, this.ButtonId));
			return toReturn;
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'FormEntity'.</summary>
		/// <returns>A predicate for a relation bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormId));
			return toReturn;
		}

		/// <summary>Creates the Fields container object for this entity. Used in ctor and clone logic</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Creates the ITypeDefaultValue object encapsulating the logic which provides the initial default value for fields.</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns>Requested IEntityFactory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormButtonEntityFactory));
		}


		/// <summary>Adds the member collections of this entity, which are used for stuff like validation, to a Queue. This is used by BuildTargetGraph()</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections on.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections of this entity which aren't NULL, and adds it to the queue specified.
		/// The queue specified is used by the base classes for nested eager fetching</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections on.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks if there are any member entity collections with data.</summary>
		/// <returns>True if any of the member entity collections have data stored in it.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collections needed as member vars and puts them in the queue specified. requiredQueue is the queue with required entity types, for
		/// deadlock resolving</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections on.</param>
		/// <param name="requiredQueue">Queue to enqueue required member collections on. They will have prefetch paths added for fetch.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		


		/// <summary>Returns the related data of this entity object as a set of name-value pairs, where value is the related entity.</summary>
		/// <returns>A dictionary with the related data, with the name of the member variable as the name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Button", _button);
			toReturn.Add("Form", _form);
			return toReturn;
		}
		
		/// <summary>Adds internal state variables used by the framework to the ActiveContext property on this object and on the sub-graphs this object
		/// instance can reach when traversing the object graph</summary>
		protected override void AddInternalsToContext()
		{
			if(_button!=null)
			{
				_button.ActiveContext = base.ActiveContext;
			}
			if(_form!=null)
			{
				_form.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_button = null;
			_form = null;

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		

		/// <summary> Initializes the custom property hashtables, for use with custom property functionality</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ButtonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}



		#region Custom Methods

		/// <summary> Desets the ButtonEntity this entity has a relation with, using sync
		/// overwriting changes and deleting old related entity, if one was present with the new one.</summary>
		/// <param name="signalRelatedEntity">When true, this method will clear the current related entity (the one being desync'ed) reference to the current entity as well.This is required to break cyclic calling mechanism.</param>
		/// <param name="resetFKFields">When true, the FK fields of this entity are reset.</param>
		private void DesetupSyncButton(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", Relations.ButtonEntityUsingButtonId, true, signalRelatedEntity, "FormButton", resetFKFields, new int[] { (int)FormButtonFieldIndex.ButtonId } );		
			_button = null;
		}
			
		/// <summary> Sets the private member referencing the ButtonEntity this entity has a relation with, using sync.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncButton(IEntity2 relatedEntity)
		{
			DesetupSyncButton(true, true);

			_button = (ButtonEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", Relations.ButtonEntityUsingButtonId, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a contained ButtonEntity instance.</summary>
		/// <param name="sender">when not null, the ButtonEntity instance which sent the event</param>
		/// <param name="e">Event's argument object implementing a .PropertyName property.</param>
		private void OnButtonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the FormEntity this entity has a relation with, using sync
		/// overwriting changes and deleting old related entity, if one was present with the new one.</summary>
		/// <param name="signalRelatedEntity">When true, this method will clear the current related entity (the one being desync'ed) reference to the current entity as well.This is required to break cyclic calling mechanism.</param>
		/// <param name="resetFKFields">When true, the FK fields of this entity are reset.</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", Relations.FormEntityUsingFormId, true, signalRelatedEntity, "FormButton", resetFKFields, new int[] { (int)FormButtonFieldIndex.FormId } );		
			_form = null;
		}
			
		/// <summary> Sets the private member referencing the FormEntity this entity has a relation with, using sync.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			DesetupSyncForm(true, true);

			_form = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", Relations.FormEntityUsingFormId, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a contained FormEntity instance.</summary>
		/// <param name="sender">when not null, the FormEntity instance which sent the event</param>
		/// <param name="e">Event's argument object implementing a .PropertyName property.</param>
		private void OnFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
		
			InitClassMembers();
			
			OnInitialized();
		}
		#endregion

		#region Static CustomProperty access

		/// <summary>Gets the custom properties for the Entity (the ones which are not specific for a field). There is one per Entity and one per typed view</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets a hashtable with the field custom properties of all fields, or empty if not available.</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Custom IEntity.CustomProperties/FieldsCustomProperties Behavior

		/// <summary>Gets a hashtable with custom properties, or empty if not available. (mirror method)</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormButtonEntity.CustomProperties;}
		}

		/// <summary>Gets a hashtable with the field custom properties of all fields, or empty if not available. (mirror method)</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			get { return FormButtonEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Custom Attributes
	
		/// <summary>Returns the prefetch path element object to fetch the related entity of member Button</summary>
		public static IPrefetchPathElement2 PrefetchPathButton
		{
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ButtonEntityFactory))), Relations.ButtonEntityUsingButtonId, (int)SyteVio.G4Client.DAL.EntityType.FormButtonEntity, (int)SyteVio.G4Client.DAL.EntityType.ButtonEntity, 0, null, null, null, null, "Button", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the prefetch path element object to fetch the related entity of member Form</summary>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), Relations.FormEntityUsingFormId, (int)SyteVio.G4Client.DAL.EntityType.FormButtonEntity, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new FormButtonRelations instance. This instance is used to gain knowledge about relations of this entity.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.FormButtonRelations Relations
		{
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.FormButtonRelations(); }
		}

		/// <summary>The ID property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ID, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ID, value); }
		}

		/// <summary>The FormId property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."FormId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid FormId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.FormId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.FormId, value); }
		}

		/// <summary>The ButtonId property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."ButtonId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ButtonId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ButtonId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ButtonId, value); }
		}

		/// <summary>The ColumnNumber property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."ColumnNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)FormButtonFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ColumnNumber, value); }
		}

		/// <summary>The CreatedDate property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 7, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FormButtonFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FormButtonFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 7, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FormButtonFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity FormButton<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormButton"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FormButtonFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'ButtonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ButtonEntity Button
		{
			get	{ return _button; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncButton(value);
				}
				else
				{
					if(value==null)
					{
						if(_button != null)
						{
							_button.UnsetRelatedEntity(this, "FormButton");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FormButton");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get	{ return _form; }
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
							_form.UnsetRelatedEntity(this, "FormButton");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FormButton");
					}
				}
			}
		}

		#endregion


		/// <summary>The hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether the entity is a subtype of another entity in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FormButtonEntity; } 
		}

		#region Member and Relation names

		/// <summary>Required for SetRelatedEntity() and UnsetRelatedEntity() to get an enum for a string.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Button</summary>
			public static readonly string Button = "Button";

			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
		}
		#endregion
	}
}
