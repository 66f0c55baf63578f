namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Generic collection class for storing entity objects.</summary>
	/// <typeparam name="TEntity">The type of entity this entitycollection instance is for.</typeparam>
#if !CF
	[System.Serializable()]
#endif
    public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity> 
            where TEntity: SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2

	{
		/// <summary>CTor</summary>
		public EntityCollection() : base((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null)
		{
		}
		
		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">EntityFactory to create new, empty entities with when performing LLBLGen Pro internal related entity fetches.</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of the collection</param>
		public EntityCollection(System.Collections.Generic.IList<TEntity> initialContents) : base(initialContents)
		{
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
