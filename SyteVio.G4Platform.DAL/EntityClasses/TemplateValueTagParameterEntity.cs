using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TemplateValueTagParameter'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TemplateValueTagParameterEntity : CommonEntityBase
		, ISerializable		
	{
		#region Class Member Declarations
		private TemplateValueTagEntity _templateValueTag;


#pragma warning disable 1591	// Disable missing xml comment warnings
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
#pragma warning restore 1591

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static TemplateValueTagParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}


		#endregion

		/// <summary> CTor</summary>
		public TemplateValueTagParameterEntity() : base("TemplateValueTagParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateValueTagParameterEntity(IEntityFields2 fields) : base("TemplateValueTagParameterEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateValueTagParameterEntity</param>
		public TemplateValueTagParameterEntity(IValidator validator) : base("TemplateValueTagParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateValueTagParameter which data should be fetched into this TemplateValueTagParameter object</param>
		public TemplateValueTagParameterEntity(System.Guid iD) : base("TemplateValueTagParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateValueTagParameter which data should be fetched into this TemplateValueTagParameter object</param>
		/// <param name="validator">The custom validator object for this TemplateValueTagParameterEntity</param>
		public TemplateValueTagParameterEntity(System.Guid iD, IValidator validator) : base("TemplateValueTagParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

#if !CF && !SILVERLIGHT
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateValueTagParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_templateValueTag = (TemplateValueTagEntity)info.GetValue("_templateValueTag", typeof(TemplateValueTagEntity));
				if(_templateValueTag!=null)
				{
					_templateValueTag.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		}
#endif

		/// <summary>Gets called when a field of this entity gets set to read-only by the framework. Published to support subclassing scenarios which need to 'desync' FK fields.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateValueTagParameterFieldIndex)fieldIndex)
			{
				case TemplateValueTagParameterFieldIndex.TemplateValueTagId:
					DesetupSyncTemplateValueTag(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateValueTag": 
					this.TemplateValueTag = (TemplateValueTagEntity)entity; 
					break;

				default:
					break;					
			}
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one way / single sided (so the opposite relation isn't present), false otherwise</returns>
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


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field to set in fields collection</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "TemplateValueTag":
					SetupSyncTemplateValueTag(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
	
					break;

				default:
					break;
			}
		}

			
		/// <summary>Unsets the related entity property. If the property is a collection, the entity will be removed from the collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity. If propertyname points to a collection, the entity specified will be removed from the collection</param>
		/// <param name="fieldName">Name of field to set in fields collection</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "TemplateValueTag":
					DesetupSyncTemplateValueTag(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
	
					break;

				default:
					break;
			}
		}
					
	
		/// <summary>Determines whether this entity has a relation with insert cascade delete setting and depending entities in the related entity</summary>
		/// <returns>true if depending entities are found on an insert cascade delete relation</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
	
		/// <summary>Determines whether this entity has a relation with update restrict and depending entities in the related entity</summary>
		/// <returns>true if depending entities are found on an update restrict relation</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_templateValueTag != null)
			{
				toReturn.Add(_templateValueTag);
			}

			return toReturn;
		}
				

		/// <summary>Gets a list of all entities referenced by this entity as a member, so the entities which are referenced by this entity using
		/// fields in the fields collection. This overload also returns the entities which are part of hierarchies created by inheritance.</summary>
		/// <returns>A list with all entities this entity references.</returns>
		/// <remarks>This method is used by StoreEntity() to determine which entities have to be stored before this entity is stored</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_templateValueTag", (!this.MarkedForDeletion ? _templateValueTag : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified was null.</summary>
		/// <param name="fieldIndex">The index of the field to test.</param>
		/// <returns>true if the field's original value was null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateValueTagParameterFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Method which will determine if the current value of the field specified is null.</summary>
		/// <param name="fieldIndex">The index of the field to test.</param>
		/// <returns>true if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateValueTagParameterFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>
		/// Gets the relations this entity has with other entities, and which holds FK's inside this entity. 
		/// </summary>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return new TemplateValueTagParameterRelations().GetAllRelations();
		}


		/// <summary>
		/// Creates a new/ empty IRelationPredicateBucket object for a relation to TemplateValueTag using relation TemplateValueTagEntityUsingTemplateValueTagId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValueTag()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.TemplateValueTagFields.ID, null, ComparisonOperator.Equal, this.TemplateValueTagId));
			return toReturn;
		}

		/// <summary>Creates the fields for an empty entity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TemplateValueTagParameterEntity);
		}
		
		/// <summary>
		/// Creates a new ITypeDefaultValue object which is capable of determining the default value for value types (non nullable types) which is mapped
		/// onto an entity field of this entity type.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new EntityFactory object which is able to produce new instances of this entity class. The factory itself is a singleton and should
		/// be used to produce new entity objects. 
		/// </summary>
		/// <returns>singleton instance of entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagParameterEntityFactory));
		}


#region Collection Addition merge hook (MergeAddToAddedCollection)

        /// <summary>
		/// Adds the to member entity collections queue.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether [has populated member entity collections].
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}
#endregion


		/// <summary>
		/// Gets all related data objects, hence all referenced entities of this entity and returns them as a collection. Used by the Optimistic Concurrency Adapter Action classes. 
		/// </summary>
		/// <returns>IEnumerable of IEntity2 objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TemplateValueTag", _templateValueTag);
			return toReturn;
		}


		/// <summary>
		/// Traverses all entity, non-collection (m:1) relations and adds them to the active context. 
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_templateValueTag!=null)
			{
				_templateValueTag.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_templateValueTag = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			string[] fieldNames = new string[] { "ID", "ClientID", "TemplateValueTagId", "Value", "ValueOrder", "CreatedByUserId", "CreatedDate", "ModifiedByUserId", "ModifiedDate", "RowVersion" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _templateValueTag</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplateValueTag(bool signalRelatedEntity, bool resetFKFields)
		{
			int[] fkFieldIndexes = new int[] { (int)TemplateValueTagParameterFieldIndex.TemplateValueTagId };
			this.PerformDesetupSyncRelatedEntity(_templateValueTag, new PropertyChangedEventHandler(OnTemplateValueTagPropertyChanged), "TemplateValueTag", Relations.TemplateValueTagEntityUsingTemplateValueTagId, true, signalRelatedEntity, "TemplateValueTagParameter", resetFKFields, fkFieldIndexes);
			_templateValueTag = null;
		}

		/// <summary> setups the sync logic for member _templateValueTag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateValueTag(IEntity2 relatedEntity)
		{
			if(_templateValueTag!=relatedEntity)
			{
				DesetupSyncTemplateValueTag(true, true);
				_templateValueTag = (TemplateValueTagEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_templateValueTag, new PropertyChangedEventHandler(OnTemplateValueTagPropertyChanged), "TemplateValueTag", Relations.TemplateValueTagEntityUsingTemplateValueTagId, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTemplateValueTagPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateValueTagParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateValueTagParameterRelations Relations
		{
			get	{ return new TemplateValueTagParameterRelations(); }
		}

#pragma warning disable 1591	// Disable missing xml comment warnings
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
#pragma warning restore 1591


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateValueTag' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement object) containing the information necessary to prefetch the requested related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplateValueTag
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory))), Relations.TemplateValueTagEntityUsingTemplateValueTagId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagParameterEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagEntity, 0, null, null, null, null, "TemplateValueTag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}




		/// <summary>The Value property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."Value".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)TemplateValueTagParameterFieldIndex.Value, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.Value, value); }
		}

		/// <summary>The ValueOrder property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."ValueOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ValueOrder
		{
			get { return (System.Int32)GetValue((int)TemplateValueTagParameterFieldIndex.ValueOrder, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.ValueOrder, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagParameterFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The CreatedDate property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueTagParameterFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagParameterFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueTagParameterFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The RowVersion property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)TemplateValueTagParameterFieldIndex.RowVersion, true); }
		}

		/// <summary>The ID property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagParameterFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagParameterFieldIndex.ClientID, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.ClientID, value); }
		}

		/// <summary>The TemplateValueTagId property of the Entity TemplateValueTagParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTagParameter"."TemplateValueTagId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateValueTagId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagParameterFieldIndex.TemplateValueTagId, true); }
			set	{ SetValue((int)TemplateValueTagParameterFieldIndex.TemplateValueTagId, value); }
		}


		/// <summary> Gets / sets related entity of type 'TemplateValueTagEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		///  Represents a NON OPTIONAL relation: many-to-one related.<br/>
		/// Mapped on  table field: "TemplateValueTagParameter"."TemplateValueTagId". 
		/// Other side of the relation is mapped on field: "ID"</summary>
		[Browsable(false)]
		public virtual TemplateValueTagEntity TemplateValueTag
		{
			get	{ return _templateValueTag; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplateValueTag(value);
				}
				else
				{
					if(value==null)
					{
						if(_templateValueTag != null)
						{
							_templateValueTag.UnsetRelatedEntity(this, "TemplateValueTagParameter");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateValueTagParameter");
					}
				}
			}
		}



		/// <summary>
		/// Returns true if the entity class this element is in represents a superclass for other entities.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Returns true if the current instance represents an entity which is a subtype/ subclass of another type type entity
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[XmlIgnore]
		[Browsable(false)]	
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagParameterEntity; }
		}


		/// <summary>Models the navigator properties the entity TemplateValueTagParameterEntity has.</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateValueTag.</summary>
			public static readonly string TemplateValueTag = "TemplateValueTag";
		}

		#endregion
	}
}
