using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.ServiceModel;
using ORM=SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldDependencyValues'.<br/><br/></summary>
	[Serializable]
	public partial class FieldDependencyValuesEntity : CommonEntityBase, ISerializable
		
	{
		#region Class Constructors


		/// <summary>Initializes a new instance of the <see cref="FieldDependencyValuesEntity"/> class.</summary>
		public FieldDependencyValuesEntity():base("FieldDependencyValuesEntity")
		{
			// Starts as a new entity with no validator and a fresh field set built for this entity
			// type; the related FieldDependency and FieldListValue references begin as null.
			InitClassEmpty(null, CreateFields());
		}

		
		/// <summary>Initializes a new instance of the <see cref="FieldDependencyValuesEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldDependencyValuesEntity(IEntityFields2 fields):base("FieldDependencyValuesEntity")
		{
			// Uses the caller's field set as given instead of building one, so the field count and
			// order must match this entity's field index or the typed properties read the wrong
			// slots.
			InitClassEmpty(null, fields);
		}

		
		/// <summary>Initializes a new instance of the <see cref="FieldDependencyValuesEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FieldDependencyValuesEntity</param>
		public FieldDependencyValuesEntity(IValidator validator):base("FieldDependencyValuesEntity")
		{
			// Same as the parameterless constructor, but the validator is attached before the
			// members are initialized.
			InitClassEmpty(validator, CreateFields());
		}

		
		/// <summary>Initializes a new instance of the <see cref="FieldDependencyValuesEntity"/> class.</summary>
		/// <param name="iD">PK value for FieldDependencyValues which data should be fetched into this FieldDependencyValues object</param>
		public FieldDependencyValuesEntity(System.Guid iD):base("FieldDependencyValuesEntity")
		{
			// The fields must exist before the ID is assigned, because the ID setter writes into
			// the field set created here.
			InitClassEmpty(null, CreateFields());
			// Setting the ID does not fetch anything; the entity stays new until an adapter fills
			// it.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyValuesEntity"/> class.</summary>
		/// <param name="iD">PK value for FieldDependencyValues which data should be fetched into this FieldDependencyValues object</param>
		/// <param name="validator">The custom validator object for this FieldDependencyValuesEntity</param>
		public FieldDependencyValuesEntity(System.Guid iD, IValidator validator):base("FieldDependencyValuesEntity")
		{
			// Validator and fields are set first so the ID assignment below already passes through
			// the attached validator.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		/// <summary>Private constructor, for internal use only. Used during deserialization. Will not function if form-level serialization was used. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldDependencyValuesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the Fast optimization the related entities are not written by GetObjectData,
			// so none are read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity was marked for deletion at serialization time this reads back
				// null and no handler is attached.
				_fieldDependency = (FieldDependencyEntity)info.GetValue("_fieldDependency", typeof(FieldDependencyEntity));
				if (_fieldDependency!=null)
				{
					// Subscribes again to the parent's AfterSave, because event subscriptions are
					// not carried through serialization.
					_fieldDependency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fieldListValue = (FieldListValueEntity)info.GetValue("_fieldListValue", typeof(FieldListValueEntity));
				if (_fieldListValue!=null)
				{
					_fieldListValue.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related references are restored, so field info is fixed up
				// against a complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion


		#region Custom Code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Overridden Protected Methods

		/// <summary>Performs the desync setup when a FK field value is changed. The related entity property for the entity targeted by the FK will be reset so the entity object can fetch a new related entity object. </summary>
		/// <remarks>Used by SetRelatedEntity and the related entity collections to set a related entity.</remarks>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value drops only the matching related entity, so a stale
			// parent is never kept next to a new key.
			switch((FieldDependencyValuesFieldIndex)fieldIndex)
			{
				case FieldDependencyValuesFieldIndex.FieldDependencyID:
					// Tells the old parent to drop this entity, but leaves the FK field alone
					// because it already holds the new value.
					DesetupSyncFieldDependency(true, false);
					break;
				case FieldDependencyValuesFieldIndex.ControlFieldListValueID:
					DesetupSyncFieldListValue(true, false);
					break;
				default:
					// Fields that are not foreign keys, such as ID or ClientID, go to the base
					// handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Used by data binding; an unknown property name is ignored rather than raising an
			// error.
			switch(propertyName)
			{
				case "FieldDependency":
					this.FieldDependency = (FieldDependencyEntity)entity;
					break;
				case "FieldListValue":
					this.FieldListValue = (FieldListValueEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll check if the entity has any 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is 1:1 and only settable from the freetext predicate system (RelatedEntity.Relation style), otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the result depends only on the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = base.CheckOneWayRelations(propertyName) ? 1 : numberOfOneWayRelations;
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		
		/// <summary>Sets the related entity property to the entity specified. The fieldName specifies which property should be set. Used by prefetch path code and EntityCollection object</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Called by prefetch paths and collections; it wires up sync and then raises the
			// related-entity-set notification. Unknown names are ignored.
			switch(fieldName)
			{
				case "FieldDependency":
					SetupSyncFieldDependency(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					SetupSyncFieldListValue(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null (Nothing). The fieldName specifies which property should be set.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity for any many-to-one relations in the opposite direction.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related side is not signalled back, which avoids a loop when the call comes from
			// that side, but the FK field is reset.
			switch(fieldName)
			{
				case "FieldDependency":
					DesetupSyncFieldDependency(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					DesetupSyncFieldListValue(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored in foreign key fields</summary>
		/// <returns>List of found dependencies</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no other entity is a dependent of this one in this mapping.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by FK fields in other entities</summary>
		/// <returns>List of found dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents hold the primary keys this entity's foreign keys point to, so they have
			// to be saved before this entity is saved.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fieldDependency!=null)
			{
				toReturn.Add(_fieldDependency);
			}
			if(_fieldListValue!=null)
			{
				toReturn.Add(_fieldListValue);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member variables which point to collections</summary>
		/// <returns>List of all member variables in this instance which point to Collections are stored</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
 			// This entity has no collection navigators, so the list is always empty.
 			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion

		#region Custom Methods
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		
		#endregion
		#region Class Property Declarations


		/// <summary>Gets a new RelationCollection object with all possible relations this entity has.</summary>
		public static FieldDependencyValuesRelations Relations
		{
			// A new relations object is created on every access, so callers can change the result
			// without affecting anyone else.
			get { return new FieldDependencyValuesRelations(); }
		}
		
 
		/// <summary>Returns the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a PrefetchPathElement object, which represents the relation between the FieldDependencyValuesEntity and the FieldDependencyEntity over the m:1 relation they have, using the relation between the fields: FieldDependencyValues.FieldDependencyID - FieldDependency.ID</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldDependency
		{
			get
			{
				// The numbers 22 and 21 are the entity type values of this entity and of
				// FieldDependencyEntity, and they must agree with the EntityType enum.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyEntityFactory))),
					(IEntityRelation)FieldDependencyValuesEntity.Relations.FieldDependencyEntityUsingFieldDependencyID, 22, 21, 0, null, null, null, null, "FieldDependency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a PrefetchPathElement object, which represents the relation between the FieldDependencyValuesEntity and the FieldListValueEntity over the m:1 relation they have, using the relation between the fields: FieldDependencyValues.ControlFieldListValueID - FieldListValue.ID</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldListValue
		{
			get
			{
				// 22 is this entity's type value and 23 is FieldListValueEntity's; the relation
				// joins ControlFieldListValueID to FieldListValue.ID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory))),
					(IEntityRelation)FieldDependencyValuesEntity.Relations.FieldListValueEntityUsingControlFieldListValueID, 22, 23, 0, null, null, null, null, "FieldListValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The CustomProperties property of the Entity FieldDependencyValues</summary>
		/// <remarks>Property is not browsable by designers and not XML serializable.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldDependencyValuesEntity.CustomProperties; }
		}

		/// <summary>Returns the custom properties of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The FieldsCustomProperties property of the Entity FieldDependencyValues</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldDependencyValuesEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the ID field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ID
		{
			// The cast assumes the field is never null; the column is a non-nullable
			// uniqueidentifier.
			get { return (Guid)GetValue((int)FieldDependencyValuesFieldIndex.ID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.ID, value); }
		}

		/// <summary>Gets or sets the FieldDependencyID field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.FieldDependencyID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid FieldDependencyID
		{
			get { return (Guid)GetValue((int)FieldDependencyValuesFieldIndex.FieldDependencyID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.FieldDependencyID, value); }
		}

		/// <summary>Gets or sets the ControlFieldListValueID field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.ControlFieldListValueID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ControlFieldListValueID
		{
			get { return (Guid)GetValue((int)FieldDependencyValuesFieldIndex.ControlFieldListValueID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.ControlFieldListValueID, value); }
		}

		/// <summary>Gets or sets the DependentFieldListValues field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.DependentFieldListValues"<br/>Table field type characteristics (type, precision, scale, length): Xml, 0, 0, 2147483647</remarks>
		public virtual System.Byte[] DependentFieldListValues
		{
			// The column is XML but it is exposed as raw bytes, and callers handle the encoding
			// themselves.
			get { return (byte[])GetValue((int)FieldDependencyValuesFieldIndex.DependentFieldListValues, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.DependentFieldListValues, value); }
		}

		/// <summary>Gets the RowVersion field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter because the database produces this timestamp for optimistic
			// concurrency.
			get { return (byte[])GetValue((int)FieldDependencyValuesFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets or sets the ClientID field</summary>
		/// <remarks>Mapped on view field: "FieldDependencyValues.ClientID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ClientID
		{
			get { return (Guid)GetValue((int)FieldDependencyValuesFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.ClientID, value); }
		}
				/// <summary>Gets / sets related entity of type 'FieldDependencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldDependencyEntity FieldDependency
		{
			get { return _fieldDependency; }
			set
			{
				// While deserializing, the link is set up directly and the parent is not
				// signalled, because the parent's own state is still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncFieldDependency(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldDependency != null)
						{
							// Unlinking goes through the parent, which then calls back into
							// UnsetRelatedEntity on this entity to reset the foreign key.
							_fieldDependency.UnsetRelatedEntity(this, "FieldDependencyValues");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FieldDependencyValues");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'FieldListValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldListValueEntity FieldListValue
		{
			get { return _fieldListValue; }
			set
			{
				if(this.IsDeserializing)
				{
					// While deserializing, the link is set up directly and the parent is not
					// signalled, because the parent's own state is still being restored.
					SetupSyncFieldListValue(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldListValue != null)
						{
							// Assigning null when nothing is set does nothing. Otherwise the
							// parent is asked to drop this entity, which then clears the reference
							// here.
							_fieldListValue.UnsetRelatedEntity(this, "FieldDependencyValues");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FieldDependencyValues");
					}
				}
			}
		}

		#endregion


		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region AdditionalInterfaceImplementations




		#endregion
		#region LLBLGen Pro IInheritanceInfoProviderCore implementation
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type value of the Entity FieldDependencyValues</summary>
		/// <remarks>Property is not browsable by designers and not XML serializable.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyValuesEntity;}}

		#endregion
	}
}
