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
	/// Entity class which represents the entity 'DataChange_Service'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DataChange_ServiceEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static DataChange_ServiceEntity()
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
			_fieldsCustomProperties.Add("OrganizationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public DataChange_ServiceEntity() : base("DataChange_ServiceEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public DataChange_ServiceEntity(IEntityFields2 fields) : base("DataChange_ServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public DataChange_ServiceEntity(IValidator validator) : base("DataChange_ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DataChange_Service which data should be fetched into this DataChange_Service object</param>
		public DataChange_ServiceEntity(System.Int32 iD) : base("DataChange_ServiceEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.Fields[(int)DataChange_ServiceFieldIndex.ID].ForcedCurrentValueWrite(iD);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DataChange_Service which data should be fetched into this DataChange_Service object</param>
		/// <param name="validator">The custom validator object for this DataChange_ServiceEntity</param>
		public DataChange_ServiceEntity(System.Int32 iD, IValidator validator) : base("DataChange_ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Fields[(int)DataChange_ServiceFieldIndex.ID].ForcedCurrentValueWrite(iD);
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DataChange_ServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DataChange_ServiceFieldIndex)fieldIndex)
			{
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
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(DataChange_ServiceFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(DataChange_ServiceFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DataChange_ServiceRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DataChange_ServiceEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(DataChange_ServiceEntityFactory));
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
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DataChange_ServiceEntity</param>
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
		public static DataChange_ServiceRelations Relations
		{
			get	{ return new DataChange_ServiceRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DataChange_ServiceEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DataChange_ServiceEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity DataChange_Service</summary>
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)DataChange_ServiceFieldIndex.ID, true); }
		}

		/// <summary> The OrganizationID property of the Entity DataChange_Service</summary>
		public virtual System.Guid OrganizationID
		{
			get { return (System.Guid)GetValue((int)DataChange_ServiceFieldIndex.OrganizationID, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.OrganizationID, value); }
		}

		/// <summary> The Object_ID property of the Entity DataChange_Service</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)DataChange_ServiceFieldIndex.Object_ID, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.Object_ID, value); }
		}

		/// <summary> The RecordID property of the Entity DataChange_Service</summary>
		public virtual System.Guid RecordID
		{
			get { return (System.Guid)GetValue((int)DataChange_ServiceFieldIndex.RecordID, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.RecordID, value); }
		}

		/// <summary> The TransactionID property of the Entity DataChange_Service</summary>
		public virtual Nullable<System.Guid> TransactionID
		{
			get { return (Nullable<System.Guid>)GetValue((int)DataChange_ServiceFieldIndex.TransactionID, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.TransactionID, value); }
		}

		/// <summary> The Status property of the Entity DataChange_Service</summary>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)DataChange_ServiceFieldIndex.Status, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.Status, value); }
		}

		/// <summary> The ModifiedDate property of the Entity DataChange_Service</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DataChange_ServiceFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DataChange_ServiceFieldIndex.ModifiedDate, value); }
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.DataChange_ServiceEntity; }
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
		}
	}
}
