namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the InheritanceInfoProvider. Is thread safe.</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// The static readonly initializer runs once under the CLR's type-initialization lock. That
		/// makes the single shared provider thread safe without an explicit lock.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _providerInstance = new InheritanceInfoProviderCore();
		
		/// <summary>Private CTor</summary>
		private InheritanceInfoProviderSingleton()
		{
		}

		/// <summary>Gets the singleton instance of the InheritanceInfoProviderCore</summary>
		/// <returns>Instance of the InheritanceInfoProvider.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance() { return _providerInstance; }
	}
	
	/// <summary>Actual implementation class for the InheritanceInfoProvider object.</summary>
	internal class InheritanceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore()
		{
			// The hierarchy store must be filled before any relation asks for inheritance info.
			// The relation classes call GetInheritanceInfo as soon as they build a relation.
			Init();
		}
		
		/// <summary>Method which initializes the hierarchies collection.</summary>
		private void Init()
		{
			this.BuildHierarchyInfoStore();
		}
		
		/// <summary>Gets the set of entity fields for the entity with the name specified</summary>
		/// <param name="entityName">Name of the entity to get the set of fields for.</param>
		/// <returns>Array of field objects, which represent the field definitions of the entity with the name as specified in entityName</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field sets come from the same factory the entities use, so the hierarchy info
			// matches the entity definitions.
			return SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
