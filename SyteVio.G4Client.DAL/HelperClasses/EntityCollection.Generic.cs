using System;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Collection class for typed entities. Wraps an underlying generic typed EntityCollection together with a subtype port.</summary>
	/// <typeparam name="TEntity">The type of the entity in the collection</typeparam>
	[Serializable]
	public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity> where TEntity:SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		/// <summary>CTor</summary>
		public EntityCollection() : base(null)
		{}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">EntityFactory to use for construction of new entities</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{}

		/// <summary>CTor</summary>
		/// <param name="initialContents">Initial contents of this collection</param>
		public EntityCollection(System.Collections.Generic.IList<TEntity> initialContents) : base(initialContents)
		{}

		/// <summary>CTor</summary>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		/// <summary>Serializes the object data owned by this EntityCollectionBase instance. This implementation serializes the underlying entity factory as well as the additional typed properties.</summary>
		/// <param name="writer">SerializationWriter instance which is to be used to serialize the data owned by this object</param>
		/// <param name="context">Additional custom context information. Not used by this implementation.</param>
		protected override void SerializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationWriter writer, object context)
		{
			// first let base write its own data. 
			base.SerializeOwnedData(writer, context);
			// write additional subtype entity factory if available		
			if(this.EntityFactoryToUse.GetType()==typeof(SyteVio.G4Client.DAL.FactoryClasses.CustomObjectEntityFactory))
			{
				// Written only when the factory type is exactly CustomObjectEntityFactory; a
				// derived type fails this check. DeserializeOwnedData reads the name under the
				// same test, so both tests must stay identical or the reader falls out of step
				// with the stream.
				writer.WriteOptimized(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore)EntityFactoryToUse).ForEntityName);
			}
		}

		
		/// <summary>Deserializes the object data owned by this EntityCollectionBase instance. This implementation deserializes the underlying entity factory as well as the additional typed data.</summary>
		/// <param name="reader">SerializationReader instance which is to be used to deserialize the data owned by this object</param>
		/// <param name="context">Additional custom context information. Not used by this implementation.</param>
		protected override void DeserializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationReader reader, object context)
		{
			// first let base read its own data. 
			base.DeserializeOwnedData(reader, context);
			// read additional subtype entity factory if available
			if(this.EntityFactoryToUse.GetType()==typeof(SyteVio.G4Client.DAL.FactoryClasses.CustomObjectEntityFactory))
			{
				// The base call must come first, because it restores the factory whose type is
				// tested above. The name read here then rebuilds that factory for the same entity.
				var entityName = reader.ReadOptimizedString();
				// set entity factory
				EntityFactoryToUse = new SyteVio.G4Client.DAL.FactoryClasses.CustomObjectEntityFactory(entityName);
			}
		}
		
		/// <summary>CTor</summary>
		/// <param name="objectTableName">The object table name to be used. This will make the collection work on the given object table name.</param>
		public EntityCollection(string objectTableName)
			: base(null)
		{
			// Replaces the null factory passed to base with the one for objectTableName, so
			// entities built by this collection use that table's factory.
			EntityFactoryToUse = CustomObjectEntityFactory.GetEntityFactory(objectTableName);
		}
	}
}
