using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FunctionObject'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FunctionObjectEntity : CommonEntityBase, ISerializable
	{
		private FunctionEntity _function;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static FunctionObjectEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public FunctionObjectEntity() : base("FunctionObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public FunctionObjectEntity(IEntityFields2 fields) : base("FunctionObjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public FunctionObjectEntity(IValidator validator) : base("FunctionObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FunctionObject which data should be fetched into this FunctionObject object</param>
		public FunctionObjectEntity(System.Guid iD) : base("FunctionObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FunctionObject which data should be fetched into this FunctionObject object</param>
		/// <param name="validator">The custom validator object for this FunctionObjectEntity</param>
		public FunctionObjectEntity(System.Guid iD, IValidator validator) : base("FunctionObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FunctionObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(_function!=null)
				{
					_function.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FunctionObjectFieldIndex)fieldIndex)
			{
				case FunctionObjectFieldIndex.FunctionID:
					DesetupSyncFunction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This function sets the member field which is associated with the passed in propertyname name to the specified value.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for.</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>This function checks if there are objects pending, which should first be saved before this entity is saved.</summary>
		/// <param name="propertyName">Name of the property for which should be checked if the related entity in that property has been saved already</param>
		/// <returns>true if this entity has objects pending, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the passed in relatedEntity to the property with the passed in name.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Function":
					SetupSyncFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>This function removes the passed in relatedEntity to the respective member field for the name specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">The field to remove the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">will execute the Set Related Entity call with the overwrite flag set to true.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Function":
					DesetupSyncFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references to other existing Entities using this instance as the starting point.</summary>
		/// <returns>List with depending related entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references to the instance using this instance -as the target of all found references-.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which are directly related to this entity.</summary>
		/// <returns>All the related EntityCollections in a list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FunctionObjectFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(FunctionObjectFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FunctionObjectRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Function'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionID));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FunctionObjectEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation.</summary>
		/// <returns>Created object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory2 for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FunctionObjectEntityFactory));
		}

		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Function", _function);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_function!=null)
			{
				_function.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_function = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FunctionObjectEntity</param>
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

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the passed in fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FunctionObjectRelations Relations
		{
			get	{ return new FunctionObjectRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Function' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), (IEntityRelation)FunctionObjectEntity.Relations.FunctionEntityUsingFunctionID, (int)SyteVio.G4Platform.DAL.EntityType.FunctionObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FunctionObjectEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FunctionObjectEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FunctionObject</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.ID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.ID, value); }
		}

		/// <summary> The FunctionID property of the Entity FunctionObject</summary>
		public virtual System.Guid FunctionID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.FunctionID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.FunctionID, value); }
		}

		/// <summary> The Object_ID property of the Entity FunctionObject</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.Object_ID, value); }
		}

		/// <summary> The CreatedDate property of the Entity FunctionObject</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FunctionObjectFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.CreatedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity FunctionObject</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)FunctionObjectFieldIndex.RowVersion, true); }
		}

		/// <summary> The ClientID property of the Entity FunctionObject</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.ClientID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.ClientID, value); }
		}

		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get { return _function; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFunction(value);
				}
				else
				{
					if(value==null)
					{
						if(_function != null)
						{
							_function.UnsetRelatedEntity(this, "FunctionObject");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FunctionObject");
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FunctionObjectEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _function</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", FunctionObjectEntity.Relations.FunctionEntityUsingFunctionID, true, signalRelatedEntity, "FunctionObject", resetFKFields, new int[] { (int)FunctionObjectFieldIndex.FunctionID } );
			_function = null;
		}

		/// <summary>setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", FunctionObjectEntity.Relations.FunctionEntityUsingFunctionID, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Function'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFunctionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
		}
	}
}
