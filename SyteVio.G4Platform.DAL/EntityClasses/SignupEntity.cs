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
	/// Entity class which represents the entity 'Signup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SignupEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static SignupEntity()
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
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Phone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Website", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompanyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CountryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConfirmationCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateDatabaseID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConfirmedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultThemeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalSubdomain", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public SignupEntity() : base("SignupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public SignupEntity(IEntityFields2 fields) : base("SignupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public SignupEntity(IValidator validator) : base("SignupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Signup which data should be fetched into this Signup object</param>
		public SignupEntity(System.Guid iD) : base("SignupEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Signup which data should be fetched into this Signup object</param>
		/// <param name="validator">The custom validator object for this SignupEntity</param>
		public SignupEntity(System.Guid iD, IValidator validator) : base("SignupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SignupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
			switch((SignupFieldIndex)fieldIndex)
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
		public bool TestOriginalFieldValueForNull(SignupFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SignupFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SignupRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.SignupEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(SignupEntityFactory));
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
		/// <param name="validator">The validator object for this SignupEntity</param>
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
		public static SignupRelations Relations
		{
			get	{ return new SignupRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SignupEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SignupEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Signup</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SignupFieldIndex.ID, true); }
			set	{ SetValue((int)SignupFieldIndex.ID, value); }
		}

		/// <summary> The FirstName property of the Entity Signup</summary>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.FirstName, true); }
			set	{ SetValue((int)SignupFieldIndex.FirstName, value); }
		}

		/// <summary> The LastName property of the Entity Signup</summary>
		public virtual System.String LastName
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.LastName, true); }
			set	{ SetValue((int)SignupFieldIndex.LastName, value); }
		}

		/// <summary> The Phone property of the Entity Signup</summary>
		public virtual System.String Phone
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.Phone, true); }
			set	{ SetValue((int)SignupFieldIndex.Phone, value); }
		}

		/// <summary> The Email property of the Entity Signup</summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.Email, true); }
			set	{ SetValue((int)SignupFieldIndex.Email, value); }
		}

		/// <summary> The Website property of the Entity Signup</summary>
		public virtual System.String Website
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.Website, true); }
			set	{ SetValue((int)SignupFieldIndex.Website, value); }
		}

		/// <summary> The CompanyName property of the Entity Signup</summary>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.CompanyName, true); }
			set	{ SetValue((int)SignupFieldIndex.CompanyName, value); }
		}

		/// <summary> The StateId property of the Entity Signup</summary>
		public virtual Nullable<System.Int32> StateId
		{
			get { return (Nullable<System.Int32>)GetValue((int)SignupFieldIndex.StateId, true); }
			set	{ SetValue((int)SignupFieldIndex.StateId, value); }
		}

		/// <summary> The CountryId property of the Entity Signup</summary>
		public virtual Nullable<System.Int32> CountryId
		{
			get { return (Nullable<System.Int32>)GetValue((int)SignupFieldIndex.CountryId, true); }
			set	{ SetValue((int)SignupFieldIndex.CountryId, value); }
		}

		/// <summary> The Username property of the Entity Signup</summary>
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.Username, true); }
			set	{ SetValue((int)SignupFieldIndex.Username, value); }
		}

		/// <summary> The Password property of the Entity Signup</summary>
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.Password, true); }
			set	{ SetValue((int)SignupFieldIndex.Password, value); }
		}

		/// <summary> The OrganizationName property of the Entity Signup</summary>
		public virtual System.String OrganizationName
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.OrganizationName, true); }
			set	{ SetValue((int)SignupFieldIndex.OrganizationName, value); }
		}

		/// <summary> The OrganizationType property of the Entity Signup</summary>
		public virtual System.String OrganizationType
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.OrganizationType, true); }
			set	{ SetValue((int)SignupFieldIndex.OrganizationType, value); }
		}

		/// <summary> The ConfirmationCode property of the Entity Signup</summary>
		public virtual System.String ConfirmationCode
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.ConfirmationCode, true); }
			set	{ SetValue((int)SignupFieldIndex.ConfirmationCode, value); }
		}

		/// <summary> The CreatedDate property of the Entity Signup</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SignupFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SignupFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Signup</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SignupFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SignupFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The TemplateDatabaseID property of the Entity Signup</summary>
		public virtual Nullable<System.Guid> TemplateDatabaseID
		{
			get { return (Nullable<System.Guid>)GetValue((int)SignupFieldIndex.TemplateDatabaseID, true); }
			set	{ SetValue((int)SignupFieldIndex.TemplateDatabaseID, value); }
		}

		/// <summary> The ConfirmedDate property of the Entity Signup</summary>
		public virtual Nullable<System.DateTime> ConfirmedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SignupFieldIndex.ConfirmedDate, true); }
			set	{ SetValue((int)SignupFieldIndex.ConfirmedDate, value); }
		}

		/// <summary> The DefaultThemeID property of the Entity Signup</summary>
		public virtual Nullable<System.Guid> DefaultThemeID
		{
			get { return (Nullable<System.Guid>)GetValue((int)SignupFieldIndex.DefaultThemeID, true); }
			set	{ SetValue((int)SignupFieldIndex.DefaultThemeID, value); }
		}

		/// <summary> The OrganizationID property of the Entity Signup</summary>
		public virtual Nullable<System.Guid> OrganizationID
		{
			get { return (Nullable<System.Guid>)GetValue((int)SignupFieldIndex.OrganizationID, true); }
			set	{ SetValue((int)SignupFieldIndex.OrganizationID, value); }
		}

		/// <summary> The TimeZone property of the Entity Signup</summary>
		public virtual Nullable<System.Int32> TimeZone
		{
			get { return (Nullable<System.Int32>)GetValue((int)SignupFieldIndex.TimeZone, true); }
			set	{ SetValue((int)SignupFieldIndex.TimeZone, value); }
		}

		/// <summary> The PortalSubdomain property of the Entity Signup</summary>
		public virtual System.String PortalSubdomain
		{
			get { return (System.String)GetValue((int)SignupFieldIndex.PortalSubdomain, true); }
			set	{ SetValue((int)SignupFieldIndex.PortalSubdomain, value); }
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.SignupEntity; }
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
		}
	}
}
