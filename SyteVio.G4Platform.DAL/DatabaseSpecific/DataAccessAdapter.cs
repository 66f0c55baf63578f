using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

namespace SyteVio.G4Platform.DAL.DatabaseSpecific
{
	/// <summary>
	/// Data access adapter class, which controls the complete database interaction with the database for all objects of the platform catalog (G4Platform).
	/// </summary>
	public class DataAccessAdapter : DataAccessAdapterBase
	{
		#region Class Member Declarations
		private CatalogNameOverwriteHashtable _catalogNameOverwrites;
		private SchemaNameOverwriteHashtable _schemaNameOverwrites;
		#endregion

		/// <summary>The name of the key in the *.config file of the executing application which contains the connection string.</summary>
		/// <remarks>Default: the value set in the LLBLGen Pro project properties</remarks>
		public static string ConnectionStringKeyName = "Main.ConnectionString";

		#region Constructors
		/// <summary>CTor</summary>
		public DataAccessAdapter() : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="keepConnectionOpen">when true, the DataAccessAdapter will not close an opened connection. Use this for multi action usage.</param>
		public DataAccessAdapter(bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), keepConnectionOpen, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string to use when connecting to the database.</param>
		public DataAccessAdapter(string connectionString) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string to use when connecting to the database.</param>
		/// <param name="keepConnectionOpen">when true, the DataAccessAdapter will not close an opened connection. Use this for multi action usage.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string to use when connecting to the database.</param>
		/// <param name="keepConnectionOpen">when true, the DataAccessAdapter will not close an opened connection. Use this for multi action usage.</param>
		/// <param name="catalogNameUsageSetting">Configures this data access adapter object how to threat catalog names in persistence information.</param>
		/// <param name="catalogNameToUse">The name to use if catalogNameUsageSetting is set to ForceName. Ignored otherwise.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse)
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse, null, null);
		}
		#endregion

		#region Class Methods
		/// <summary>Creates a new Dynamic Query engine object and passes in the defined catalog/schema overwrite hashtables.</summary>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			toReturn.PerCallCatalogNameOverwrites = _catalogNameOverwrites;
			toReturn.PerCallSchemaNameOverwrites = _schemaNameOverwrites;
			return toReturn;
		}

		/// <summary>Creates a new physical connection object.</summary>
		/// <param name="connectionString">Connectionstring to use for the new connection object</param>
		/// <returns>IDbConnection implementing connection object.</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		/// <summary>Creates a new physical transaction object over the created connection. The connection is assumed to be open.</summary>
		/// <returns>a physical transaction object, like an instance of SqlTransaction.</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			return ((SqlConnection)GetActiveConnection()).BeginTransaction(TransactionIsolationLevel, TransactionName);
		}

		/// <summary>Creates a new .NET DataAdapter for the database system this DataAccessAdapter object is targeting.</summary>
		/// <returns>New .NET DataAdapter object</returns>
		protected override System.Data.Common.DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			return new SqlDataAdapter();
		}

		/// <summary>Initializes the class.</summary>
		private void InitClass(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse,
			CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			ConnectionString = connectionString;
			KeepConnectionOpen = keepConnectionOpen;
			if(catalogNameOverwrites == null)
			{
				_catalogNameOverwrites = new CatalogNameOverwriteHashtable(catalogNameUsageSetting);
				if(catalogNameUsageSetting != CatalogNameUsage.Default)
				{
					_catalogNameOverwrites.Add("*", catalogNameToUse);
				}
				else
				{
					ReadHandleCatalogNameSettingFromConfig(_catalogNameOverwrites);
				}
			}
			else
			{
				_catalogNameOverwrites = catalogNameOverwrites;
			}
			_schemaNameOverwrites = schemaNameOverwrites;
		}

		/// <summary>Reads the value of the setting with the key ConnectionStringKeyName from the *.config file and stores it as the connection string to use.</summary>
		private static string ReadConnectionStringFromConfig()
		{
			return ConfigurationManager.AppSettings[ConnectionStringKeyName];
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the CatalogNameUsage setting.</summary>
		public CatalogNameUsage CatalogNameUsageSetting
		{
			get { return (_catalogNameOverwrites != null) ? _catalogNameOverwrites.CatalogNameUsageSetting : CatalogNameUsage.Default; }
			set { if(_catalogNameOverwrites != null) { _catalogNameOverwrites.CatalogNameUsageSetting = value; } }
		}

		/// <summary>Gets / sets the name of the catalog to use instead of the catalog of the mappings (G4Platform).</summary>
		public string CatalogNameToUse
		{
			get { return ((_catalogNameOverwrites != null) && _catalogNameOverwrites.ContainsKey("*")) ? _catalogNameOverwrites["*"] : string.Empty; }
			set { if(_catalogNameOverwrites != null) { _catalogNameOverwrites["*"] = value; } }
		}
		#endregion
	}
}
