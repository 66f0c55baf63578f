using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormObjectTab'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FormObjectTabEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<FormTabFieldEntity> _formTabField;
		private FieldEntity _relatedField;
		private FormEntity _relatedForm;
		private FormEntity _form;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name RelatedField</summary>
			public static readonly string RelatedField = "RelatedField";
			/// <summary>Member name RelatedForm</summary>
			public static readonly string RelatedForm = "RelatedForm";
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name FormTabField</summary>
			public static readonly string FormTabField = "FormTabField";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FormObjectTabEntity()
		{
			// The static tables are filled once per type, before any instance or any caller of
			// CustomProperties can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormObjectTabEntity():base("FormObjectTabEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormObjectTabEntity(IEntityFields2 fields) : base("FormObjectTabEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormObjectTabEntity</param>
		public FormObjectTabEntity(IValidator validator) : base("FormObjectTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormObjectTab which data should be fetched into this FormObjectTab object</param>
		public FormObjectTabEntity(System.Guid iD) : base("FormObjectTabEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after the fields are initialised, so the entity is still new and only
			// carries the key for a later fetch.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormObjectTab which data should be fetched into this FormObjectTab object</param>
		/// <param name="validator">The custom validator object for this FormObjectTabEntity</param>
		public FormObjectTabEntity(System.Guid iD, IValidator validator) : base("FormObjectTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Protected CTor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormObjectTabEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base constructor has already restored the state, so none of the
			// member values below were written by GetObjectData and reading them here would fail.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			this._formTabField = (EntityCollection<FormTabFieldEntity>)info.GetValue("_formTabField", typeof(EntityCollection<FormTabFieldEntity>));
			this._relatedField = (FieldEntity)info.GetValue("_relatedField", typeof(FieldEntity));
			if(_relatedField!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription on each
				// restored related entity has to be attached again by hand.
				_relatedField.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._relatedForm = (FormEntity)info.GetValue("_relatedForm", typeof(FormEntity));
			if(_relatedForm!=null)
			{
				_relatedForm.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
			if(_form!=null)
			{
				_form.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
			if(_object!=null)
			{
				_object.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// Runs last, after every related entity is restored and wired, so the fixup sees the
			// complete object graph.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">FieldIndex which fired the event.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key value breaks the link to the entity that was loaded for
			// the old value; the link is dropped but the new key value is kept (resetFKFields is
			// false).
			switch((FormObjectTabFieldIndex)fieldIndex)
			{
				case FormObjectTabFieldIndex.FormID:
					DesetupSyncForm(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedObject_ID:
					DesetupSyncObject(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedFormId:
					DesetupSyncRelatedForm(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedFieldId:
					DesetupSyncRelatedField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		


		/// <summary>Sets a related entity property. Used by DataAccelerator.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be assigned to the related entity property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "RelatedField":
					RelatedField = (FieldEntity)entity;
					break;
				case "RelatedForm":
					RelatedForm = (FormEntity)entity;
					break;
				case "Form":
					Form = (FormEntity)entity;
					break;
				case "Object":
					Object = (ObjectEntity)entity;
					break;
				case "FormTabField":
					// The child collection is appended to, not replaced, so calling this twice
					// with the same tab field depends on the collection's own duplicate handling.
					this.FormTabField.Add((FormTabFieldEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified will result in a one-way relation. If the passed in
		/// propertyname is null, it will return true if ANY of the properties result in a one-way relation set.</summary>
		/// <param name="propertyName">Name of the property which is to be checked on mapping a one-way relation, or null</param>
		/// <returns>true if the relation is a one way relation, and it changes the current entity's data, or false in all other cases.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool toReturn = false;
			// Fixed at one because RelatedField is the only relation of this entity that is mapped
			// in one direction only.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					// With no property name the answer is always true, since this entity has at
					// least one one-way relation.
					toReturn = (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
					break;
				case "RelatedField":
					// RelatedField has no back-reference on FieldEntity, which is also why its
					// desync passes an empty name for the opposite side.
					toReturn = true;
					break;
				default:
					toReturn = base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be used to set the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RelatedField":
					SetupSyncRelatedField(relatedEntity);
					break;
				case "RelatedForm":
					SetupSyncRelatedForm(relatedEntity);
					break;
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					break;
				case "FormTabField":
					this.FormTabField.Add((FormTabFieldEntity)relatedEntity);
					break;
				default:
					// An unknown name returns before OnRelatedEntitySet, so no notification is
					// raised for it.
					return;
			}
			OnRelatedEntitySet(relatedEntity, fieldName);
		}

		/// <summary>Unsets the related entity property by the name specified and sets it to null or removes the entity from the collection if it's a collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity, or to remove from the collection</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is used to unset the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">Controls recursion, loop prevention. If true the related entity will be instructed to 
		/// unset itself as well.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RelatedField":
					// Unsetting here resets the foreign key field but does not signal the related
					// entity back, because the call came from that side and signalling again would
					// loop.
					DesetupSyncRelatedField(false, true);
					break;
				case "RelatedForm":
					DesetupSyncRelatedForm(false, true);
					break;
				case "Form":
					DesetupSyncForm(false, true);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					break;
				case "FormTabField":
					base.PerformRelatedEntityRemoval(this.FormTabField, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					// As in SetRelatedEntity, an unknown name raises no notification.
					return;
			}
			OnRelatedEntityUnset(relatedEntity, fieldName);
		}
	
		/// <summary> Returns a list with EntityRelation objects for which this entity is a PK (so a dependent) in the relation.</summary>
		/// <returns>IEntityRelation objects for which this entity is a PK (so a dependent) in the relation</returns>
		///	<remarks>Not all relations might be returned as not all relations have to be navigated from this entity</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: the child tab fields point at this tab rather than the other way
			// round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Returns a list with EntityRelation objects for which this entity is a FK (so a dependee) in the relation.</summary>
		/// <returns>IEntityRelation objects for which this entity is a FK (so a dependee) in the relation</returns>
		///	<remarks>Not all relations might be returned as not all relations have to be navigated from this entity</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the entities this tab points to through foreign keys, so they can be saved
			// before this tab when saving recursively; only loaded references are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_relatedField != null)
			{
				toReturn.Add(_relatedField);
			}
			if(_relatedForm != null)
			{
				toReturn.Add(_relatedForm);
			}
			if(_form != null)
			{
				toReturn.Add(_form);
			}
			if(_object != null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}
		
		/// <summary> Returns a list with all EntityCollections this Entity instance contains</summary>
		/// <returns>List of IEntityCollection objects which are contained in this Entity instance</returns>
		///	<remarks>EntityCollections which are set in this entity instance as references are not returned!</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection when it is missing, so this list always holds one
			// collection, even if it is empty.
			toReturn.Add(this.FormTabField);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A child collection is written only when it exists, holds at least one entity and
				// this entity is not marked for deletion; otherwise null is stored, so a deleted
				// tab never carries its fields across serialization.
				info.AddValue("_formTabField", ((_formTabField!=null) && (_formTabField.Count>0) && !this.MarkedForDeletion)?_formTabField:null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so the receiving side gets a tab with no links to follow.
				info.AddValue("_relatedField", (!this.MarkedForDeletion?_relatedField:null));
				info.AddValue("_relatedForm", (!this.MarkedForDeletion?_relatedForm:null));
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormObjectTabFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormObjectTabFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FormObjectTabEntity</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FormObjectTabRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FormTabField' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormTabField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The FormTabField rows to fetch are those whose FormObjectTabID equals this tab's ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTabFieldFields.FormObjectTabID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Field' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRelatedField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// RelatedFieldId is nullable; when it holds no value the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.RelatedFieldId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Form' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRelatedForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.RelatedFormId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Form' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.RelatedObject_ID));
			return bucket;
		}

		#region Class Property Declarations

		/// <summary>Gets the Relations object with the relations of this entity.</summary>
		public static FormObjectTabRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new FormObjectTabRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return FormObjectTabEntity._customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormTabField' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTabField
		{
			// The first argument is a typed collection for the one-to-many child list; the
			// many-to-one paths below use an untyped collection for a single parent.
			get	{ return new PrefetchPathElement2( new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory))), (IEntityRelation)Relations.FormTabFieldEntityUsingFormObjectTabID, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormTabFieldEntity, 0, null, null, null, null, "FormTabField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRelatedField
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)Relations.FieldEntityUsingRelatedFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "RelatedField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRelatedForm
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), (IEntityRelation)Relations.FormEntityUsingRelatedFormId, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "RelatedForm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), (IEntityRelation)Relations.FormEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), (IEntityRelation)Relations.ObjectEntityUsingRelatedObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the hashtable with the custom properties of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the hashtable with the custom properties of the fields of this entity type.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FormObjectTab</summary>
		public virtual System.Guid ID
		{
			// The true argument returns a type default when the current value is null, which the
			// cast to a non-nullable type needs; the nullable properties pass false and keep the
			// null.
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.ID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.ID, value); }
		}

		/// <summary> The FormID property of the Entity FormObjectTab</summary>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.FormID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.FormID, value); }
		}

		/// <summary> The RelatedObject_ID property of the Entity FormObjectTab</summary>
		public virtual System.Guid RelatedObject_ID
		{
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.RelatedObject_ID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedObject_ID, value); }
		}

		/// <summary> The RelatedFormId property of the Entity FormObjectTab</summary>
		public virtual Nullable<System.Guid> RelatedFormId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FormObjectTabFieldIndex.RelatedFormId, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedFormId, value); }
		}

		/// <summary> The SortOrder property of the Entity FormObjectTab</summary>
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)FormObjectTabFieldIndex.SortOrder, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.SortOrder, value); }
		}

		/// <summary> The IncludeInSummary property of the Entity FormObjectTab</summary>
		public virtual System.Boolean IncludeInSummary
		{
			get { return (System.Boolean)GetValue((int)FormObjectTabFieldIndex.IncludeInSummary, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.IncludeInSummary, value); }
		}

		/// <summary> The CanCollapsed property of the Entity FormObjectTab</summary>
		public virtual Nullable<System.Boolean> CanCollapsed
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FormObjectTabFieldIndex.CanCollapsed, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.CanCollapsed, value); }
		}

		/// <summary> The RowVersion property of the Entity FormObjectTab</summary>
		public virtual System.Byte[] RowVersion
		{
			// No setter: the row version is read from the store and only changes when the row is
			// saved.
			get { return (System.Byte[])GetValue((int)FormObjectTabFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity FormObjectTab</summary>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FormObjectTabFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedFieldId, value); }
		}

		/// <summary> The ClientID property of the Entity FormObjectTab</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.ClientID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.ClientID, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FormTabFieldEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FormTabFieldEntity))]
		public virtual EntityCollection<FormTabFieldEntity> FormTabField
		{
			get
			{
				// Created on first access and bound to this entity under "FormObjectTab", so tab
				// fields added here take this tab's ID as their foreign key.
				if(_formTabField==null)
				{
					_formTabField = new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory)));
					_formTabField.SetContainingEntityInfo(this, "FormObjectTab");
				}
				return _formTabField;
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldEntity RelatedField
		{
			get { return _relatedField; }
			set
			{
				// During deserialization the other side is being rebuilt too, so only the local
				// link is wired and no signal is sent to the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncRelatedField(value);
				}
				else
				{
					// Assigning null when nothing is set does nothing.
					if(value==null)
					{
						if(_relatedField != null)
						{
							// RelatedField is cleared on this side only, because FieldEntity keeps
							// no collection of tabs.
							UnsetRelatedEntity(_relatedField, "RelatedField");
						}
					}
					else
					{
						SetRelatedEntity(value, "RelatedField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FormEntity RelatedForm
		{
			get { return _relatedForm; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRelatedForm(value);
				}
				else
				{
					if(value==null)
					{
						if(_relatedForm != null)
						{
							// Form and Object are set through the related entity rather than
							// locally, so the change also updates that entity's collection, which
							// then calls back into SetRelatedEntity here.
							_relatedForm.UnsetRelatedEntity(this, "RelatedFormObjectTab");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "RelatedFormObjectTab");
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
							_form.UnsetRelatedEntity(this, "FormObjectTab");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FormObjectTab");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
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
							_object.UnsetRelatedEntity(this, "FormObjectTab");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FormObjectTab");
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity; }
		}


		/// <summary>Creates the entity fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity);
		}
		
		/// <summary>Creates a new instance of the type default value provider for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory));
		}

		/// <summary>Adds to the internal queue of MemberEntityCollections this entity contains, the member entity collections this entity contains</summary>
		/// <param name="collectionsQueue">Queue with member entity collections to add to</param>
		/// <remarks>Used by DataAccelerator</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw field is queued, possibly null, so it must be matched by the Dequeue in
			// GetFromMemberEntityCollectionsQueue in the same order as the base class.
			collectionsQueue.Enqueue(this._formTabField);
		}
		
		/// <summary>Gets from the active internal queue of MemberEntityCollections from this entity, the next EntityCollection.</summary>
		/// <param name="collectionsQueue">The queue with member entity collections to get the next collection of</param>
		/// <remarks>Used by DataAccelerator</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._formTabField = (EntityCollection<FormTabFieldEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if there are populated MemberEntityCollections in this entity instance, otherwise false. Used by DataAccelerator</summary>
		/// <remarks>Used by DataAccelerator</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The collection counts as populated once it has been created, even when it is still
			// empty.
			return this._formTabField != null || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a MemberEntityCollections queue and puts the MemberEntityCollections of this entity in it (if populated (if not, the entitycollection isn't added)). Then puts the MemberEntityCollections of all subtypes into the queue</summary>
		/// <remarks>Used by DataAccelerator</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag from requiredQueue is used for the only member collection; a new collection
			// is queued only when the flag is true, otherwise null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("RelatedField", this.RelatedField);
			toReturn.Add("RelatedForm", this.RelatedForm);
			toReturn.Add("Form", this.Form);
			toReturn.Add("Object", this.Object);
			// The raw field is used so that reading the related data does not create an empty
			// collection.
			toReturn.Add("FormTabField", this._formTabField);
			return toReturn;
		}


		/// <summary> Adds the internal objects for this type of entity to the IActiveContext instance specified</summary>
		protected override void AddInternalsToContext()
		{
			if(this._formTabField!=null)
			{
				this._formTabField.ActiveContext = base.ActiveContext;
			}
			if(this._relatedField!=null)
			{
				this._relatedField.ActiveContext = base.ActiveContext;
			}
			if(this._relatedForm!=null)
			{
				this._relatedForm.ActiveContext = base.ActiveContext;
			}
			if(this._form!=null)
			{
				this._form.ActiveContext = base.ActiveContext;
			}
			if(this._object!=null)
			{
				this._object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._formTabField = null;
			this._relatedField = null;
			this._relatedForm = null;
			this._form = null;
			this._object = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#endregion



		/// <summary> Initializes the custom property hashtables for use by the DataSource designer</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; they are never shared, so adding to one does
			// not change another.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedObject_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedFormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeInSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanCollapsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _relatedField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRelatedField(bool signalRelatedEntity, bool resetFKFields)
		{
			// After the base call removes the handler and resets the foreign key, the field is
			// cleared, so a later setup with the same instance is not skipped by the identity
			// check.
			this.PerformDesetupSyncRelatedEntity( _relatedField, new PropertyChangedEventHandler( OnRelatedFieldPropertyChanged ), "RelatedField", FormObjectTabEntity.Relations.FieldEntityUsingRelatedFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedFieldId } );
			this._relatedField = null;
		}
		
		/// <summary>setups the sync logic for member _relatedField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRelatedField(IEntity2 relatedEntity)
		{
			// Setting the same instance again returns early, so the existing link and its event
			// subscription stay as they are.
			if(_relatedField == relatedEntity)
			{
				return;
			}
			// The old related entity is unhooked first, with its foreign key reset and that entity
			// told to let go of this tab, before the new one is stored.
			DesetupSyncRelatedField(true, true);
			_relatedField = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _relatedField, new PropertyChangedEventHandler( OnRelatedFieldPropertyChanged ), "RelatedField", FormObjectTabEntity.Relations.FieldEntityUsingRelatedFieldId, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnRelatedFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _relatedForm</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRelatedForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _relatedForm, new PropertyChangedEventHandler( OnRelatedFormPropertyChanged ), "RelatedForm", FormObjectTabEntity.Relations.FormEntityUsingRelatedFormId, true, signalRelatedEntity, "RelatedFormObjectTab", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedFormId } );
			this._relatedForm = null;
		}
		
		/// <summary>setups the sync logic for member _relatedForm</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRelatedForm(IEntity2 relatedEntity)
		{
			if(_relatedForm == relatedEntity)
			{
				return;
			}
			// Same order as for RelatedField: unhook and reset the old link before storing the new
			// one.
			DesetupSyncRelatedForm(true, true);
			_relatedForm = (FormEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _relatedForm, new PropertyChangedEventHandler( OnRelatedFormPropertyChanged ), "RelatedForm", FormObjectTabEntity.Relations.FormEntityUsingRelatedFormId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnRelatedFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormObjectTabEntity.Relations.FormEntityUsingFormID, true, signalRelatedEntity, "FormObjectTab", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.FormID } );
			this._form = null;
		}
		
		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			if(_form == relatedEntity)
			{
				return;
			}
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormObjectTabEntity.Relations.FormEntityUsingFormID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormObjectTabEntity.Relations.ObjectEntityUsingRelatedObject_ID, true, signalRelatedEntity, "FormObjectTab", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedObject_ID } );
			this._object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			if(_object == relatedEntity)
			{
				return;
			}
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormObjectTabEntity.Relations.ObjectEntityUsingRelatedObject_ID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormObjectTabEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// A freshly built entity is treated as new, so saving it inserts a row unless it is
			// fetched first.
			this.IsNew = true;
			this.Validator = validator;

			// The member references are cleared and dependency injection runs only after Fields
			// and Validator are assigned, so injected code sees a complete entity.
			InitClassMembers();


			OnInitialized();
		}



	}
}
