using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;



namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Form'.<br/><br/></summary>
	[Serializable]
	public class FormEntity : CommonEntityBase, ISerializable
		
		
	{
		private EntityCollection<FormButtonEntity> _formButton;
		private EntityCollection<FormObjectTabEntity> _formObjectTab_;
		private EntityCollection<FormObjectTabEntity> _formObjectTab;
		private EntityCollection<ProfileFormEntity> _profileForm;
		private EntityCollection<SectionEntity> _section;
		private ObjectEntity _object;
			
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FormEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private bool _isSelected = true;
	

		/// <summary> Initializes a new instance of the <see cref="FormEntity"/> class.</summary>
		public FormEntity() : base("FormEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> Initializes a new instance of the <see cref="FormEntity"/> class with the fields specified.</summary>
		public FormEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FormEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FormEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FormEntity</param>
		public FormEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FormEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="FormEntity"/> class.</summary>
		/// <param name="iD"></param>
		public FormEntity(System.Guid iD) : base("FormEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Initializes a new instance of the <see cref="FormEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FormEntity</param>
		/// <param name="iD"></param>
		public FormEntity(System.Guid iD, IValidator validator) : base("FormEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected constructor, for (framework) deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_isSelected = true;
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formButton = (EntityCollection<FormButtonEntity>)info.GetValue("_formButton", typeof(EntityCollection<FormButtonEntity>));
				_formObjectTab_ = (EntityCollection<FormObjectTabEntity>)info.GetValue("_formObjectTab_", typeof(EntityCollection<FormObjectTabEntity>));
				_formObjectTab = (EntityCollection<FormObjectTabEntity>)info.GetValue("_formObjectTab", typeof(EntityCollection<FormObjectTabEntity>));
				_profileForm = (EntityCollection<ProfileFormEntity>)info.GetValue("_profileForm", typeof(EntityCollection<ProfileFormEntity>));
				_section = (EntityCollection<SectionEntity>)info.GetValue("_section", typeof(EntityCollection<SectionEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// Fixup Sync elements
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START AdditionalConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a member has been set which has an FK relation to another entity. Will desync the current related entity sync'ed with this entity and will setup the other entity as the related entity. (so not only the field is set but also the object reference)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			switch((FormFieldIndex)fieldIndex)
			{
				case FormFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;

				default:
					// The field in fieldIndex is not a field of this entity which represents an FK,
					// so let the base class handle it.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)entity);
					break;
				case "FormObjectTab_":
					this.FormObjectTab_.Add((FormObjectTabEntity)entity);
					break;
				case "FormObjectTab":
					this.FormObjectTab.Add((FormObjectTabEntity)entity);
					break;
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)entity);
					break;
				case "Section":
					this.Section.Add((SectionEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		///  will return true if the entity doesn't have any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single-sided (the foreign key is on the related entity's side), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{	
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormObjectTab_":
					this.FormObjectTab_.Add((FormObjectTabEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					this.FormObjectTab.Add((FormObjectTabEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					this.Section.Add((SectionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property with the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormButton":
					base.PerformRelatedEntityRemoval(this.FormButton, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormObjectTab_":
					base.PerformRelatedEntityRemoval(this.FormObjectTab_, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					base.PerformRelatedEntityRemoval(this.FormObjectTab, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					base.PerformRelatedEntityRemoval(this.ProfileForm, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					base.PerformRelatedEntityRemoval(this.Section, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

			/// <summary> Gets a list of all entities referenced by this entity (supertypes and subtypes in the same inheritance hierarchy as an IEntity2 implementing class
		/// </summary>
		/// <returns>ObjectCollection with all entities referenced by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referencing this entity (supertypes and subtypes in the same inheritance hierarchy only) as an IEntity2 implementing class
		/// </summary>
		/// <returns>ObjectCollection with all entities referenced by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary> Creates a List that contains references to all member EntityCollections</summary>
		/// <returns>List of IEntityCollection references to all member EntityCollections</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>() {
				FormButton,
				FormObjectTab_,
				FormObjectTab,
				ProfileForm,
				Section};
		}


		/// <summary> Adds the member collections and the related entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_formButton", (!this.MarkedForDeletion?_formButton:null));
				info.AddValue("_formObjectTab_", (!this.MarkedForDeletion?_formObjectTab_:null));
				info.AddValue("_formObjectTab", (!this.MarkedForDeletion?_formObjectTab:null));
				info.AddValue("_profileForm", (!this.MarkedForDeletion?_profileForm:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original fieldvalue of the field with the fieldIndex specified contains NULL</summary>
		/// <param name="fieldIndex">Fieldindex of the field to test</param>
		/// <returns>True if field contains NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the currentfieldvalue of the field with the index specified contains NULL</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>True if field contains NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary>Retrieves all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new FormRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFormButton()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormButtonFields.FormId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
									
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFormObjectTab_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormObjectTabFields.RelatedFormId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
									
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFormObjectTab()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormObjectTabFields.FormID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
									
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProfileForm()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFormFields.FormID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
									
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSection()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFields.FormID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
									
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoObject()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}
									
		/// <summary>Creates new fields collection of the type of this entity. For methods like CreateEntityCollections, CreateFields, CreateRelations on inheritors.</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates new type default value provider object of the type of this entity. For methods like InitClassMembers on inheritors.</summary>
		/// <returns>Ready to use ITypeDefaultValue based object, ready for injection please see TypeDefaultValue static class</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue for recursive recycling. Used by inheriting entities.</summary>
		/// <param name="collectionsQueue">Queue with collections to recycle on.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_formButton);
			collectionsQueue.Enqueue(_formObjectTab_);
			collectionsQueue.Enqueue(_formObjectTab);
			collectionsQueue.Enqueue(_profileForm);
			collectionsQueue.Enqueue(_section);
		}

		/// <summary> Gets from the collections queue the next collections to recycle. Used by inheriting entities.</summary>
		/// <param name="collectionsQueue">Queue with collections to read new collection references from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_formButton = (EntityCollection<FormButtonEntity>)collectionsQueue.Dequeue();
			_formObjectTab_ = (EntityCollection<FormObjectTabEntity>)collectionsQueue.Dequeue();
			_formObjectTab = (EntityCollection<FormObjectTabEntity>)collectionsQueue.Dequeue();
			_profileForm = (EntityCollection<ProfileFormEntity>)collectionsQueue.Dequeue();
			_section = (EntityCollection<SectionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this enity instance has any populated entitycollection fields.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_formButton != null) return true;
			if (_formObjectTab_ != null) return true;
			if (_formObjectTab != null) return true;
			if (_profileForm != null) return true;
			if (_section != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Internal use to support the object fetch routines, when it is known how many
		/// EntityCollection objects are required for the entity.</summary>
		/// <param name="collectionsQueue">member entity collections queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue where each element corresponds to the collection to create. True means that a new collection is required, otherwise an existing one has been fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormButtonEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))) : null);
		}

		/// <summary>Gets a list of all related data objects. This list is used for recursive cloning.</summary>
		/// <returns>List with all related entity properties</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("FormButton", _formButton);
			toReturn.Add("FormObjectTab_", _formObjectTab_);
			toReturn.Add("FormObjectTab", _formObjectTab);
			toReturn.Add("ProfileForm", _profileForm);
			toReturn.Add("Section", _section);
			return toReturn;
		}

		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_formButton!=null)
			{
				_formButton.ActiveContext = base.ActiveContext;
			}
			if(_formObjectTab_!=null)
			{
				_formObjectTab_.ActiveContext = base.ActiveContext;
			}
			if(_formObjectTab!=null)
			{
				_formObjectTab.ActiveContext = base.ActiveContext;
			}
			if(_profileForm!=null)
			{
				_profileForm.ActiveContext = base.ActiveContext;
			}
			if(_section!=null)
			{
				_section.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
	
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_formButton = null;
			_formObjectTab_ = null;
			_formObjectTab = null;
			_profileForm = null;
			_section = null;
			_object = null;
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers2
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowTabsInline", fieldHashtable);
		}
		#endregion


		/// <summary>Desynchronizes and resets properties and fields in this entity, which are in sync with the currently set related entity of type Object.
		/// Desync is required when a relation between entities is changed, therefore the entities are no longer in sync.</summary>
		/// <param name="signalRelatedEntity">If set to false, it won't inform the entity. Only set it to false if it is certain that the related entity isn't interested in changes anymore, for example when the entity is being deleted.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Form", resetFKFields, new int[] { (int)FormFieldIndex.Object_ID } );		
			_object = null;
		}	


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">the entity to set as a related entity</param>
		private void SetupSyncObject(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are propagated by related entities which this entity references.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes this class with the Empty strategy.</summary>
		/// <param name="validator">The validator object for this FormEntity</param>
		/// <param name="fields">Fields object which becomes this entity's fields collection object</param>
		protected virtual void InitClassEmpty(IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Returns a new IRelationCollection instance with all the (added) relations of this entity.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.FormRelations Relations { get { return new SyteVio.G4Client.DAL.RelationClasses.FormRelations();}	}

		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFormButton
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity>(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormButtonEntityFactory))), (IEntityRelation)Relations.FormButtonEntityUsingFormId, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.FormButtonEntity, 0, null, null, null, null, "FormButton", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFormObjectTab_
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity>(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormObjectTabEntityFactory))), (IEntityRelation)Relations.FormObjectTabEntityUsingRelatedFormId, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFormObjectTab
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity>(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormObjectTabEntityFactory))), (IEntityRelation)Relations.FormObjectTabEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProfileForm
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ProfileFormEntity>(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ProfileFormEntityFactory))), (IEntityRelation)Relations.ProfileFormEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileFormEntity, 0, null, null, null, null, "ProfileForm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSection
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SectionEntity>(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionEntityFactory))), (IEntityRelation)Relations.SectionEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new PrefetchPathElement which can be used to prefetch a RelatedEntityType, whereby the complete graph is prefetched recursively of the entity targeted by this prefetch path element</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectEntityFactory))), (IEntityRelation)Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>This property is forwarded to the inheritance hierarchy and is explicitly called by derived classes.</remarks>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is forwarded to the inheritance hierarchy and is explicitly called by derived classes.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks> The outer hashtable has field name as key. The inner hashtable has property name as key and property value as value.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of this type.</summary>
		/// <remarks>This property is forwarded to the inheritance hierarchy and is explicitly called by derived classes.</remarks>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FormEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the ID field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.ID</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.Id</li>
		/// <li>Type: uniqueidentifier</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Guid</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.ID, true); }
			set	{ SetValue((int)FormFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the value of the Name field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.Name</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.Name</li>
		/// <li>Type: nvarchar</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 50</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.String</li>
		/// <li>Length: 50</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FormFieldIndex.Name, true); }
			set	{ SetValue((int)FormFieldIndex.Name, value); }
		}

		/// <summary> Gets / sets the value of the Object_ID field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.Object_ID</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.Object_ID</li>
		/// <li>Type: uniqueidentifier</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Guid</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: True<br/></summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FormFieldIndex.Object_ID, value); }
		}

		/// <summary> Gets / sets the value of the CreatedDate field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.CreatedDate</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.CreatedDate</li>
		/// <li>Type: datetime</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.DateTime</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FormFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FormFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the value of the CreatedByUserID field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.CreatedByUserID</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.CreatedByUserID</li>
		/// <li>Type: uniqueidentifier</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Guid</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FormFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedDate field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.ModifiedDate</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.ModifiedDate</li>
		/// <li>Type: datetime</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.DateTime</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FormFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FormFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedByUserID field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.ModifiedByUserID</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.ModifiedByUserID</li>
		/// <li>Type: uniqueidentifier</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Guid</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FormFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Gets the value of the RowVersion field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.RowVersion</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.RowVersion</li>
		/// <li>Type: timestamp</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 8</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Byte[]</li>
		/// <li>Length: 8</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)FormFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets the value of the ShowTabsInline field<br/><br/>
		/// <i>Mapped on entityfield FormEntity.ShowTabsInline</i><br/>
		/// <u>Table field characteristics (type, precision, scale, length): </u>
		/// <ul> 
		/// <li>Table field: Form.ShowTabsInline</li>
		/// <li>Type: bit</li>
		/// <li>Precision: 0</li>
		/// <li>Scale: 0</li>
		/// <li>Length: 0</li>
		/// </ul>		
		/// <br/><u>Entityfield characteristics (type, length):</u>
		/// <ul> 
		/// <li>Datatype in .NET: System.Boolean</li>
		/// <li>Length: 0</li>
		/// </ul>
		/// <br/>CustomProperties: <br/><ul></ul><br/>FieldType: <br/>
		/// IsPrimaryKey: <br/>IsForeignKey: <br/></summary>
		public virtual System.Boolean ShowTabsInline
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.ShowTabsInline, true); }
			set	{ SetValue((int)FormFieldIndex.ShowTabsInline, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type FormButtonEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been created yet, an empty collection is created when this property is accessed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(FormButtonEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FormButtonEntity> FormButton
		{
			get 
			{
				if(_formButton==null)
				{
					_formButton = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormButtonEntityFactory)));
					_formButton.SetContainingEntityInfo(this, "Form");
				}
				return _formButton;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type FormObjectTabEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been created yet, an empty collection is created when this property is accessed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(FormObjectTabEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FormObjectTabEntity> FormObjectTab_
		{
			get 
			{
				if(_formObjectTab_==null)
				{
					_formObjectTab_ = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormObjectTabEntityFactory)));
					_formObjectTab_.SetContainingEntityInfo(this, "Form_");
				}
				return _formObjectTab_;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type FormObjectTabEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been created yet, an empty collection is created when this property is accessed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(FormObjectTabEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FormObjectTabEntity> FormObjectTab
		{
			get 
			{
				if(_formObjectTab==null)
				{
					_formObjectTab = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FormObjectTabEntityFactory)));
					_formObjectTab.SetContainingEntityInfo(this, "Form");
				}
				return _formObjectTab;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type ProfileFormEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been created yet, an empty collection is created when this property is accessed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(ProfileFormEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ProfileFormEntity> ProfileForm
		{
			get 
			{
				if(_profileForm==null)
				{
					_profileForm = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ProfileFormEntityFactory)));
					_profileForm.SetContainingEntityInfo(this, "Form");
				}
				return _profileForm;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type SectionEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been created yet, an empty collection is created when this property is accessed.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(SectionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionEntity> Section
		{
			get 
			{
				if(_section==null)
				{
					_section = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionEntityFactory)));
					_section.SetContainingEntityInfo(this, "Form");
				}
				return _section;
			}
		}

		/// <summary> Gets / sets the ObjectEntity object this entity has a m:1 relation with. Please make sure the related entity is present in the persistent storage before setting this property</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "Form");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Form");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the EntityType value of this entity type.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FormEntity; }
		}

		public bool IsSelected
		{
			get 
			{
				return _isSelected;
			}
			set
			{ 
				_isSelected = value;
			}
		}

		public Dictionary<Guid, List<string>> FieldsToFetch { get; set; }
		public Dictionary<Guid, List<string>> ImageFieldsToFetch { get; set; }

		#region ISerializable Members
		/// <summary> Serializes this instance with the help of the SerializationWriter</summary>
		/// <remarks>This Method is called by a Superclass during the serialization process of that class</remarks>
		/// <param name="writer">The SerializationWriter to write with. This writer is passed along the hierarchy by the subclasses</param>
		/// <param name="context">The serialization context.</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalGetObjectData
			object[] fieldsToPersist = new object[3];
			fieldsToPersist[0] = this._isSelected;
			fieldsToPersist[1] = this.FieldsToFetch;
            fieldsToPersist[2] = this.ImageFieldsToFetch;
			writer.WriteOptimized(fieldsToPersist);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Deserializes the selection state and the fields to fetch of this instance with the help of the SerializationReader.</summary>
		/// <param name="reader">The SerializationReader to read from. This reader is passed along the hierarchy by the subclasses</param>
		/// <param name="context">The serialization context.</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalGetObjectData
			object[] fieldsPersisted = (object[])reader.ReadOptimizedObjectArray();
			this._isSelected = (bool)fieldsPersisted[0];
			this.FieldsToFetch = (Dictionary<Guid, List<string>>)fieldsPersisted[1];
            this.ImageFieldsToFetch = (Dictionary<Guid, List<string>>)fieldsPersisted[2];
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

        /// <summary>Member names class, which is property-name-safe. Use this class to specify member names instead of strings for the specific members of entities. This class contains one class per type which is used in prefetch paths.</summary>
        public static class MemberNames
        {
            /// <summary> Member name Object</summary>
            public static readonly string Object = "Object";
            /// <summary> Member name FormButton</summary>
            public static readonly string FormButton = "FormButton";
            /// <summary> Member name FormObjectTab_</summary>
            public static readonly string FormObjectTab_ = "FormObjectTab_";
            /// <summary> Member name FormObjectTab</summary>
            public static readonly string FormObjectTab = "FormObjectTab";
            /// <summary> Member name ProfileForm</summary>
            public static readonly string ProfileForm = "ProfileForm";
            /// <summary> Member name Section</summary>
            public static readonly string Section = "Section";
        }

	}
}
