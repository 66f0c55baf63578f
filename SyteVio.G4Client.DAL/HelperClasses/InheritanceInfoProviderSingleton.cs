using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>singleton implementation of the InheritanceInfoProviderBase which is readonly after construction</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// Set once in the static constructor and readonly afterwards, so every caller shares the
		/// same provider.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance;
		
		/// <summary>CTor</summary>
		private InheritanceInfoProviderSingleton()
		{}

		/// <summary>Initializes the <see cref="InheritanceInfoProviderSingleton"/> class.</summary>
		static InheritanceInfoProviderSingleton()
		{
			
			// The static constructor runs once before first use, and the runtime makes that single
			// run thread-safe, so no locking is needed in GetInstance.
			_providerInstance = new InheritanceInfoProviderCore();
		}

		/// <summary>Gets the instance.</summary>
		public static IInheritanceInfoProvider GetInstance()
		{
			// Never null once the type is initialized, because the static constructor always
			// assigns it.
			return _providerInstance;
		}
	}
	
	/// <summary>
	/// implementation of the InheritanceInfoProviderBase which is readonly after construction
	/// </summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore() 
		{
			// The hierarchy store is built during construction so the provider is complete before
			// the singleton hands it out.
			Init();
		}
		
		/// <summary>Does the actual initialization work.</summary>
		private void Init()
		{
			// This fills the base class store of inheritance information; the relation classes
			// read it through GetInheritanceInfo.
			base.BuildHierarchyInfoStore();	// main entity store
		}
		
		/// <summary>Gets the entity fields for the entity with the specified name. With this name a new instance of the entity is
		/// created and from that instance the fields are obtained. Only needed when creating EntityFactories.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>the array with field, or empty if not found.</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// The name must match an entity known to the fields factory; per the summary, an
			// unknown name yields an empty array.
			return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
