/*
 * Runs raw SQL through a new G4DataAdapter for each call, with the given database forced as the
 * explicit catalog. One method returns the result table and the other runs statements that return
 * no rows.
 */
using System.Data;
using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.DBManager.AuditArchive
{
  public class ExecuteSqlHelper
  {
    public static DataTable ExecuteSql(string sql, string databaseName)
    {
      DataTable dataTable = null;

      using (G4DataAdapter dataAccessAdapter = new G4DataAdapter())
      {
        dataAccessAdapter.CatalogNameToUse          = databaseName;
        // ForceExplicit makes the adapter apply CatalogNameToUse as the catalog for the statement.
        dataAccessAdapter.CatalogNameUsageSetting   = SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.ForceExplicit;

        dataTable = dataAccessAdapter.ExecuteSQL(sql);
      }
      return dataTable;
    }

    public static void ExecuteSqlNonQuery(string sql, string dataBase)
    {
      using (G4DataAdapter dataAccessAdapter = new G4DataAdapter())
      {
        dataAccessAdapter.CatalogNameToUse          = dataBase;
        dataAccessAdapter.CatalogNameUsageSetting   = SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.ForceExplicit;

        dataAccessAdapter.ExecuteSqlNonQuery(sql);
      }
    }

  }
}
