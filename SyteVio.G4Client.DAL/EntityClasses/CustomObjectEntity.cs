namespace SyteVio.G4Client.DAL.EntityClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SyteVio.G4Client.DAL.FactoryClasses;

	/// <summary>
	/// Entity class which represents the entity 'CustomObject'.<br/><br/>
	/// </summary>
	[Serializable]
    public class CustomObjectEntity : BaseTableEntity
    {
        /// <summary>
        /// Get/ set if the entity is new or not.
        /// </summary>
        public override bool IsNew { get { return base.IsNew; } set { base.IsNew = value;} }

        /// <summary>
        /// CTor for deserialization
        /// </summary>
        protected CustomObjectEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)	: base(info, context)
		{
		}

		/// <summary> CTor</summary>
		public CustomObjectEntity() : base()
		{
		}

        /// <summary>
        /// Constructor which initializes the entity with the specified name of the custom object to be used.
        /// </summary>
        /// <param name="customObjectName"></param>
        public CustomObjectEntity(string customObjectName)
        {
            AddCustomFields(customObjectName);
        }

        /// <summary>
        /// Constructor which initializes the entity with the specified IEntityFields2 and name of the custom object to be used.
        /// </summary>
        /// <param name="customObjectName"></param>
        /// <param name="fields"></param>
        public CustomObjectEntity(string customObjectName, IEntityFields2 fields) : base(fields)
        {
            // The given fields are kept as they are; only the name is recorded, with no field
            // lookup.
            SetName(customObjectName);
        }

        /// <summary>
        /// Constructor which initializes the Entity with the specified custom object name, set ID field value and to be used in the entity.
        /// </summary>
        /// <param name="customObjectName"></param>
        /// <param name="id"></param>
        public CustomObjectEntity(string customObjectName, Guid id) : base(id)
        {
            AddCustomFields(customObjectName);
            // AddCustomFields may replace the field set, so the identifier is assigned again on
            // the resulting fields.
            ID = id;
        }

		/// <summary>
        /// Creates a new EntityFactory to be used by the CustomObjectEntity.
        /// </summary>
        /// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
            // The factory takes the current name, so it makes entities of the same custom object.
            return new CustomObjectEntityFactory(LLBLGenProEntityName);
		}

        /// <summary>
        /// Initializes the entity with the specified name of the custom object to be used.
        /// </summary>
        /// <param name="customObjectName"></param>
        private void AddCustomFields(string customObjectName)
        {
            // The name is set even when no field set is found for it.
            SetName(customObjectName);

            // The lookup key is the name plus "Entity", so "Invoice" looks up "InvoiceEntity".
            IEntityFields2 entityFields = EntityFieldsFactory.CreateAllEntityFields(customObjectName + "Entity");
            if (entityFields != null)
            {
                // The current field set grows by the difference in count before the looked-up
                // fields replace it. When no field set exists for the name, the existing fields
                // stay.
                Fields.Expand(entityFields.Count - Fields.Count);
                Fields = entityFields;
            }
        }

        /// <summary>
        /// Copies an entity to another entity.
        /// </summary>
        /// <param name="surEntity"></param>
        /// <param name="tarEntity"></param>
        private void CopyEntity(IEntity2 surEntity, IEntity2 tarEntity)
        {
            ((IEntityCore)tarEntity).IsDeserializing = ((IEntityCore)surEntity).IsDeserializing;
            ((IEntityCore)tarEntity).IsNew = ((IEntityCore)surEntity).IsNew;
            ((IEntityCore)tarEntity).Validator = ((IEntityCore)surEntity).Validator;
            ((IEntityCore)tarEntity).ObjectID = ((IEntityCore)surEntity).ObjectID;
            ((IEntityCore)tarEntity).ConcurrencyPredicateFactoryToUse = ((IEntityCore)surEntity).ConcurrencyPredicateFactoryToUse;
        }

        /// <summary>
        /// Serializes the entity to binary data.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="context"></param>
        protected override void SerializeOwnedData(SerializationWriter writer, object context)
        {
            // The name is written ahead of the base data. DeserializeOwnedData reads it back
            // first, so both methods must keep this order or the stream will be misread.
            writer.WriteOptimized(LLBLGenProEntityName);
            base.SerializeOwnedData(writer, context);
        }

        /// <summary>
        /// Deserializes the entity from binary data.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="context"></param>
        protected override void DeserializeOwnedData(SerializationReader reader, object context)
        {
            // This mirrors the write order: the name comes first and is set before the base data
            // is read.
            string customObjectName = reader.ReadOptimizedString();
            SetName(customObjectName);

            base.DeserializeOwnedData(reader, context);
        }
    }
}
