using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormButton'.
	/// </summary>
	[Serializable]
	public class FormButtonEntity : CommonEntityBase, ISerializable
	{
		private ButtonEntity _button;
		private FormEntity _form;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static FormButtonEntity()
		{
			// Runs once per AppDomain, so every instance shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public FormButtonEntity():base("FormButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormButtonEntity(IEntityFields2 fields):base("FormButtonEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormButtonEntity</param>
		public FormButtonEntity(IValidator validator):base("FormButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormButton which data should be fetched into this FormButton object</param>
		public FormButtonEntity(System.Guid iD):base("FormButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the PK is set, and nothing is loaded. The entity stays new until a fetch fills
			// it in.
			this.ID = iD;
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormButton which data should be fetched into this FormButton object</param>
		/// <param name="validator">The custom validator object for this FormButtonEntity</param>
		public FormButtonEntity(System.Guid iD, IValidator validator):base("FormButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Only the PK is set, and nothing is loaded. The entity stays new until a fetch fills
			// it in.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormButtonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The related entities are read back only when they were written, which GetObjectData
			// skips in Fast mode. The order and names here must match GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_button = (ButtonEntity)info.GetValue("_button", typeof(ButtonEntity));
				if(_button!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions are
					// rebuilt here by hand.
					_button.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Run after both references are restored, so the fixup sees the full object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormButtonFieldIndex)fieldIndex)
			{
				// A changed FK value no longer matches the referenced entity, so the reference is
				// dropped and the other side is told. The FK itself is left untouched, because the
				// new value is the one just set.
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





		/// <summary>Sets the related entity property to the entity specified. If the Property is on a subclass, all sibling properties and their subclassed properties are reset to null as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Button":
					// The cast throws if the entity passed in is not a ButtonEntity. Unknown names
					// are ignored.
					this.Button = (ButtonEntity)entity;
					break;
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// tries to get the relation property name itself</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int parameterCount = 0;
			switch(propertyName)
			{
				case null:
					// parameterCount is always 0 here, so a null name is simply passed to the base
					// check.
					return (parameterCount>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of field which objects to unset</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Button":
					// SetupSyncButton replaces any earlier Button before OnRelatedEntitySet raises
					// the notification.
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
		
		/// <summary>Unsets the related entity property with the field name fieldName, which should be a field which represents an FK.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field which objects to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Button":
					// The call comes from the related side, so that side is not signalled again,
					// which would recurse. The FK field is reset to its default.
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

		/// <summary>Gets a List of all entity references made from this entity to other entities, which represent depending relations, e.g. many-to-one or one-to-one relationships.</summary>
		/// <returns>ReadOnly List with all referenced depending entities, for deletion purposes.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn =	new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity references made to this entity from other entities, which represent dependent relations, e.g. one-to-many relationships.</summary>
		/// <returns>ReadOnly List with all referencing dependent entities, for deletion purposes.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn =	new List<IEntity2>();
			// Button and Form are the ones referenced by this entity's FKs, so they must be saved
			// before it. Null references are left out, and the list is empty when neither is set.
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
		
				
		/// <summary>Gets a List of all the member entity references of collections. Only 1:1 or m:1 related collections are included in this set.</summary>
		/// <returns>ReadOnly list with all member entity references of member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn =	new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row that is going away.
				info.AddValue("_button", (!this.MarkedForDeletion?_button:null));
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
			}
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets a dictionary with the name of the entity reference as key and the actual entity object as value for all of the related entities referred by this entity, which are directly related to this entity.</summary>
		/// <returns>Dictionary with fieldname of the field mapped onto the referenced relation as key and the related entity as value</returns>
		public override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn =	new Dictionary<string, object>();
			// Both keys are always present, with null values when the reference is not set.
			toReturn.Add("Button", _button);
			toReturn.Add("Form", _form);
			return toReturn;
		}
		
		/// <summary>Adds the internal sub-entities in bulk and not recursively. This can be used when saving multiple entities.</summary>
		protected override void AddInternalsToContext()
		{
			if(_button!=null)
			{
				// Only the two direct references get the context, not their own relations, so bulk
				// saves do not walk the graph.
				_button.ActiveContext = base.ActiveContext;
			}
			if(_form!=null)
			{
				_form.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Method which initializes all members of this class with their default value. Called from within the constructor. </summary>
		protected virtual void InitClassMembers()
		{
			_button = null;
			_form = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, so lookups by any field name succeed.
			// The names must match the field names of the entity.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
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

		/// <summary>Desetups the sync logic for member _button</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields to their default values.</param>
		private void DesetupSyncButton(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", FormButtonEntity.Relations.ButtonEntityUsingButtonId, true, signalRelatedEntity, "FormButton", resetFKFields, new int[] { (int)FormButtonFieldIndex.ButtonId } );		
			// The field is cleared after the desync call, which needs the old reference to unhook
			// the change handler.
			_button = null;
		}
		
		/// <summary> setups the sync logic for member _button</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncButton(IEntity2 relatedEntity)
		{
			// The previous Button is detached first, signalling it and resetting ButtonId, so this
			// entity is never left in two Button collections at once.
			DesetupSyncButton(true, true);
			_button = (ButtonEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", FormButtonEntity.Relations.ButtonEntityUsingButtonId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are sent from child entities</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No Button property is mirrored into this entity, so every change notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields to their default values.</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormButtonEntity.Relations.FormEntityUsingFormId, true, signalRelatedEntity, "FormButton", resetFKFields, new int[] { (int)FormButtonFieldIndex.FormId } );		
			// The field is cleared after the desync call, which needs the old reference to unhook
			// the change handler.
			_form = null;
		}
		
		/// <summary> setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			// The previous Form is detached first, signalling it and resetting FormId, so this
			// entity is never left in two Form collections at once.
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormButtonEntity.Relations.FormEntityUsingFormId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are sent from child entities</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No Form property is mirrored into this entity, so every change notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormButtonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must be assigned before InitClassMembers, since the injection and hook
			// methods it calls may read them.
			this.Fields = fields;
			// A fresh instance is treated as an insert until data is fetched into it.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Creates a new fields object for this entity. Used in constructor to create the Fields object and in the Clone() method.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FormButtonEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue object for the entity FormButton which is responsible for supplying default values for fields.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityFactory(of type T) of the actual (generated) entity factory.</summary>
		/// <returns>Generated factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormButtonEntityFactory));
		}



		/// <summary>Adds the member entity collections queue with any entity collections which should be processed.</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections onto which have to be deleted BEFORE this entity is saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue which are now processed. These will be saved AFTER this entity is saved.</summary>
		/// <param name="collectionsQueue">Queue to dequeue collections from which have to be saved AFTER this entity is saved</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated (1:m/1:1) member entity collections. Used by SaveMulti() to determine whether the dependent
		/// entities have to be processed.</summary>
		/// <returns>true if there are more dependent entities to save</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue with all 1:m (and 1:1 in case of updatable derived) related entities. This queue is used
		/// in the save procedure in SaveMulti()</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections onto which have to be deleted BEFORE this entity is saved.</param>
		/// <param name="requiredQueue">Queue of IEntityCollection objects to process during save NOW.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the relations this entity has with other entities</summary>
		/// <returns>A list of IEntityRelations which represent the relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Platform.DAL.RelationClasses.FormButtonRelations().GetAllRelations();
		}



		#region RelationInfoMethods
		/// <summary>Gets the relation info for the related Button, using the referenced FK fields of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoButton()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the current ButtonId, so an empty Guid selects no Button row.
			toReturn.PredicateExpression.Add( ButtonFields.ID == ButtonId );
			return toReturn;
		}
		/// <summary>Gets the relation info for the related Form, using the referenced FK fields of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the current FormId, so an empty Guid selects no Form row.
			toReturn.PredicateExpression.Add( FormFields.ID == FormId );
			return toReturn;
		}
		#endregion


		
		/// <summary>Names of the related entity members of FormButtonEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Button</summary>
			public static readonly string Button = "Button";
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
		}
		
		#region Relations
		/// <summary>Gets an instance of the RelationCollection which has the relation objects which represent the relations this entity has.</summary>
		public static new SyteVio.G4Platform.DAL.RelationClasses.FormButtonRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// reference equality.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.FormButtonRelations(); }
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the PrefetchPath for the related Button for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathButton
		{
			// This is a many-to-one path with no limit (0), no filter and no sort, keyed on member
			// name "Button".
			get { return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonEntityFactory))), FormButtonEntity.Relations.ButtonEntityUsingButtonId, (int)SyteVio.G4Platform.DAL.EntityType.FormButtonEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, 0, null, null, null, null, "Button", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the PrefetchPath for the related Form for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			// This is a many-to-one path with no limit (0), no filter and no sort, keyed on member
			// name "Form".
			get { return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))), FormButtonEntity.Relations.FormEntityUsingFormId, (int)SyteVio.G4Platform.DAL.EntityType.FormButtonEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}


		#endregion

		#region CustomProperties
		/// <summary> The custom properties for this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FormButtonEntity.CustomProperties;}}

		/// <summary> The fields custom properties for this entity type. The returned Dictionary contains per fieldname a dictionary with name-value pairs.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		#endregion

		#region Field properties
		/// <summary> The ID property of the Entity FormButton</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ID, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity FormButton</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ClientID, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ClientID, value); }
		}

		/// <summary> The FormId property of the Entity FormButton</summary>
		public virtual System.Guid FormId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.FormId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.FormId, value); }
		}

		/// <summary> The ButtonId property of the Entity FormButton</summary>
		public virtual System.Guid ButtonId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ButtonId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ButtonId, value); }
		}

		/// <summary> The ColumnNumber property of the Entity FormButton</summary>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)FormButtonFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ColumnNumber, value); }
		}

		/// <summary> The CreatedDate property of the Entity FormButton</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FormButtonFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FormButtonFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity FormButton</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity FormButton</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FormButtonFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity FormButton</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)FormButtonFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)FormButtonFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity FormButton</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the row version is only filled in from fetched data for
			// concurrency checks.
			get { return (System.Byte[])GetValue((int)FormButtonFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ButtonEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ButtonEntity Button
		{
			get { return _button; }
			set
			{
				// During deserialization the related entity is wired directly, because the other
				// side may not be fully restored yet and must not be asked to sync back.
				if(this.IsDeserializing)
				{
					SetupSyncButton(value);
				}
				else
				{
					// Outside deserialization the link is changed through the related entity, so
					// the collection on the Button side and this reference stay in step. Setting
					// null does nothing when no Button is attached.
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

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// During deserialization the related entity is wired directly, because the other
				// side may not be fully restored yet and must not be asked to sync back.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Outside deserialization the link is changed through the related entity, so
					// the collection on the Form side and this reference stay in step. Setting
					// null does nothing when no Form is attached.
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
		
		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FormButtonEntity; }
		}
		#endregion

		
		#region Custom Methods
		/// <summary> Tests whether the original value of the field specified is null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the original value of the field is null, otherwise false. </returns>
		public bool TestOriginalFieldValueForNull(FormButtonFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched rather than
			// any later change.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests whether the current value of the field specified is null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the current value of the field is null, otherwise false. </returns>
		public bool TestCurrentFieldValueForNull(FormButtonFieldIndex fieldIndex)
		{
			// This checks the current value, which may differ from the fetched one after a set.
			return (CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		#endregion
	}
}
