namespace SyteVio.G4Platform.DAL.DatabaseSpecific
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider. This class is the singleton wrapper through which the actual instance is retrieved.</summary>
	/// <remarks>It uses a single instance of an internal class. The access isn't marked with locks as the PersistenceInfoProviderBase class is threadsafe.</remarks>
	internal sealed class PersistenceInfoProviderSingleton
	{
		#region Class Member Declarations
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider _providerInstance = new PersistenceInfoProviderCore();
		#endregion

		/// <summary>Dummy static constructor to make sure threadsafe initialization is performed.</summary>
		static PersistenceInfoProviderSingleton()
		{
		}

		/// <summary>Private ctor to make sure no-one can instantiate this class.</summary>
		private PersistenceInfoProviderSingleton()
		{
		}

		/// <summary>Retrieves the singleton instance of this class.</summary>
		/// <returns>The single instance of this class</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
