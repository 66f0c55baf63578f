using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Field'.<br/><br/>
	/// </summary>
	/// <remarks>Mapped on view 'Field'.</remarks>
	[Serializable]
	public class FieldEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable, System.IDisposable, IFieldEntity
		
	{
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity> _fieldAutoNumber;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> _fieldListValue;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity> _fieldMapping_Custom;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity> _fieldMapping_Service;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> _fieldProfilePermission;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity> _fieldTriggerFunction;
		private ObjectEntity _object;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Runs once per type, before first use. The dictionaries it fills are static and shared by
		/// every instance.
		/// </summary>
		static FieldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FieldEntity() : base("FieldEntity")
		{
			// Creates a new, empty entity with all fields from CreateFields and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor
		/// <param name="fields">Fields object to control what fields are initialized.</param>
		/// </summary>
		public FieldEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FieldEntity")
		{
			// The fields supplied by the caller decide which fields this entity has; the other
			// constructors use CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor
		/// <param name="validator">The custom validator object for this FieldEntity</param>
		/// </summary>
		public FieldEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Field which data should be fetched into this Field object</param>
		public FieldEntity(System.Guid iD) : base("FieldEntity")
		{
			// The key is assigned after InitClassEmpty because Fields must exist first. The entity
			// stays new, and nothing is fetched here.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Field which data should be fetched into this Field object</param>
		/// <param name="validator">The custom validator object for this FieldEntity</param>
		public FieldEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FieldEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode this whole block is skipped. The related collections and Object are not
			// read from info here, and the members keep what the base constructor left. The keys
			// must match the names used in GetObjectData exactly, since SerializationInfo.GetValue
			// throws SerializationException for a missing key.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection comes back null when it was empty, or when the entity was marked
				// for deletion at serialization time. The lazy property getters then recreate it
				// on first access.
				this._fieldAutoNumber = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>) info.GetValue("_fieldAutoNumber", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>));
				this._fieldListValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>) info.GetValue("_fieldListValue", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>));
				this._fieldMapping_Custom = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>) info.GetValue("_fieldMapping_Custom", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>));
				this._fieldMapping_Service = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>) info.GetValue("_fieldMapping_Service", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>));
				this._fieldProfilePermission = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>) info.GetValue("_fieldProfilePermission", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>));
				this._fieldTriggerFunction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>) info.GetValue("_fieldTriggerFunction", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>));
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				// Only the AfterSave handler is attached on this path. SetupSyncObject is not
				// called, so no property-changed sync is set up for the restored Object.
				if(this._object!=null)
				{
					this._object.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs last, once every member of this entity has been assigned.
				base.FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. For we have to manually implement this for self-referencing self service FKs, which are not supported by the designer.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FieldFieldIndex)fieldIndex)
			{
				case FieldFieldIndex.Object_ID:
					{
						// A direct change of Object_ID detaches the current Object. The related
						// entity is told (true), but the FK fields are left alone (false) because
						// they already hold the value just set; resetting them would wipe it. This
						// index returns without reaching the base handling.
						DesetupSyncObject(true, false);
						return;
					}
				default:
					break;
			}
			// Every other field index goes to the base handling.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Unknown property names are ignored without error. Each cast throws
			// InvalidCastException if the entity's type does not fit the name.
			switch(propertyName)
			{
				case "Object":
					// This goes through the Object property rather than SetupSyncObject. Outside
					// deserialization, the link is therefore made by the related entity.
					this.Object = (ObjectEntity)entity;
					break;
				case "FieldAutoNumber":
					this.FieldAutoNumber.Add((FieldAutoNumberEntity)entity);
					break;
				case "FieldListValue":
					this.FieldListValue.Add((FieldListValueEntity)entity);
					break;
				case "FieldMapping_Custom":
					this.FieldMapping_Custom.Add((FieldMappingEntity)entity);
					break;
				case "FieldMapping_Service":
					this.FieldMapping_Service.Add((FieldMappingEntity)entity);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)entity);
					break;
				case "FieldTriggerFunction":
					this.FieldTriggerFunction.Add((FieldTriggerFunctionEntity)entity);
					break;
				default:
					break;
			}
		}
			
		/// <summary>Checks for events which require one-way bound enity objects to get the related primary key fields set. For example, for a new Order entity, custom code 
		/// could provide a customer which is then assigned to the order, automatically assigning the primary key field of Customer to the related key field in Order. This method
		/// then checks for certain events like this.</summary>
		/// <remarks>New code should use the PerformOneWayEntityFixupCheck() method, but this method is kept for backward compatibility.</remarks>
		/// <param name="propertyName">The name of the property which was set.</param>
		/// <returns>false if fixup wasn't performed (because there currently are no relations which require fixup), or if propertyname isn't a one way field. true if fixup was performed</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so a null name is decided by the base alone.
			int numberOfCustomCheckers = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfCustomCheckers>0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by data binding and fetch logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					// Here the sync is set up directly, unlike SetRelatedEntityProperty, which
					// routes through the Object property.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldAutoNumber":
					this.FieldAutoNumber.Add((FieldAutoNumberEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					this.FieldListValue.Add((FieldListValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldMapping_Custom":
					this.FieldMapping_Custom.Add((FieldMappingEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldMapping_Service":
					this.FieldMapping_Service.Add((FieldMappingEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldTriggerFunction":
					this.FieldTriggerFunction.Add((FieldTriggerFunctionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by data binding and fetch logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// Passing false keeps this call from signalling the Object back. Passing true
					// clears Object_ID along with the link.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldAutoNumber":
					// Removal goes through the base helper, which receives the signal flag
					// unchanged.
					this.PerformRelatedEntityRemoval(this.FieldAutoNumber, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					this.PerformRelatedEntityRemoval(this.FieldListValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldMapping_Custom":
					this.PerformRelatedEntityRemoval(this.FieldMapping_Custom, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldMapping_Service":
					this.PerformRelatedEntityRemoval(this.FieldMapping_Service, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.PerformRelatedEntityRemoval(this.FieldProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldTriggerFunction":
					this.PerformRelatedEntityRemoval(this.FieldTriggerFunction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities directly or indirectly related to this entity.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is listed, so the result is always a new, empty list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities directly or indirectly related to this entity, which have to be saved because they're new and they have to saved
		/// before this entity is saved. Entities are found recursively, so the entities returned might have their own fetched related entity references.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Object holds the key that Object_ID points to, so it is the one entity reported for
			// saving before this one. With no Object attached the list is empty.
			if(this._object!=null)
			{
				toReturn.Add(this._object);
			}
	
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// This goes through the properties, so calling it creates any of the six collections
			// that do not exist yet.
			toReturn.Add(this.FieldAutoNumber);
			toReturn.Add(this.FieldListValue);
			toReturn.Add(this.FieldMapping_Custom);
			toReturn.Add(this.FieldMapping_Service);
			toReturn.Add(this.FieldProfilePermission);
			toReturn.Add(this.FieldTriggerFunction);
			return toReturn;
		}
		
		/// <summary> Gets the info set of this object for serialization, optimized for fast serialization/deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is written. Example: a field
				// marked for deletion with three list values serializes FieldListValue as null, so
				// the receiver gets none of the three.
				info.AddValue("_fieldAutoNumber", ((this._fieldAutoNumber!=null) && (this._fieldAutoNumber.Count>0) && !this.MarkedForDeletion?this._fieldAutoNumber:null));
				info.AddValue("_fieldListValue", ((this._fieldListValue!=null) && (this._fieldListValue.Count>0) && !this.MarkedForDeletion?this._fieldListValue:null));
				info.AddValue("_fieldMapping_Custom", ((this._fieldMapping_Custom!=null) && (this._fieldMapping_Custom.Count>0) && !this.MarkedForDeletion?this._fieldMapping_Custom:null));
				info.AddValue("_fieldMapping_Service", ((this._fieldMapping_Service!=null) && (this._fieldMapping_Service.Count>0) && !this.MarkedForDeletion?this._fieldMapping_Service:null));
				info.AddValue("_fieldProfilePermission", ((this._fieldProfilePermission!=null) && (this._fieldProfilePermission.Count>0) && !this.MarkedForDeletion?this._fieldProfilePermission:null));
				info.AddValue("_fieldTriggerFunction", ((this._fieldTriggerFunction!=null) && (this._fieldTriggerFunction.Count>0) && !this.MarkedForDeletion?this._fieldTriggerFunction:null));
				// Object is likewise dropped for an entity marked for deletion. Otherwise it is
				// written even when null.
				info.AddValue("_object", (!this.MarkedForDeletion?this._object:null));
			}
			// The base data is added in both modes, after the members. In Fast mode it is the only
			// thing this method writes.
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will return true if the original value of the field with the index specified is null.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the original value of the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FieldFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Method which will return true if the current value of the field with the index specified is null.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FieldEntity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.FieldRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldAutoNumber' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldAutoNumber()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Children are matched on their FieldId equal to this entity's ID, using the ID value
			// at the moment of the call.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldAutoNumberFields.FieldId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldListValue' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldListValue()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldListValueFields.FieldID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldMapping_Custom' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldMapping_Custom()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Custom matches FieldMappingEntity rows on CustomFieldId and Service on
			// ServiceFieldId, so one field can appear on either side of a mapping.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldMappingFields.CustomFieldId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldMapping_Service' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldMapping_Service()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldMappingFields.ServiceFieldId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldProfilePermission' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldProfilePermission()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldProfilePermissionFields.FieldID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldTriggerFunction' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an 1:n related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFieldTriggerFunction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldTriggerFunctionFields.FieldID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity.
		/// </summary>
		/// <remarks>This method is used only for prefetch path elements. It hides the implementation details of how a prefetch path element has to be constructed for use with an m:1 related entity.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoObject()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// In this m:1 direction the Object's primary key is compared with this entity's
			// Object_ID, not with ID.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates the fields of this entity.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Uses the name passed to the base constructor, "FieldEntity".
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new type default value provider.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (list with sequenced collections) for use with the CreateCollectionsInSequence and RollbackCollectionsInSequence</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to add</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This uses the backing fields, not the properties, so a collection never read is
			// enqueued as null. The order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, with base entries first in all three.
			collectionsQueue.Enqueue(this._fieldAutoNumber);
			collectionsQueue.Enqueue(this._fieldListValue);
			collectionsQueue.Enqueue(this._fieldMapping_Custom);
			collectionsQueue.Enqueue(this._fieldMapping_Service);
			collectionsQueue.Enqueue(this._fieldProfilePermission);
			collectionsQueue.Enqueue(this._fieldTriggerFunction);
		}

		/// <summary>Gets the member collections from the collections queue (list with sequenced collections) for use with the CreateCollectionsInSequence and RollbackCollectionsInSequence</summary>
		/// <param name="collectionsQueue">Queue to dequeue the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Entries are dequeued in enqueue order, after the base has taken its leading entries.
			// Swapping the two FieldMapping lines would not throw, since both have the same type;
			// Custom and Service would silently trade places.
			this._fieldAutoNumber = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>)collectionsQueue.Dequeue();
			this._fieldListValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>)collectionsQueue.Dequeue();
			this._fieldMapping_Custom = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>)collectionsQueue.Dequeue();
			this._fieldMapping_Service = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>)collectionsQueue.Dequeue();
			this._fieldProfilePermission = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>)collectionsQueue.Dequeue();
			this._fieldTriggerFunction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated any of the related entities by member variables</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any existing collection instance counts, empty or not. The base decides only when
			// all six are null.
			if(_fieldAutoNumber != null)
			{
				return true;
			}
			if(_fieldListValue != null)
			{
				return true;
			}
			if(_fieldMapping_Custom != null)
			{
				return true;
			}
			if(_fieldMapping_Service != null)
			{
				return true;
			}
			if(_fieldProfilePermission != null)
			{
				return true;
			}
			if(_fieldTriggerFunction != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates collections according to the two input queues (list with seqenced collections) for use with the CreateCollectionsInSequence and RollbackCollectionsInSequence</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to add</param>
		/// <param name="requiredQueue">Queue to indicate if the enqueued collection is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is taken from requiredQueue per collection, six in all, in the same order;
			// false yields null. After the base has taken its share, the queue must still hold at
			// least six entries, or Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldAutoNumberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldListValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldTriggerFunctionEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, by name. This method is used by the DAO classes so they don't have to use reflection, which is very slow.
		/// Returns an IDictionary with key value pairs, name of the member collection/object and the member collection/object itself.</summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The keys match MemberNames, and the values are the raw fields, which may be null.
			// Dictionary.Add throws on a duplicate key, so each name may appear only once.
			toReturn.Add("Object", _object);
			toReturn.Add("FieldAutoNumber", _fieldAutoNumber);
			toReturn.Add("FieldListValue", _fieldListValue);
			toReturn.Add("FieldMapping_Custom", _fieldMapping_Custom);
			toReturn.Add("FieldMapping_Service", _fieldMapping_Service);
			toReturn.Add("FieldProfilePermission", _fieldProfilePermission);
			toReturn.Add("FieldTriggerFunction", _fieldTriggerFunction);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldAutoNumber != null)
			{
				_fieldAutoNumber.ActiveContext = base.ActiveContext;
			}
			if(_fieldListValue != null)
			{
				_fieldListValue.ActiveContext = base.ActiveContext;
			}
			if(_fieldMapping_Custom != null)
			{
				_fieldMapping_Custom.ActiveContext = base.ActiveContext;
			}
			if(_fieldMapping_Service != null)
			{
				_fieldMapping_Service.ActiveContext = base.ActiveContext;
			}
			if(_fieldProfilePermission != null)
			{
				_fieldProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_fieldTriggerFunction != null)
			{
				_fieldTriggerFunction.ActiveContext = base.ActiveContext;
			}
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// _customProperties stays empty, and each field name gets its own empty dictionary.
			// The keys must match the field names exactly. A duplicate key would make Add throw,
			// and the static constructor would then fail with TypeInitializationException.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldTypeID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelationObjectID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelationName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxLength", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DecimalPlaces", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystemField", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsNullable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanSearch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsUnique", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortPickList", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisibleLines", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoNumFormat", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoNumStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormulaDataType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayFormat", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPlugin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LookupDisplayId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFieldMap", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddressHideCountry", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PicklistType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRequiredForPageLayout", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_object, new System.ComponentModel.PropertyChangedEventHandler(OnObjectPropertyChanged), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Field", resetFKFields, new int[] { (int)FieldFieldIndex.Object_ID } );		
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The current Object, if any, is detached first, with signalling and FK reset. This
			// way the entity is never registered with two Object instances at once. Only then is
			// the new one stored and synced.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_object, new System.ComponentModel.PropertyChangedEventHandler(OnObjectPropertyChanged), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[0] );
		}

		/// <summary>Handles property changed events of related entities. Will synchronize FK fields, set when the PK field of the related entity changes.</summary>
		/// <param name="sender">The related entity which changed.</param>
		/// <param name="e">Event args</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before the fields are assigned. IsNew is set before the
			// validator and members. OnInitialized runs last, after members and dependency
			// injection.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start null; the getters create the collections when first read.
			this._fieldAutoNumber = null;
			this._fieldListValue = null;
			this._fieldMapping_Custom = null;
			this._fieldMapping_Service = null;
			this._fieldProfilePermission = null;
			this._fieldTriggerFunction = null;
			this._object = null;
			// Runs after the members are nulled, so injected values are not overwritten by the
			// resets above.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> The relation object holding the relation between this entity and the related entity.</summary>
		/// <returns>A fresh instance of the RelationClasses.FieldRelations relations object.</returns>
		public static SyteVio.G4Client.DAL.RelationClasses.FieldRelations Relations
		{
			// A new relations object is created on every access, so callers never share one
			// instance.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.FieldRelations(); }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is read-only. Properties of the returned object shouldn't be changed.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldAutoNumber' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldAutoNumber
		{
			get
			{
				// Each access builds a new element with its own empty collection, so elements are
				// never shared between prefetch paths.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldAutoNumberEntityFactory))), Relations.FieldAutoNumberEntityUsingFieldId, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldAutoNumberEntity, 0, null, null, null, null, "FieldAutoNumber", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldListValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldListValue
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldListValueEntityFactory))), Relations.FieldListValueEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldListValueEntity, 0, null, null, null, null, "FieldListValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldMapping_Custom' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldMapping_Custom
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory))), Relations.FieldMappingEntityUsingCustomFieldId, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldMappingEntity, 0, null, null, null, null, "FieldMapping_Custom", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldMapping_Service' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldMapping_Service
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory))), Relations.FieldMappingEntityUsingServiceFieldId, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldMappingEntity, 0, null, null, null, null, "FieldMapping_Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldProfilePermission' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldProfilePermission
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldProfilePermissionEntityFactory))), Relations.FieldProfilePermissionEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldProfilePermissionEntity, 0, null, null, null, null, "FieldProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldTriggerFunction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFieldTriggerFunction
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldTriggerFunctionEntityFactory))), Relations.FieldTriggerFunctionEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldTriggerFunctionEntity, 0, null, null, null, null, "FieldTriggerFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				// Object is the m:1 side, so this element uses the non-generic collection and
				// RelationType.ManyToOne.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		


		/// <summary>Returns the custom properties hashtable for the entity type (may be empty)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the custom properties hashtable per field for this entity type (keys could be empty)</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable per field for this entity type (keys could be empty)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The ID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'ID'.</remarks>
		public virtual System.Guid ID
		{
			// Non-nullable properties read with true as the second argument and nullable ones with
			// false. Casting a null to a value type such as Guid would throw, so those reads must
			// not return null.
			get { return (System.Guid)GetValue((int)FieldFieldIndex.ID, true); }
			set	{ SetValue((int)FieldFieldIndex.ID, value); }
		}
		/// <summary>The FieldTypeID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'FieldTypeID'.</remarks>
		public virtual System.Int32 FieldTypeID
		{
			get { return (System.Int32)GetValue((int)FieldFieldIndex.FieldTypeID, true); }
			set	{ SetValue((int)FieldFieldIndex.FieldTypeID, value); }
		}
		/// <summary>The Object_ID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'Object_ID'.</remarks>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FieldFieldIndex.Object_ID, value); }
		}
		/// <summary>The RelationObjectID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'RelationObjectID'.</remarks>
		public virtual Nullable<System.Guid> RelationObjectID
		{
			get { return (Nullable<System.Guid>)GetValue((int)FieldFieldIndex.RelationObjectID, false); }
			set	{ SetValue((int)FieldFieldIndex.RelationObjectID, value); }
		}
		/// <summary>The RelationName property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'RelationName'.</remarks>
		public virtual System.String RelationName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.RelationName, true); }
			set	{ SetValue((int)FieldFieldIndex.RelationName, value); }
		}
		/// <summary>The DisplayName property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'DisplayName'.</remarks>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.DisplayName, true); }
			set	{ SetValue((int)FieldFieldIndex.DisplayName, value); }
		}
		/// <summary>The CodeName property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'CodeName'.</remarks>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.CodeName, true); }
			set	{ SetValue((int)FieldFieldIndex.CodeName, value); }
		}
		/// <summary>The MaxLength property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'MaxLength'.</remarks>
		public virtual Nullable<System.Int32> MaxLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.MaxLength, false); }
			set	{ SetValue((int)FieldFieldIndex.MaxLength, value); }
		}
		/// <summary>The DecimalPlaces property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'DecimalPlaces'.</remarks>
		public virtual Nullable<System.Int32> DecimalPlaces
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.DecimalPlaces, false); }
			set	{ SetValue((int)FieldFieldIndex.DecimalPlaces, value); }
		}
		/// <summary>The Description property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'Description'.</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.Description, true); }
			set	{ SetValue((int)FieldFieldIndex.Description, value); }
		}
		/// <summary>The DefaultValue property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'DefaultValue'.</remarks>
		public virtual System.String DefaultValue
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.DefaultValue, true); }
			set	{ SetValue((int)FieldFieldIndex.DefaultValue, value); }
		}
		/// <summary>The IsSystemField property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsSystemField'.</remarks>
		public virtual System.Boolean IsSystemField
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsSystemField, true); }
			set	{ SetValue((int)FieldFieldIndex.IsSystemField, value); }
		}
		/// <summary>The IsReadOnly property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsReadOnly'.</remarks>
		public virtual System.Boolean IsReadOnly
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsReadOnly, true); }
			set	{ SetValue((int)FieldFieldIndex.IsReadOnly, value); }
		}
		/// <summary>The IsNullable property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsNullable'.</remarks>
		public virtual System.Boolean IsNullable
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsNullable, true); }
			set	{ SetValue((int)FieldFieldIndex.IsNullable, value); }
		}
		/// <summary>The IsActive property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsActive'.</remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsActive, true); }
			set	{ SetValue((int)FieldFieldIndex.IsActive, value); }
		}
		/// <summary>The CanSearch property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'CanSearch'.</remarks>
		public virtual System.Boolean CanSearch
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.CanSearch, true); }
			set	{ SetValue((int)FieldFieldIndex.CanSearch, value); }
		}
		/// <summary>The ColumnNumber property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'ColumnNumber'.</remarks>
		public virtual Nullable<System.Int32> ColumnNumber
		{
			// Read-only. No setter exists, so this value can't be changed through the property.
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.ColumnNumber, false); }
		}
		/// <summary>The IsUnique property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsUnique'.</remarks>
		public virtual Nullable<System.Boolean> IsUnique
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.IsUnique, false); }
			set	{ SetValue((int)FieldFieldIndex.IsUnique, value); }
		}
		/// <summary>The SortPickList property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'SortPickList'.</remarks>
		public virtual Nullable<System.Boolean> SortPickList
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.SortPickList, false); }
			set	{ SetValue((int)FieldFieldIndex.SortPickList, value); }
		}
		/// <summary>The VisibleLines property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'VisibleLines'.</remarks>
		public virtual Nullable<System.Int32> VisibleLines
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.VisibleLines, false); }
			set	{ SetValue((int)FieldFieldIndex.VisibleLines, value); }
		}
		/// <summary>The AutoNumFormat property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'AutoNumFormat'.</remarks>
		public virtual System.String AutoNumFormat
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.AutoNumFormat, true); }
			set	{ SetValue((int)FieldFieldIndex.AutoNumFormat, value); }
		}
		/// <summary>The AutoNumStart property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'AutoNumStart'.</remarks>
		public virtual Nullable<System.Int32> AutoNumStart
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.AutoNumStart, false); }
			set	{ SetValue((int)FieldFieldIndex.AutoNumStart, value); }
		}
		/// <summary>The FormulaDataType property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'FormulaDataType'.</remarks>
		public virtual System.String FormulaDataType
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.FormulaDataType, true); }
			set	{ SetValue((int)FieldFieldIndex.FormulaDataType, value); }
		}
		/// <summary>The DisplayFormat property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'DisplayFormat'.</remarks>
		public virtual Nullable<System.Int32> DisplayFormat
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.DisplayFormat, false); }
			set	{ SetValue((int)FieldFieldIndex.DisplayFormat, value); }
		}
		/// <summary>The CreatedDate property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'CreatedDate'.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldFieldIndex.CreatedDate, value); }
		}
		/// <summary>The CreatedByUserID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'CreatedByUserID'.</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldFieldIndex.CreatedByUserID, value); }
		}
		/// <summary>The ModifiedDate property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'ModifiedDate'.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldFieldIndex.ModifiedDate, value); }
		}
		/// <summary>The ModifiedByUserID property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'ModifiedByUserID'.</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldFieldIndex.ModifiedByUserID, value); }
		}
		/// <summary>The IsPlugin property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsPlugin'.</remarks>
		public virtual System.Boolean IsPlugin
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsPlugin, true); }
			set	{ SetValue((int)FieldFieldIndex.IsPlugin, value); }
		}
		/// <summary>The LookupDisplayId property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'LookupDisplayId'.</remarks>
		public virtual Nullable<System.Guid> LookupDisplayId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FieldFieldIndex.LookupDisplayId, false); }
			set	{ SetValue((int)FieldFieldIndex.LookupDisplayId, value); }
		}
		/// <summary>The IsFieldMap property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsFieldMap'.</remarks>
		public virtual System.Boolean IsFieldMap
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsFieldMap, true); }
			set	{ SetValue((int)FieldFieldIndex.IsFieldMap, value); }
		}
		/// <summary>The AddressHideCountry property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'AddressHideCountry'.</remarks>
		public virtual Nullable<System.Boolean> AddressHideCountry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.AddressHideCountry, false); }
			set	{ SetValue((int)FieldFieldIndex.AddressHideCountry, value); }
		}
		/// <summary>The RowVersion property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'RowVersion'.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only, like ColumnNumber.
			get { return (System.Byte[])GetValue((int)FieldFieldIndex.RowVersion, true); }
		}
		/// <summary>The PicklistType property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'PicklistType'.</remarks>
		public virtual Nullable<System.Int32> PicklistType
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.PicklistType, false); }
			set	{ SetValue((int)FieldFieldIndex.PicklistType, value); }
		}
		/// <summary>The IsRequiredForPageLayout property of the Entity Field<br/><br/></summary>
		/// <remarks>Mapped on view field 'IsRequiredForPageLayout'.</remarks>
		public virtual System.Boolean IsRequiredForPageLayout
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsRequiredForPageLayout, true); }
			set	{ SetValue((int)FieldFieldIndex.IsRequiredForPageLayout, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FieldAutoNumberEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldAutoNumberEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity> FieldAutoNumber
		{
			get
			{
				// The collection is created on first read and bound to this entity under "Field".
				// Reading the property therefore makes HasPopulatedMemberEntityCollections return
				// true, even when the collection holds no entities.
				if(_fieldAutoNumber==null)
				{
					_fieldAutoNumber = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldAutoNumberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldAutoNumberEntityFactory)));
					_fieldAutoNumber.SetContainingEntityInfo(this, "Field");
				}
				return _fieldAutoNumber;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FieldListValueEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldListValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> FieldListValue
		{
			get
			{
				if(_fieldListValue==null)
				{
					_fieldListValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldListValueEntityFactory)));
					_fieldListValue.SetContainingEntityInfo(this, "Field");
				}
				return _fieldListValue;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FieldMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity> FieldMapping_Custom
		{
			get
			{
				if(_fieldMapping_Custom==null)
				{
					_fieldMapping_Custom = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory)));
					_fieldMapping_Custom.SetContainingEntityInfo(this, "Field");
				}
				return _fieldMapping_Custom;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FieldMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity> FieldMapping_Service
		{
			get
			{
				if(_fieldMapping_Service==null)
				{
					_fieldMapping_Service = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldMappingEntityFactory)));
					// Both mapping collections hold FieldMappingEntity. The containing name
					// "Field_" differs from the "Field" used for FieldMapping_Custom, which keeps
					// the two relations apart. It must stay in step with the name the mapping
					// entity uses for this side.
					_fieldMapping_Service.SetContainingEntityInfo(this, "Field_");
				}
				return _fieldMapping_Service;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FieldProfilePermissionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldProfilePermissionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> FieldProfilePermission
		{
			get
			{
				if(_fieldProfilePermission==null)
				{
					_fieldProfilePermission = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldProfilePermissionEntityFactory)));
					_fieldProfilePermission.SetContainingEntityInfo(this, "Field");
				}
				return _fieldProfilePermission;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FieldTriggerFunctionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.FieldTriggerFunctionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity> FieldTriggerFunction
		{
			get
			{
				if(_fieldTriggerFunction==null)
				{
					_fieldTriggerFunction = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldTriggerFunctionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldTriggerFunctionEntityFactory)));
					_fieldTriggerFunction.SetContainingEntityInfo(this, "Field");
				}
				return _fieldTriggerFunction;
			}
		}


		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// While deserializing, the link is set up directly, without calling into the
				// related entity.
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Outside deserialization this setter never assigns _object itself. It asks
					// the related Object to add or remove this entity under the name "Field".
					// _object changes only when SetRelatedEntity or UnsetRelatedEntity here is
					// called with "Object". Setting null while no Object is attached does nothing.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "Field");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Field");
					}
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this entity is a subtype, false if it isn't.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the value which represents the type of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.FieldEntity; } }
		#region AuditableEnabled
		/// <summary>
		/// Defaults to false and travels as index 3 of the owned data.
		/// </summary>
		bool _IsUnreadByOwnerEnaled = false;
		public bool IsUnreadByOwnerEnaled 
		{ 
			get { return _IsUnreadByOwnerEnaled; }
			set { _IsUnreadByOwnerEnaled = value; }
		}
		#endregion
		#region OptionSet

	
		/// <summary>
		/// List values Id which is associated to the field
		/// </summary> 
		public string ListValues
		{
			get { return _listValues; }
			// Changing ListValues raises a field-change notification only while IsBound is true.
			// The value is held in a plain field, not in Fields.
			set { _listValues = value; EntityChanged("ListValues"); }
		}
		#endregion
		private string _listValues;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> _deleteFieldListValueEntitys;
		/// <summary>
		/// Field entity related field list
		/// </summary>
		public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> DeleteFieldListValueEntitys
		{
			get 
			{
				// The staging collection is created on first read without an entity factory and
				// without a link to this entity, unlike the relation collections.
				if(_deleteFieldListValueEntitys == null)
				{
					_deleteFieldListValueEntitys = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>();
				}
				return _deleteFieldListValueEntitys;
			}
			
			set
			{
				// Null may be assigned; the next read then creates an empty collection.
				_deleteFieldListValueEntitys = value;
			}
		}
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> _saveFieldListValueEntitys;
		/// <summary>
		/// Field entity save field list
		/// </summary>
		public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity> SaveFieldListValueEntitys
		{
			get 
			{
				if(_saveFieldListValueEntitys == null)
				{
					_saveFieldListValueEntitys = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>();
				}
				return _saveFieldListValueEntitys;
			}
			
			set
			{
				_saveFieldListValueEntitys = value;
			}
		}
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> _deleteFieldProfilePermissionEntitys;
		/// <summary>
		/// Field entity related field profile permission
		/// </summary>
		public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> DeleteFieldProfilePermissionEntitys
		{
			get 
			{
				if(_deleteFieldProfilePermissionEntitys == null)
				{
					_deleteFieldProfilePermissionEntitys = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>();
				}
				return _deleteFieldProfilePermissionEntitys;
			}
			
			set
			{
				_deleteFieldProfilePermissionEntitys = value;
			}
		}
		#region Entity Properties

		/// <summary>
		/// Object name which is related to the object
		/// </summary>
		private string _objectName = string.Empty;
		/// <summary>
		/// Starts empty, and FullName uses it only when no Object is attached.
		/// </summary>
		public string ObjectName
		{
			get { return _objectName; }
			set { _objectName = value; }
		}

		/// <summary>
		/// Is field dragable
		/// </summary>
		private bool _isDragable = true;
		/// <summary>
		/// Defaults to true.
		/// </summary>
		public bool IsDragable
		{
			get { return _isDragable; }
			set { _isDragable = value; }
		}

		/// <summary>
		/// Defaults to false, and decides whether ListValues changes raise notifications.
		/// </summary>
		private bool _isBound;
		public bool IsBound
		{
			get { return _isBound; }
			set { _isBound = value; }
		}

		/// <summary>
		/// Full name of the field ex: "Account.Email"
		/// </summary>
		public string FullName
		{
			get
			{
				// An attached Object takes precedence over ObjectName. With Object.Name "Account"
				// and DisplayName "Email" this gives "Account.Email". With no Object and an empty
				// ObjectName it gives "Email".
				if (Object != null)
				{
					return Object.Name + "." + DisplayName;
				}
				else
				{
					if (string.IsNullOrEmpty(_objectName))
					{
						return DisplayName;
					}
					else
					{
					return _objectName + "." + DisplayName;
				}
				}
			}
		}
		/// <summary>
		/// Field Type
		/// </summary>
		public FieldTypeEntity FieldType
		{
			// The field type is looked up by FieldTypeID on every read; nothing is cached on the
			// entity.
			get { return G4Client.DAL.HelperClasses.FieldTypeHelper.GetFieldType(FieldTypeID); }
		}
		/// <summary>
		/// Type of the db filed Mapping in usage of B2B
		/// </summary>
		public string FieldTypeDBName
		{
			// Each read evaluates FieldType again.
			get { return this.FieldType.DatabaseType; }
		}

		private IFieldEntity _relationshipField;
		/// <summary>
		/// Relationship field
		/// </summary>
		public IFieldEntity RelationShipField
		{
			get { return _relationshipField; }
			set { _relationshipField = value; }
		}

		/// <summary>
		/// Field list values
		/// </summary>
		public IEnumerable<IFieldListValue> MyFieldListValues
		{
			// Casts the FieldListValue collection on each enumeration, creating the collection if
			// needed. The setter always throws NotSupportedException.
			get { return this.FieldListValue.Cast< IFieldListValue>(); }
			set
			{
				throw new NotSupportedException();
			}
		}


		#endregion
		
		#region Custom Entity code
		protected override void SerializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationWriter writer, object context)
		{
			// The base is written first here and read first in DeserializeOwnedData, so the
			// inherited owned data comes before this entity's four values in the stream.
			base.SerializeOwnedData(writer, context);
			// The array order is a contract with DeserializeOwnedData, which reads by position.
			// Index 0 is the list-value delete set, 1 the list-value save set, 2 the permission
			// delete set and 3 the unread flag. Adding, removing or moving an entry means changing
			// both methods together, or values land in the wrong field or a cast fails on read.
			System.Object[] values = new System.Object[] { 
			_deleteFieldListValueEntitys,
			_saveFieldListValueEntitys,
			_deleteFieldProfilePermissionEntitys,			_IsUnreadByOwnerEnaled};
			// The backing fields are written as they are. A staging collection never read before
			// serialization goes out as null and comes back as null, and its getter then creates
			// an empty one on demand.
			writer.WriteOptimized(values);
		}

		/// <summary>Method called from the Deserialization constructor so entities can initialize Owned data. This method will call its base method first, so all owned data of the inheritance chain is deserialized as well.</summary>
		/// <param name="reader">SerializationInfo reader to read the data from.</param>
		/// <param name="context">The context of the serialization.</param>
		protected override void DeserializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// The array is read in the same order it was written. The indexes below must stay in
			// step with the array built in SerializeOwnedData.
			System.Object[] values = reader.ReadOptimizedObjectArray();
			_deleteFieldListValueEntitys = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>)values[0];
			_saveFieldListValueEntitys = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldListValueEntity>)values[1];
			// Index 3 is unboxed as bool, so it must always be written as a bool. Unboxing a null
			// or another type throws.
			_deleteFieldProfilePermissionEntitys = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>)values[2];			_IsUnreadByOwnerEnaled = (bool)values[3];
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only the three staging collections are disposed here. The relation collections
				// and Object are left as they are.
				if(_deleteFieldListValueEntitys != null) _deleteFieldListValueEntitys.Dispose();
				if(_saveFieldListValueEntitys != null) _saveFieldListValueEntitys.Dispose();
				if(_deleteFieldProfilePermissionEntitys != null) _deleteFieldProfilePermissionEntitys.Dispose();
			}
		}
		private void EntityChanged(string propertyName)
		{
			// With IsBound false, the default, changes to ListValues raise nothing.
			if (_isBound)
				PostFieldValueSetAction(true, propertyName);
		}
		#endregion
		#region Class Member Definition
		#region MemberNames Class

		/// <summary>Holds the property names of the properties of this entity which contain an entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names handled in SetRelatedEntity,
			/// SetRelatedEntityProperty and UnsetRelatedEntity, and the keys in GetRelatedData.
			/// </summary>
			public static readonly string Object = "Object";
			public static readonly string FieldAutoNumber = "FieldAutoNumber"; 
			public static readonly string FieldListValue = "FieldListValue"; 
			public static readonly string FieldMapping_Custom = "FieldMapping_Custom"; 
			public static readonly string FieldMapping_Service = "FieldMapping_Service"; 
			public static readonly string FieldProfilePermission = "FieldProfilePermission"; 
			public static readonly string FieldTriggerFunction = "FieldTriggerFunction"; 
		}
		#endregion

		#endregion

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
