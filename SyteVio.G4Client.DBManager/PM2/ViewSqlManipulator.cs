using System;
using System.Linq;

namespace SyteVio.G4Client.DBManager.PM2
{
    public class ViewSqlManipulator
    {
        // Select COUNT
        public static string GetSqlForCount(string sql)
        {
            int i = sql.IndexOf("from", StringComparison.OrdinalIgnoreCase); //case insensitive
            string newSql = "SELECT COUNT(*) " + sql.Substring(i);
            return newSql;
        }
    }
}
