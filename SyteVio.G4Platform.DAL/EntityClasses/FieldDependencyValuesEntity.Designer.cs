///////////////////////////////////////////////////////////////
// This is generated code with the LLBLGen Pro ORM Mapper! 
// __LLBLGENPRO_USER_CODE_REGION_START L2SQLDependent
// __LLBLGENPRO_USER_CODE_REGION_END
//////////////////////////////////////////////////////////////
using System.Collections;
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
	// __LLBLGENPRO_USER_CODE_REGION_START L2Dep_UsingParts

	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FieldDependencyValues'.<br/><br/></summary>
	public partial class FieldDependencyValuesEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START L2Dep_ImplementedInterfaces

		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		// __LLBLGENPRO_USER_CODE_REGION_START L2Dep_Fields
		// __LLBLGENPRO_USER_CODE_REGION_END
		private FieldDependencyEntity _fieldDependency;
		private FieldListValueEntity _fieldListValue;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;


		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FieldDependencyValuesEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>Standard ISerializable method. Serializes all serializable member variables to the info object</summary>
		/// <param name="info">Serialization info object to add the serialized versions of the member variables to.</param>
		/// <param name="context">context information</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fieldDependency", (!this.MarkedForDeletion?_fieldDependency:null));
				info.AddValue("_fieldListValue", (!this.MarkedForDeletion?_fieldListValue:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}



		


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation with the name specified, information about the related entity and its relation to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(FieldDependencyFields.ID == this.FieldDependencyID);

			return bucket;
		}

		/// <summary>Returns true if the original value of the field with the index specified is NULL, false otherwise. Useful for testing the original value of the field if the field is part of a PK.</summary>
		public bool TestOriginalFieldValueForNull(FieldDependencyValuesFieldIndex fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START TestOriginalFieldValueForNull
			// __LLBLGENPRO_USER_CODE_REGION_END
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Returns true if the current value of the field with the index specified is Null, false otherwise.</summary>
		public bool TestCurrentFieldValueForNull(FieldDependencyValuesFieldIndex fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START TestCurrentFieldValueForNull
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation with the name specified, information about the related entity and its relation to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldListValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(FieldListValueFields.ID == this.ControlFieldListValueID);

			return bucket;
		}




		/// <summary>Gets all relations of the FieldDependencyValuesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldDependencyValuesRelations().GetAllRelations();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldDependencyID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlFieldListValueID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentFieldListValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}
		#endregion

		/// <summary>Creates a new Fields object for this entity with the field information initialized.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
			IEntityFields2 fields = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FieldDependencyValuesEntity);
			// __LLBLGENPRO_USER_CODE_REGION_END
			return fields;
		}
		
		/// <summary>Creates the type default value provider for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateTypeDefaultValueProvider
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the entity factory associated with this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory));
		}

		/// <summary>Adds the member entity collections and their subtype collections to the collectionsQueue. Is used when serializing.</summary>
		/// <param name="collectionsQueue">collectionQueue to add collections to which are produced by calling this routine.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<ORM.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections and their subtype collections from the collectionsQueue. Is used when deserializing.</summary>
		/// <param name="collectionsQueue">collectionQueue to get collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<ORM.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		
		/// <summary>Returns true if any of the member entity collections is populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return  base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the collections queue for the member collections so they can be traversed to check if they are dirty</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue tells if the collection at the same position in the required queue must be traversed to check for dirty state</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<ORM.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Creates a dictionary containing references to related entities which are related to this entity, and the name of the navigator.</summary>
		/// <returns>Dictionary with related entities which are related to this entity, accessed by its navigator name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FieldDependency", _fieldDependency);
			toReturn.Add("FieldListValue", _fieldListValue);
			return toReturn;
		}
		
		/// <summary>Sets the context to all related internals and its predecessors in the hierarchy if present</summary>
		protected override void AddInternalsToContext()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(_fieldDependency!=null)
			{
				_fieldDependency.ActiveContext = this.ActiveContext;
			}
			if(_fieldListValue!=null)
			{
				_fieldListValue.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldDependency = null;
			_fieldListValue = null;
			
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
	


		#region Custom Methods

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		private void DesetupSyncFieldDependency(bool signalRelatedEntity, bool resetFKFields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DesetupSyncFieldDependency
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesetupSyncRelatedEntity( _fieldDependency, new PropertyChangedEventHandler( OnFieldDependencyPropertyChanged ), "FieldDependency", FieldDependencyValuesEntity.Relations.FieldDependencyEntityUsingFieldDependencyID, true, signalRelatedEntity, "FieldDependencyValues", resetFKFields, new int[] { (int)FieldDependencyValuesFieldIndex.FieldDependencyID } ); 
			_fieldDependency = null;
		}
		
		/// <summary>setups the sync logic for member _fieldDependency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFieldDependency(IEntity2 relatedEntity)
		{
			DesetupSyncFieldDependency(true, true);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncFieldDependency
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldDependency = (FieldDependencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldDependency, new PropertyChangedEventHandler( OnFieldDependencyPropertyChanged ), "FieldDependency", FieldDependencyValuesEntity.Relations.FieldDependencyEntityUsingFieldDependencyID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is changed in its property</summary>
		/// <param name="sender">The object which triggered the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldDependencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnFieldDependencyPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		private void DesetupSyncFieldListValue(bool signalRelatedEntity, bool resetFKFields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DesetupSyncFieldListValue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesetupSyncRelatedEntity( _fieldListValue, new PropertyChangedEventHandler( OnFieldListValuePropertyChanged ), "FieldListValue", FieldDependencyValuesEntity.Relations.FieldListValueEntityUsingControlFieldListValueID, true, signalRelatedEntity, "FieldDependencyValues", resetFKFields, new int[] { (int)FieldDependencyValuesFieldIndex.ControlFieldListValueID } ); 
			_fieldListValue = null;
		}
		
		/// <summary>setups the sync logic for member _fieldListValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFieldListValue(IEntity2 relatedEntity)
		{
			DesetupSyncFieldListValue(true, true);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupSyncFieldListValue
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldListValue = (FieldListValueEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldListValue, new PropertyChangedEventHandler( OnFieldListValuePropertyChanged ), "FieldListValue", FieldDependencyValuesEntity.Relations.FieldListValueEntityUsingControlFieldListValueID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is changed in its property</summary>
		/// <param name="sender">The object which triggered the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldListValuePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnFieldListValuePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldDependencyValuesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;

			base.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Included Code
		/// <summary>Models the structure of this entity type. </summary> 
		public static class MemberNames
		{
			/// <summary>Member name FieldDependency</summary> 
			public static readonly string FieldDependency = "FieldDependency";
			/// <summary>Member name FieldListValue</summary> 
			public static readonly string FieldListValue = "FieldListValue";
		}
		#endregion
	}
}
