using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HomePageComponentValue'.<br/><br/>
	/// 
	/// </summary>
	public partial class HomePageComponentValueEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static HomePageComponentValueRelations Relations
		{
			// Every call returns a new relations object, so callers should not rely on reference
			// equality between results.
			get	{ return new HomePageComponentValueRelations(); }
		}

		#region Class Property Declarations

		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			// Filled once by the static constructor; the dictionary is shared by all instances, so
			// changes affect every entity of this type.
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity with a type of 'ComponentParameterEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathComponentParameter
		{
			// The 0 is the max number of items to fetch, meaning no limit; ManyToOne means at most
			// one ComponentParameter is set per HomePageComponentValue.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComponentParameterEntityFactory))), (IEntityRelation)Relations.ComponentParameterEntityUsingComponentParameterId, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentValueEntity, (int)SyteVio.G4Client.DAL.EntityType.ComponentParameterEntity, 0, null, null, null, null, "ComponentParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity with a type of 'HomePageComponentEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePageComponent
		{
			// Prefetch results reach this entity through SetRelatedEntityProperty with the name
			// "HomePageComponent", which must match the case label there.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentEntityFactory))), (IEntityRelation)Relations.HomePageComponentEntityUsingHomePageComponentId, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentValueEntity, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentEntity, 0, null, null, null, null, "HomePageComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		#endregion
	
		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return HomePageComponentValueEntity.CustomProperties; }
		}
		
		/// <summary>
		/// The custom properties for the fields of this entity type.
		/// </summary>
		public static new Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			// Holds one empty inner dictionary per mapped field, nine in all, keyed by field name.
			get { return HomePageComponentValueEntity._fieldsCustomProperties; }
		}

		/// <summary>
		/// The custom properties for the fields of the type of this entity instance.
		/// </summary>
		/// <remarks>The FieldsCustomPropertiesOfType property is the same as the static FieldsCustomProperties property for non hierarchical entities, however for hierarchical entities
		/// the FieldsCustomProperties property returns the custom properties for the base entity in the hierarchy. To always get the custom properties of the actual instance,
		/// FieldsCustomPropertiesOfType should be used in code.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return HomePageComponentValueEntity.FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid ID
		{
			// GetValue with true returns the current value of the field; the cast fails with an
			// exception if the stored value is not a Guid.
			get { return (System.Guid)GetValue((int)HomePageComponentValueFieldIndex.ID, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.ID, value); }		}

		/// <summary> The HomePageComponentId property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."HomePageComponentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid HomePageComponentId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentValueFieldIndex.HomePageComponentId, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.HomePageComponentId, value); }		}

		/// <summary> The ComponentParameterId property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."ComponentParameterId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid ComponentParameterId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentValueFieldIndex.ComponentParameterId, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.ComponentParameterId, value); }		}

		/// <summary> The Value property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."Value".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.</remarks>
		public virtual System.String Value
		{
			// Text column of up to 2147483647 characters, so the value is not truncated by a
			// length limit on this side.
			get { return (System.String)GetValue((int)HomePageComponentValueFieldIndex.Value, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.Value, value); }		}

		/// <summary> The CreatedDate property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)HomePageComponentValueFieldIndex.CreatedDate, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.CreatedDate, value); }		}

		/// <summary> The CreatedByUserId property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentValueFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.CreatedByUserId, value); }		}

		/// <summary> The ModifiedDate property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)HomePageComponentValueFieldIndex.ModifiedDate, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.ModifiedDate, value); }		}

		/// <summary> The ModifiedByUserId property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentValueFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)HomePageComponentValueFieldIndex.ModifiedByUserId, value); }		}

		/// <summary> The RowVersion property of the Entity HomePageComponentValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HomePageComponentValue"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here: the column is a Timestamp of length 8 set by the database, so there
			// is no setter.
			get { return (System.Byte[])GetValue((int)HomePageComponentValueFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ComponentParameterEntity' which has to be set using a fetch action earlier. If no related
		/// entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ComponentParameterEntity ComponentParameter
		{
			get { return _componentParameter; }
			set
			{
				// While deserializing, the related entity is not yet fully built, so the reference
				// is wired directly instead of asking the related entity to call back through
				// SetRelatedEntity.
				if(this.IsDeserializing)
				{
					// SetupSyncComponentParameter first tears down any previous link with
					// signalling and FK reset, then subscribes to the new entity's property
					// changes.
					SetupSyncComponentParameter(value);
				}
				else
				{
					// Setting null does nothing when no parameter is linked; otherwise the
					// parameter unsets this entity, which in turn calls UnsetRelatedEntity here
					// and clears _componentParameter.
					if(value==null)
					{
						if(_componentParameter != null)
						{
							// The name passed is this entity's role on the parameter side, not the
							// property name on this side.
							_componentParameter.UnsetRelatedEntity(this, "HomePageComponentValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "HomePageComponentValue");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'HomePageComponentEntity' which has to be set using a fetch action earlier. If no related
		/// entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual HomePageComponentEntity HomePageComponent
		{
			get { return _homePageComponent; }
			set
			{
				// Same two-way rule as ComponentParameter: outside deserialization the related
				// entity drives the link, so both ends stay consistent.
				if(this.IsDeserializing)
				{
					SetupSyncHomePageComponent(value);
				}
				else
				{
					if(value==null)
					{
						if(_homePageComponent != null)
						{
							// Unsetting through the parent resets the HomePageComponentId FK field
							// here via DesetupSyncHomePageComponent(false, true).
							_homePageComponent.UnsetRelatedEntity(this, "HomePageComponentValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "HomePageComponentValue");
					}
				}
			}
		}

        /// <summary>Gets all related data objects, referenced by properties in this object (and not by fields in this object)</summary>
        /// <returns>Dictionary with per name of the property which contained the data the reference to the data
        /// object.</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
			// Both keys are always present; a value is null when the related entity has not been
			// fetched or set.
			toReturn.Add("ComponentParameter", _componentParameter);
			toReturn.Add("HomePageComponent", _homePageComponent);
			return toReturn;
        }

		/// <summary>Adds the internals to the context. Is called when a new entity is added to an entity collection during a set and when a new entity is added to an entity.
		/// Depending on the place of call this method is called, it will add the internals to the active transaction or to an context instance, together with the anonymous
		/// relations. </summary>
		protected override void AddInternalsToContext()
		{
			// Linked parents take the same context so they join the same transaction or uniqueing
			// scope as this entity.
			if(_componentParameter!=null)
			{
				this._componentParameter.ActiveContext = this.ActiveContext;
			}
			if(_homePageComponent!=null)
			{
				this._homePageComponent.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Creates the fields collection for this entity object.</summary>
		/// <returns>IEntityFields2 with the field definitions for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
	 		// Fields are created from the entity name, so LLBLGenProEntityName must match the name
	 		// passed to the base constructors.
	 		return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the ITypeDefaultValue implementation object which is to be used for alle default values factory mechanics.</summary>
		/// <returns>New instance of ITypeDefaultValue implementation type.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// The factory is cached per type, so repeated calls return the shared factory rather
			// than a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This entity has no member collections of its own; these overrides only defer to the
			// base so the recursive save queue stays balanced.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this instance contains populated member entity collections. If this entity has member entity collections which have to
		/// store data in the DB (so are entity collections for 1:n or m:n relations), true is returned.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Always the base answer, since the only relations here are many-to-one and hold no
			// collections to save.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue based on parameters passed in, to save this graph recursively. Will also
		/// add member entity collections of subtypes, supporting a bottom up saving scheme.</summary>
		/// <param name="collectionsQueue">collections queue to add collections to.</param>
		/// <param name="requiredQueue">queue with booleans indicating which queue is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Resets the class members for this instance.
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// References are cleared before dependency injection so injected code never sees stale
			// parent links.
			this._componentParameter = null;
			this._homePageComponent = null;
			PerformDependencyInjection();
			
			// Runs after injection, so partial-class hooks can rely on injected members being
			// present.
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the inheritance info for this entity type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy, so FieldsCustomProperties and FieldsCustomPropertiesOfType
			// return the same dictionary.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentValueEntity; }
		}

		/// <summary>Statically available names of the navigator properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ComponentParameter</summary>
			public static readonly string ComponentParameter = "ComponentParameter";
			/// <summary>Member name HomePageComponent</summary>
			public static readonly string HomePageComponent = "HomePageComponent";
		}
	}
}
