using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Form'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FormEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Seven related-data members; each collection stays null until its property getter first
		/// touches it, which is how serialization and HasPopulatedMemberEntityCollections tell
		/// "never loaded" apart from "loaded but empty".
		/// </summary>
		private EntityCollection<FormButtonEntity> _formButton;
		private EntityCollection<FormObjectTabEntity> _relatedFormObjectTab;
		private EntityCollection<FormObjectTabEntity> _formObjectTab;
		private EntityCollection<ProfileFormEntity> _profileForm;
		private EntityCollection<SectionEntity> _section;
		/// <summary>
		/// The m:n Profile list is reachable only through the ProfileForm link rows and is kept
		/// read-only by its getter; saving a form never writes through this collection.
		/// </summary>
		private EntityCollection<ProfileEntity> _profileCollectionViaProfileForm;
		private ObjectEntity _object;
		
		/// <summary>
		/// These are static and shared by every FormEntity instance; they are filled exactly once
		/// by the static constructor before any instance exists.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>Gets / sets whether the page layout is to be replaced.</summary>
		public bool ReplacePageLayout { get; set; }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static FormEntity()
		{
			// Must run before any instance or the static CustomProperties accessors are used,
			// otherwise those accessors would return null dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormEntity():base("FormEntity")
		{
			// New instances start with a fresh field set and IsNew set to true; nothing is fetched
			// here.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormEntity(IEntityFields2 fields):base("FormEntity")
		{
			// The caller's field set is taken as-is, so its layout must match the one CreateFields
			// would produce for this entity type.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormEntity</param>
		public FormEntity(IValidator validator):base("FormEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Form which data should be fetched into this Form object</param>
		public FormEntity(System.Guid iD):base("FormEntity")
		{
			// Fields have to exist before ID is assigned, because the ID setter writes into the
			// field set.
			InitClassEmpty(null, CreateFields());
			// Only the primary key is set; the entity is still marked new until an adapter fetches
			// data into it.
			this.ID = iD;
		}
	
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Form which data should be fetched into this Form object</param>
		/// <param name="validator">The custom validator object for this FormEntity</param>
		public FormEntity(System.Guid iD, IValidator validator):base("FormEntity")
		{
			// Same order as the ID-only constructor: the fields and validator are installed first,
			// then the primary key.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class restores related data through the member-collection
			// queue methods, so the named values would be absent; reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings must match exactly the names written in GetObjectData; a rename
				// on one side breaks round-tripping of saved streams.
				this._formButton = (EntityCollection<FormButtonEntity>)info.GetValue("_formButton", typeof(EntityCollection<FormButtonEntity>));
				this._relatedFormObjectTab = (EntityCollection<FormObjectTabEntity>)info.GetValue("_relatedFormObjectTab", typeof(EntityCollection<FormObjectTabEntity>));
				this._formObjectTab = (EntityCollection<FormObjectTabEntity>)info.GetValue("_formObjectTab", typeof(EntityCollection<FormObjectTabEntity>));
				this._profileForm = (EntityCollection<ProfileFormEntity>)info.GetValue("_profileForm", typeof(EntityCollection<ProfileFormEntity>));
				this._section = (EntityCollection<SectionEntity>)info.GetValue("_section", typeof(EntityCollection<SectionEntity>));
				this._profileCollectionViaProfileForm = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaProfileForm", typeof(EntityCollection<ProfileEntity>));
				// A null here means there was no related Object, or the form was marked for
				// deletion when it was serialized.
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(this._object!=null)
				{
					// Event handlers are not serialized, so the after-save hook on the related
					// Object has to be wired up again by hand.
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Called last so the base can rebuild relation sync using the members just
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup of a FK field change. In some cases, for example when a PK field is changed when it's part of a unique relation, the
		/// entities related to this entity have to be desync-ed as well. The entity will be back in sync when the new value is fetched from the db.</summary>
		/// <param name="fieldIndex">Index of the field which is to be used for the related entity fetch.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only Object_ID is a foreign key on this entity; changing it drops the in-memory
			// Object reference and signals the other side, but leaves the FK field itself as set.
			switch((FormFieldIndex)fieldIndex)
			{
				case FormFieldIndex.Object_ID:
					// signalRelatedEntity=true, resetFKFields=false: the new FK value the caller
					// just wrote must survive.
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is recognized by the model and it's recommended NOT to use this method at all, but it's recommended to use the generated typed Add methods instead. This
		/// method will add the entity instance passed to this entity, without synchronizing it. </summary>
		/// <param name="propertyName">Name of the property to set the related entity to, or add the related entity to.</param>
		/// <param name="entity">Entity to set as the related entity, or to add to the collection in the property specified by propertyName.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored silently, so a misspelt name adds nothing and
			// raises no error.
			switch(propertyName)
			{
				case "Object":
					// Goes through the Object setter, which also updates the Object side of the
					// relation.
					this.Object = (ObjectEntity)entity;
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)entity);
					break;
				case "RelatedFormObjectTab":
					this.RelatedFormObjectTab.Add((FormObjectTabEntity)entity);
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
				case "ProfileCollectionViaProfileForm":
					// The read-only flag is lifted only for the duration of the Add and then
					// restored, so this remains the only way to put entries into the m:n list.
					this.ProfileCollectionViaProfileForm.IsReadOnly=false;
					this.ProfileCollectionViaProfileForm.Add((ProfileEntity)entity);
					this.ProfileCollectionViaProfileForm.IsReadOnly=true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether this entity has one-way relations for the property specified, or for any property when null is passed.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all.</param>
		/// <returns>True if one-way relations are present.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes entirely from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this path raises OnRelatedEntitySet, and the m:n
			// profile list has no case here, so it cannot be set this way.
			switch(fieldName)
			{
				case "Object":
					// Replaces any earlier Object after first unhooking it; see SetupSyncObject.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "RelatedFormObjectTab":
					this.RelatedFormObjectTab.Add((FormObjectTabEntity)relatedEntity);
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

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Names with no matching case, including the m:n profile list, are ignored.
			switch(fieldName)
			{
				case "Object":
					// resetFKFields=true clears Object_ID along with the reference;
					// signalRelatedEntity=false because the Object side started this call.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormButton":
					base.PerformRelatedEntityRemoval(this.FormButton, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "RelatedFormObjectTab":
					base.PerformRelatedEntityRemoval(this.RelatedFormObjectTab, relatedEntity, signalRelatedEntityManyToOne);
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

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: in this model nothing that points at a Form is saved as a dependency
			// of it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one Object has to exist before this form is saved, so it is the
			// sole entry when it is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The m:n profile list is left out, since it is derived from ProfileForm and is not
			// saved directly.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates any missing collections, so after this call none
			// of the five is null.
			toReturn.Add(this.FormButton);
			toReturn.Add(this.RelatedFormObjectTab);
			toReturn.Add(this.FormObjectTab);
			toReturn.Add(this.ProfileForm);
			toReturn.Add(this.Section);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor: same Fast-mode check and same key
			// names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every collection of an entity marked for deletion, are
				// written as null to keep the stream small; on reading they come back as null and
				// are rebuilt lazily.
				info.AddValue("_formButton", ((_formButton!=null) && (_formButton.Count>0) && !this.MarkedForDeletion)?_formButton:null);
				info.AddValue("_relatedFormObjectTab", ((_relatedFormObjectTab!=null) && (_relatedFormObjectTab.Count>0) && !this.MarkedForDeletion)?_relatedFormObjectTab:null);
				info.AddValue("_formObjectTab", ((_formObjectTab!=null) && (_formObjectTab.Count>0) && !this.MarkedForDeletion)?_formObjectTab:null);
				info.AddValue("_profileForm", ((_profileForm!=null) && (_profileForm.Count>0) && !this.MarkedForDeletion)?_profileForm:null);
				info.AddValue("_section", ((_section!=null) && (_section.Count>0) && !this.MarkedForDeletion)?_section:null);
				info.AddValue("_profileCollectionViaProfileForm", ((_profileCollectionViaProfileForm!=null) && (_profileCollectionViaProfileForm.Count>0) && !this.MarkedForDeletion)?_profileCollectionViaProfileForm:null);
				// A form marked for deletion drops its Object link from the stream.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base writes the field values and state after the related members are added.
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified was NULL.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its original value was NULL</param>
		/// <returns>true if the field's original value was NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FormFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, as the field set reports it.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormFieldIndex fieldIndex)
		{
			// Reports on the current value, which can differ from the original one once the field
			// has been changed in memory.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all related data objects, hanging off this object. This properties are set to NULL if they aren't populated. If they are populated with empty
		/// related objects, the returned value is an empty collection or NULL in case of a related entity.</summary>
		/// <returns>A Dictionary with per member name of the related data object, the related data object. These can be EntityCollection(s) or IEntityCore implementations</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Dictionary<string, object> GetRelatedData()
		{
			// Reads the backing fields directly so that unloaded members appear as null instead of
			// being created.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("FormButton", _formButton);
			toReturn.Add("RelatedFormObjectTab", _relatedFormObjectTab);
			toReturn.Add("FormObjectTab", _formObjectTab);
			toReturn.Add("ProfileForm", _profileForm);
			toReturn.Add("Section", _section);
			toReturn.Add("ProfileCollectionViaProfileForm", _profileCollectionViaProfileForm);
			return toReturn;
		}
		
		/// <summary> Creates a list with entity relations with the related entities of this type. These are not all relations, only the ones where this entity type is related to.</summary>
		/// <returns>List with entity relations, which have to be examined to remove the entities of this type from the related entities.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FormRelations().GetAllRelations();
		}

		/// <summary>Gets all related entities, of type 'FormButtonEntity' which are related to this entity (optionally limited by the filter specified) </summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormButton()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters FormButton rows on their FormId equalling this form's ID; the ID must
            // already be set for the result to be meaningful.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormButtonFields.FormId, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'FormObjectTabEntity' which are related to this entity (optionally limited by the filter specified) </summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRelatedFormObjectTab()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // This relation goes through RelatedFormId, whereas GetRelationInfoFormObjectTab uses
            // FormID, so the two return different tab rows for the same form.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormObjectTabFields.RelatedFormId, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'FormObjectTabEntity' which are related to this entity (optionally limited by the filter specified) </summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormObjectTab()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormObjectTabFields.FormID, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'ProfileFormEntity' which are related to this entity (optionally limited by the filter specified) </summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFormFields.FormID, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'SectionEntity' which are related to this entity (optionally limited by the filter specified) </summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFields.FormID, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'ProfileEntity' which are related to this entity via a m:n relation.</summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaProfileForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases "FormEntity__" and "ProfileForm_" must agree with the one used in the
			// predicate below, or the join and the filter will refer to different table instances.
			bucket.Relations.Add(FormEntity.Relations.ProfileFormEntityUsingFormID, "FormEntity__", "ProfileForm_", JoinHint.None);
			bucket.Relations.Add(ProfileFormEntity.Relations.ProfileEntityUsingProfileID, "ProfileForm_", string.Empty, JoinHint.None);
			// Filters on the aliased Form table, so the result is only the profiles linked to this
			// form through ProfileForm.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, ID, "FormEntity__"));
			return bucket;
		}

		/// <summary>Gets all related entities, of type 'ObjectEntity' which are related to this entity</summary>
		/// <returns>A Predicate Expression which can be used as a relation info in related entity retrieval and deletion elements.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The cast assumes Object_ID holds a value; the Object_ID getter is read with the same
			// assumption.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, (System.Guid)this.Object_ID));
			return bucket;
		}

		/// <summary>
		/// Method which creates a new EntityFields object with the fields for this entity type. Used internally by CreateFields().
		/// </summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FormEntity);
		}

		/// <summary>
		/// Method which creates a new type default value provider object.
		/// </summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>
		/// Creates a new entity factory for entity instances of this concrete Entity type.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache rather than built for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory));
		}

		/// <summary> Adds the member entity collections queues to the collectionsQueue, for deserialization purposes</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base enqueues first, so the order here must follow it and match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue element
			// for element.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._formButton);
			collectionsQueue.Enqueue(this._relatedFormObjectTab);
			collectionsQueue.Enqueue(this._formObjectTab);
			collectionsQueue.Enqueue(this._profileForm);
			collectionsQueue.Enqueue(this._section);
			collectionsQueue.Enqueue(this._profileCollectionViaProfileForm);
		}

		/// <summary> Gets from the queue the next member entity collection. Used for deserialization purposes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order has to match the enqueue order exactly; the casts throw if two
			// entries are swapped between types.
			this._formButton = (EntityCollection<FormButtonEntity>) collectionsQueue.Dequeue();
			this._relatedFormObjectTab = (EntityCollection<FormObjectTabEntity>) collectionsQueue.Dequeue();
			this._formObjectTab = (EntityCollection<FormObjectTabEntity>) collectionsQueue.Dequeue();
			this._profileForm = (EntityCollection<ProfileFormEntity>) collectionsQueue.Dequeue();
			this._section = (EntityCollection<SectionEntity>) collectionsQueue.Dequeue();
			this._profileCollectionViaProfileForm = (EntityCollection<ProfileEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that exists counts as populated, even if it is empty, because it was
			// created by a getter or by deserialization.
			if(this._formButton != null)
			{
				return true;
			}
			if(this._relatedFormObjectTab != null)
			{
				return true;
			}
			if(this._formObjectTab != null)
			{
				return true;
			}
			if(this._profileForm != null)
			{
				return true;
			}
			if(this._section != null)
			{
				return true;
			}
			if(this._profileCollectionViaProfileForm != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue. Used for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue to add to.</param>
		/// <param name="requiredQueue">The required member entity collections queue to add to, so the entity knows what member collections to create</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per member in the fixed order, and null is enqueued when
			// the member was absent at serialization. The two FormObjectTab lines correspond to
			// RelatedFormObjectTab and then FormObjectTab.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormButtonEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}
		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist are attached to the context; a collection created
			// later by its getter is not attached by this method.
			if(this._formButton!=null)
			{
				this._formButton.ActiveContext = base.ActiveContext;
			}
			if(this._relatedFormObjectTab!=null)
			{
				this._relatedFormObjectTab.ActiveContext = base.ActiveContext;
			}
			if(this._formObjectTab!=null)
			{
				this._formObjectTab.ActiveContext = base.ActiveContext;
			}
			if(this._profileForm!=null)
			{
				this._profileForm.ActiveContext = base.ActiveContext;
			}
			if(this._section!=null)
			{
				this._section.ActiveContext = base.ActiveContext;
			}
			if(this._profileCollectionViaProfileForm!=null)
			{
				this._profileCollectionViaProfileForm.ActiveContext = base.ActiveContext;
			}
			if(this._object!=null)
			{
				this._object.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Everything begins as null so the lazy getters and the null-means-unloaded checks
			// behave the same for new and freshly initialized entities.
			_formButton = null;
			_relatedFormObjectTab = null;
			_formObjectTab = null;
			_profileForm = null;
			_section = null;
			_profileCollectionViaProfileForm = null;
			_object = null;			
			// Runs after the members are reset, so anything injected is not cleared afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom attributes. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; the keys must match the field names, or
			// FieldsCustomProperties lookups will throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDefault", fieldHashtable);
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMemberDefault", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The PropertyChanged handler is unhooked from the old Object here; the Object_ID
			// index is passed so the base can clear that FK when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormEntity.Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Form", resetFKFields, new int[] { (int)FormFieldIndex.Object_ID } );		
			// Cleared even when no Object was set, so this call is safe to repeat.
			_object = null;
		}
		
		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// A different previous Object is unhooked first, with the other side signalled and the
			// FK cleared, so an entity can never stay subscribed to two Objects.
			if(_object==relatedEntity)
			{
				return;
			}
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The base takes over keeping the FK and the reference in step; the empty array means
			// no Object properties are forwarded as change events.
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormEntity.Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of related entities, forwards these events to event handlers hooked up</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnObjectPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No Object property is forwarded at present; every change falls through to the
			// default branch.
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must be set before IsNew and before InitClassMembers, whose
			// dependency-injection hooks can read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}



		/// <summary> Returns the FormRelations object with the relation objects of this entity.</summary>
		public static FormRelations Relations
		{
			// A new FormRelations is built on every access, so changing aliases on a relation
			// taken from it (as the m:n prefetch path does) does not affect other callers.
			get	{ return new FormRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormButton' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormButton
		{
			// The 0 and nulls mean no row limit, no sort and no filter; callers can narrow the
			// path afterwards.
			get { return new PrefetchPathElement2(new EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormButtonEntityFactory))), FormEntity.Relations.FormButtonEntityUsingFormId, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormButtonEntity, 0, null, null, null, null, "FormButton", RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormObjectTab' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRelatedFormObjectTab
		{
			get { return new PrefetchPathElement2(new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))), FormEntity.Relations.FormObjectTabEntityUsingRelatedFormId, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "RelatedFormObjectTab", RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormObjectTab' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormObjectTab
		{
			get { return new PrefetchPathElement2(new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory))), FormEntity.Relations.FormObjectTabEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab", RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProfileForm' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileForm
		{
			get { return new PrefetchPathElement2(new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory))), FormEntity.Relations.ProfileFormEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileFormEntity, 0, null, null, null, null, "ProfileForm", RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Section' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSection
		{
			get { return new PrefetchPathElement2(new EntityCollection<SectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))), FormEntity.Relations.SectionEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' using the relation which is specialized to be used in a prefetch path, for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaProfileForm
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// A separate relation instance is taken so that SetAliases below changes only this
				// prefetch's copy.
				IEntityRelation intermediateRelation = FormEntity.Relations.ProfileFormEntityUsingFormID;
				intermediateRelation.SetAliases(string.Empty, "ProfileForm_");
				// A second, freshly created relation is added under the aliases used by
				// GetRelationInfoProfileCollectionViaProfileForm.
				relations.Add(FormEntity.Relations.ProfileFormEntityUsingFormID, "FormEntity__", "ProfileForm_", JoinHint.None);
				relations.Add(ProfileFormEntity.Relations.ProfileEntityUsingProfileID, "ProfileForm_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), 
					intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaProfileForm", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// ManyToOne: at most one Object is fetched per form.
			get { return new PrefetchPathElement2(new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), FormEntity.Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne); }
		}

		///<summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property is read-only.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FormEntity.CustomProperties;}	}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property is read-only.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		///<summary>The custom properties for the fields of this entity type. The data returned from this property is read-only.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormEntity.FieldsCustomProperties;}
		}

		/// <summary> Represents the mapped EntityProperty with the IsReadOnly flag set. (</summary>
		/// <remarks>Mapped on  table field: "Form"."ID".<br/>Table field type characteristics (type, precision, scale, length): ID, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// PK, not nullable. The getter casts straight to Guid, so reading it before any value
			// is set depends on the default-value provider.
			get { return (System.Guid)GetValue((int)FormFieldIndex.ID, true); }
			set	{ SetValue((int)FormFieldIndex.ID, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): ClientID, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> ClientID
		{
			// Nullable in the table, so the getter returns null instead of a default Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)FormFieldIndex.ClientID, false); }
			set	{ SetValue((int)FormFieldIndex.ClientID, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."Name".<br/>Table field type characteristics (type, precision, scale, length): Name, Varchar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FormFieldIndex.Name, true); }
			set	{ SetValue((int)FormFieldIndex.Name, value); }
		}

		/// <summary> Represents the mapped EntityProperty with the IsReadOnly flag set. The EntityProperty is part of a relationship and will be persisted when the entity this property resides in is persisted.</summary>
		/// <remarks>Mapped on  table field: "Form"."Object_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Object_ID
		{
			// Not nullable and used as the FK to Object; setting it triggers
			// PerformDesyncSetupFKFieldChange, which drops the current Object reference.
			get { return (System.Guid)GetValue((int)FormFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FormFieldIndex.Object_ID, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."IsDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDefault
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.IsDefault, true); }
			set	{ SetValue((int)FormFieldIndex.IsDefault, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FormFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FormFieldIndex.CreatedDate, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FormFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FormFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FormFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FormFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Represents the mapped EntityProperty with the IsReadOnly flag set. It is an auto-updated field but with a reliability constraint.</summary>
		/// <remarks>Mapped on  table field: "Form"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): RowVersion, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter: the database produces this 8-byte value on each write, and it is
			// refreshed only by fetching again.
			get { return (System.Byte[])GetValue((int)FormFieldIndex.RowVersion, true); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."ShowTabsInline".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ShowTabsInline
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.ShowTabsInline, true); }
			set	{ SetValue((int)FormFieldIndex.ShowTabsInline, value); }
		}

		/// <summary> Represents the mapped EntityProperty.</summary>
		/// <remarks>Mapped on  table field: "Form"."IsMemberDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsMemberDefault
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.IsMemberDefault, true); }
			set	{ SetValue((int)FormFieldIndex.IsMemberDefault, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FormButtonEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FormButtonEntity))]
		public virtual EntityCollection<FormButtonEntity> FormButton
		{
			get
			{
				// Created on first access and linked back to this form under the name "Form", so
				// items added here get their FK set when the graph is saved.
				if(_formButton==null)
				{
					_formButton = new EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormButtonEntityFactory)));
					_formButton.SetContainingEntityInfo(this, "Form");
				}
				return _formButton;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FormObjectTabEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FormObjectTabEntity))]
		public virtual EntityCollection<FormObjectTabEntity> RelatedFormObjectTab
		{
			get
			{
				if(_relatedFormObjectTab==null)
				{
					_relatedFormObjectTab = new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory)));
					// The back-reference name is "RelatedForm", which is what ties this list to
					// RelatedFormId and not to FormID.
					_relatedFormObjectTab.SetContainingEntityInfo(this, "RelatedForm");
				}
				return _relatedFormObjectTab;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FormObjectTabEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FormObjectTabEntity))]
		public virtual EntityCollection<FormObjectTabEntity> FormObjectTab
		{
			get
			{
				if(_formObjectTab==null)
				{
					_formObjectTab = new EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory)));
					_formObjectTab.SetContainingEntityInfo(this, "Form");
				}
				return _formObjectTab;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ProfileFormEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProfileFormEntity))]
		public virtual EntityCollection<ProfileFormEntity> ProfileForm
		{
			get
			{
				if(_profileForm==null)
				{
					_profileForm = new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory)));
					_profileForm.SetContainingEntityInfo(this, "Form");
				}
				return _profileForm;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'SectionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SectionEntity))]
		public virtual EntityCollection<SectionEntity> Section
		{
			get
			{
				if(_section==null)
				{
					_section = new EntityCollection<SectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory)));
					_section.SetContainingEntityInfo(this, "Form");
				}
				return _section;
			}
		}
		/// <summary>Gets a collection of related entities of type 'ProfileEntity' via a m:n relation</summary>
		[TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaProfileForm
		{
			get
			{
				if(_profileCollectionViaProfileForm == null)
				{
					_profileCollectionViaProfileForm = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					// Read-only from birth, with no containing-entity link; only
					// SetRelatedEntityProperty lifts the flag for a single Add.
					_profileCollectionViaProfileForm.IsReadOnly = true;
				}
				return _profileCollectionViaProfileForm;
			}
		}
		/// <summary>Gets / sets the related entity of type 'ObjectEntity'.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get
			{
				return _object;
			}
			set
			{
				// During deserialization the relation is hooked up directly, because the other
				// side is not yet in a state to answer a callback.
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
							// Clearing goes through the old Object, which calls back into
							// UnsetRelatedEntity here and resets Object_ID.
							_object.UnsetRelatedEntity(this, "Form");
						}
					}
					else
					{
						// Setting goes through the new Object, which calls back into
						// SetRelatedEntity("Object") here, so the reference, the FK and both sides
						// all change together.
						value.SetRelatedEntity(this, "Form");
					}
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FormEntity; }
		}



		/// <summary>Contains the names of the related members of this entity.</summary>
		public static class MemberNames
		{
		/// <summary>Member name Object</summary>
		public static readonly string Object = "Object";
		/// <summary>Member name FormButton</summary>
		public static readonly string FormButton = "FormButton";
		/// <summary>Member name RelatedFormObjectTab</summary>
		public static readonly string RelatedFormObjectTab = "RelatedFormObjectTab";
		/// <summary>Member name FormObjectTab</summary>
		public static readonly string FormObjectTab = "FormObjectTab";
		/// <summary>Member name ProfileForm</summary>
		public static readonly string ProfileForm = "ProfileForm";
		/// <summary>Member name Section</summary>
		public static readonly string Section = "Section";
		/// <summary>Member name ProfileCollectionViaProfileForm</summary>
		public static readonly string ProfileCollectionViaProfileForm = "ProfileCollectionViaProfileForm";
		}
	}
}
