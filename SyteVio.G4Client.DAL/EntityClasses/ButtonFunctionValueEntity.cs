using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ButtonFunctionValue'.<br/><br/>
	/// </summary>
	[Serializable()]
	public partial class ButtonFunctionValueEntity : CommonEntityBase, ISerializable
	{
		#region Custom Entity code

        // You can add custom code to this entity, which will not get overwritten by the code generator.

        #endregion

		#region Class Member Declarations
		/// <summary>Table mapped custom properties hashtable, accessible as a static member.</summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>Field mapped custom properties hashtable</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
			
		/// <summary>Private member of the related entity property.</summary>
		private ButtonFunctionEntity _buttonFunction;
		#endregion

		/// <summary>Initializes class members</summary>
		static ButtonFunctionValueEntity()
		{
			// Runs once per type, so every instance shares the two custom-property dictionaries
			// that this call builds.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class.</summary>
		public ButtonFunctionValueEntity() : base("ButtonFunctionValueEntity")
		{
			// Gives the entity a fresh, full field set. InitClassEmpty marks it as new.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ButtonFunctionValueEntity(IEntityFields2 fields) : base("ButtonFunctionValueEntity")
		{
			// Uses the caller's field set as it is, without calling CreateFields, so that object
			// must already hold this entity's fields.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class using a type specific value.</summary>
		/// <param name="validator">The custom validator object for this ButtonFunctionValueEntity</param>
		public ButtonFunctionValueEntity(IValidator validator) : base("ButtonFunctionValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class using a type specific value.</summary>
		/// <param name="iD">Primary key value.</param>
		public ButtonFunctionValueEntity(System.Guid iD) : base("ButtonFunctionValueEntity")
		{
			// Fields must exist before ID can be set, so this call comes first.
			InitClassEmpty(null, CreateFields());
			// The entity stays new (IsNew is true) even with a key set. Setting the ID alone loads
			// nothing.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class using a type specific value.</summary>
		/// <param name="iD">Primary key value.</param>
		/// <param name="validator">The custom validator object for this ButtonFunctionValueEntity</param>
		public ButtonFunctionValueEntity(System.Guid iD, IValidator validator) : base("ButtonFunctionValueEntity")
		{
			// Same order as the ID-only constructor: build the fields first, then set the key.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Deserialization constructor for <see cref="ButtonFunctionValueEntity"/> class which is required for safe deserialization.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to deserialize with.</param>
		/// <param name="context">The <see cref="StreamingContext"/> to deserialize with.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ButtonFunctionValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This condition must match the one in GetObjectData. SerializationInfo.GetValue
			// throws when "_buttonFunction" was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_buttonFunction = (ButtonFunctionEntity)info.GetValue("_buttonFunction", typeof(ButtonFunctionEntity));
				if(_buttonFunction!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// parent has to be added again here.
					_buttonFunction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related entity is restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the event, which also triggered this call</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// if field index = ButtonFunctionValueFieldIndex.ButtonFunctionId, then we have to desync the entity ButtonFunctionValueEntity.ButtonFunction when this FK value is changed, because the field is changed. Mark the related entity for resync
			if(((ButtonFunctionValueFieldIndex)fieldIndex)==ButtonFunctionValueFieldIndex.ButtonFunctionId) { DesetupSyncButtonFunction(true, false); return; }
			// Only fields other than ButtonFunctionId reach here. A ButtonFunctionId change
			// returns above after dropping the parent reference without resetting FK fields, so
			// the newly set key value is kept.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Prefetch logic passes the member name. Any name other than "ButtonFunction" is
			// ignored silently.
			switch(propertyName)
			{
				case "ButtonFunction":
					// Goes through the property setter, so the related entity takes part in the
					// assignment.
					this.ButtonFunction = (ButtonFunctionEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for all many-to-one relations, which are represented as properties in this entity, a related entity is assigned. For every many-to-one relation which isn't assigned, the IEntityRelation object is returned. This method is used by the Entity Save method to check if all required related entities are specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotFoundRelations = 0;
			switch(propertyName)
			{
				// A null name means check every relation. None is counted here, so the result
				// comes from the base class.
				case null:
					return(numberOfNotFoundRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by EntityCollection for M:N relation handling, and byelements inside this assembly. Do not use directly in code.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the fieldname related to the entity.</param> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ButtonFunction":
					// Drops the old parent and attaches the new one before listeners are told the
					// entity was set.
					SetupSyncButtonFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by EntityCollection for M:N relation handling, and by elements inside this assembly. Do not use directly in code.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the fieldname related to the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the opposite related entity of the many-to-one relation to unset it.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ButtonFunction":
					// Passes resetFKFields as true, so ButtonFunctionId is reset along with the
					// reference. The related entity is not signalled back from this path.
					DesetupSyncButtonFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity properties whose value is another entity (related entity).</summary>
		/// <returns>List of all entities this entity has a relation with, which should be saved before this entity should be saved</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a  list of all entity properties whose value is another entity (related entity).</summary>
		/// <returns>List of all entities this entity has a relation with, which should be saved after this entity was saved</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// With no parent loaded, the list is empty.
			if(_buttonFunction!=null)
			{
				toReturn.Add(_buttonFunction);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member variables which aren't platform independent, which are of the type EntityCollection.</summary>
		/// <returns>Collection with object references</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to serialize with.</param>
		/// <param name="context">The <see cref="StreamingContext"/> to serialize with.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the condition in the deserialization constructor, or the two sides
			// disagree on whether "_buttonFunction" exists.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its parent. The key is still
				// added as null, so GetValue on the reading side finds it.
				info.AddValue("_buttonFunction", (!this.MarkedForDeletion?_buttonFunction:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ButtonFunctionValueFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, not its current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ButtonFunctionValueFieldIndex fieldIndex)
		{
			// Checks the current value, which can differ from the IsNull flag tested above.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ButtonFunctionValueRelations Relations
		{
			// Returns a new relations object on each access.
			get { return new ButtonFunctionValueRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type, stored in a Dictionary of propertyname + list of pairs of customproperty name + customproperty value</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Gets the custom properties for this entity type, stored in a Dictionary of propertyname + list of pairs of customproperty name + customproperty value</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ButtonFunctionValueEntity.CustomProperties; } }

		/// <summary> Gets the Field Mapped custom properties for this entity type, stored in a Dictionary of propertyname + list of pairs of customproperty name + customproperty value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the Field Mapped custom properties for this entity type, stored in a Dictionary of propertyname + list of pairs of customproperty name + customproperty value</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ButtonFunctionValueEntity.FieldsCustomProperties; } }

		/// <summary>The ID property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionValueFieldIndex.ID, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ID, value); }
		}

		/// <summary>The ButtonFunctionId property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Guid ButtonFunctionId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionValueFieldIndex.ButtonFunctionId, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ButtonFunctionId, value); }
		}

		/// <summary>The Value property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)ButtonFunctionValueFieldIndex.Value, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.Value, value); }
		}

		/// <summary>The ValueOrder property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Int32 ValueOrder
		{
			get { return (System.Int32)GetValue((int)ButtonFunctionValueFieldIndex.ValueOrder, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ValueOrder, value); }
		}

		/// <summary>The RowVersion property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so code can only read this field.
			get { return (System.Byte[])GetValue((int)ButtonFunctionValueFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ButtonFunctionEntity' which has to be set using a fetch action earlier. If not set, the property will return null. </summary>
		/// <remarks>Multiplicity: N:0..1 (many to one).</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual ButtonFunctionEntity ButtonFunction
		{
			get { return _buttonFunction; }
			set
			{
				// While deserializing, only the local link is restored. The related entity is not
				// asked to take part.
				if(this.IsDeserializing)
				{
					SetupSyncButtonFunction(value);
				}
				else
				{
					// When both the new value and the current parent are null, nothing happens.
					if(value==null)
					{
						if(_buttonFunction != null)
						{
							// "ButtonFunctionValue" is the relation name as seen from the parent
							// side. The parent performs the unset, not this setter.
							_buttonFunction.UnsetRelatedEntity(this, "ButtonFunctionValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ButtonFunctionValue");
					}
				}
			}
		}

		#endregion

		#region Custom Entity code

		// You can add custom code to this entity, which will not get overwritten by the code generator here.

		#endregion

		/// <summary>Gets the inheritance hierarchy type of the entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so it is never a subtype.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;	}
		}

		/// <summary>Gets the type value of this entity.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionValueEntity; } }

		/// <summary>Names of the related entity members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ButtonFunction</summary>
			public static readonly string ButtonFunction = "ButtonFunction";
		}
	}
}
