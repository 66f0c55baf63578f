using System;
using System.Linq;

namespace SyteVio.G4Client.DBManager.PM2
{
    public class ViewSqlManipulator
    {
        // Select COUNT
        public static string GetSqlForCount(string sql)
        {
            // The view's rows are counted as the view returns them (its DISTINCT kept), whatever its select list names.
            string newSql = "SELECT COUNT(*) FROM (" + sql + ") AS [ViewRows]";
            return newSql;
        }
    }
}
