using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>
	/// Singleton implementation to provide arrays with IFieldPersistenceInfo instances, one per entity type.
	/// </summary>
	internal sealed class FieldInfoProviderSingleton
	{
		private static readonly IFieldInfoProvider _providerInstance;

		static FieldInfoProviderSingleton()
		{
			// The singleton is instantiated in the static constructor.
			// For more information see http://msdn.microsoft.com/msdnmag/issues/05/10/CQA/default.aspx#S5
			_providerInstance = new FieldInfoProviderCore();
		}
		private FieldInfoProviderSingleton()
		{
			// private c'tor.
		}
		/// <summary>
		/// Returns the unique instance of this class.
		/// </summary>
		public static IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
