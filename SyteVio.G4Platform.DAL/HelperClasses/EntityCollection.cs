namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Non-generic collection class for storing entity objects.</summary>
#if !CF
	[System.Serializable()]
#endif
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionNonGeneric
	{
		/// <summary>CTor</summary>
		/// <remarks>
		/// Using this constructor will create an untyped collection.
		/// </remarks>
		public EntityCollection() : base()
		{
		}
		
		/// <summary>CTor</summary>
		/// <remarks>
		/// Using this constructor will create a typed collection.
		/// </remarks>
		/// <param name="entityFactoryToUse"></param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
        {
        }
		
		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

	}
}
