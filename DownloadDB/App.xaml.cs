/*
 * Installs or removes a local offline copy of an organization's database, driven entirely by
 * command-line arguments, and then shuts the application down. With the argument UNINSTALL, it
 * reads the database name and ids from the registry, drops the local database, logs on to the
 * online service to delete the offline records tied to that id, and then clears the registry
 * values. Otherwise, it logs the given user on, measures the online database size, logs off, and
 * records in the registry either the install settings or an error message. The _logonInfo field
 * carries each logon result on to WriteToRegistry.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using System.Data.SqlClient;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;

namespace DownloadDB
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Overwritten by both OnStartup and CleanOnlineDBInfo, and then passed to WriteToRegistry,
        /// which reads DbName and OrganizationId from it.
        /// </summary>
        private LogOnInfo _logonInfo;

        /// <summary>
        /// e.Args[0] is either UNINSTALL or a username. An install run also needs the password and
        /// installation directory as arguments 1 and 2, or indexing throws.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {            
            SerializationHelper.Optimization = SerializationOptimization.Fast;

            base.OnStartup(e);
            if (e.Args[0] == "UNINSTALL")
            {
                // Read the Org and OfflineDB Id off of the registry
                var modifyRegistry = new ModifyRegistry();
                // The value read here is discarded, because DropDB reads DBNAME again itself.
                modifyRegistry.Read("DBNAME");
                // Both ids must be stored as GUID strings. Otherwise the constructor throws before
                // anything is dropped or deleted.
                var orgId = new Guid(modifyRegistry.Read("ORGANIZATIONID"));
                var offlineDbId = new Guid(modifyRegistry.Read("OFFLINEDBID"));

                // Drop the Local DB
                DropDB();

                //Clean DataChangeOffline and OfflineDB records in Online DB
                CleanOnlineDBInfo(orgId, offlineDbId);

                //Clean-up the registry
                CleanRegistry();
                // Returns without reaching the Current.Shutdown below, because CleanOnlineDBInfo
                // has already requested shutdown.
                return;
            }
            else
            {
                var modifyRegistry = new ModifyRegistry();
                // Clears an error left by an earlier run, so the registry only shows this
                // attempt's message.
                modifyRegistry.DeleteKey("ERROR");            

                var username = e.Args[0];
                var password = e.Args[1];
                // LogOn receives the encrypted form of the password, not the text typed by the
                // user.
                password = Cryptography.EncryptMessage(password, "<encryption-key>");
                // Spaces arrive encoded as %, so for example C:\Program%Files becomes C:\Program
                // Files.
                var installationDir = e.Args[2].Replace("%", " ");

                // Try to login in to the online DB
                string endpointName = string.Empty;
                endpointName = ConfigurationManager.AppSettings["EndpointToUse"];
                // DataManager must be initialised with the configured endpoint before
                // DataManager.Instance is used.
                DataManager.InitDataManager(endpointName, String.Empty);

                _logonInfo = DataManager.Instance.LogOn(username, password, "", 0, false, new Version("9.0"),false);
                string error = "";
                // Any of these six states counts as a successful logon, and every other state
                // produces the failure message below.
                if (_logonInfo.State == LogOnState.ValidConsumerUser
                    || _logonInfo.State == LogOnState.MustChangePassword
                    || _logonInfo.State == LogOnState.ValidGlobalAdmin
                    || _logonInfo.State == LogOnState.NoCaptchaOverride
                    || _logonInfo.State == LogOnState.ValidLocalUser
                    || _logonInfo.State == LogOnState.ValidOrganizationsAccount
                    )
                {
                    // The session id is set before the following DataManager calls and is cleared
                    // again after LogOff.
                    ContextPusher.SessionId = _logonInfo.SessionId;
                    DataManager.Instance.FetchLogOnUserInfo();

                    // we do not want databases larger than 4 gigabytes. SQL server has a limit of 10 gigabtyes
                    // after that 4 gig threshold the fragmentation is too much for SQL server.
                    error = IsDBOverSized(_logonInfo.DbName);          

                }
                else
                {
                    error = "Your login attempt has failed. This could be caused by an incorrect username, password, or profile login restrictions. Contact your administrator for help.";
                }

                // LogOff and clearing the session run on both the success and failure paths,
                // before the registry is written.
                DataManager.Instance.LogOff();
                ContextPusher.SessionId = null;
                // An empty error writes the install settings, while any other value writes only
                // the Error entry.
                WriteToRegistry(_logonInfo, error, installationDir);            
            }
            Current.Shutdown();
        }

        private void CleanOnlineDBInfo(Guid orgId, Guid offlineDBId)
        {
            // Try to login in to the online DB
            string endpointName = string.Empty;
            endpointName = ConfigurationManager.AppSettings["EndpointToUse"];
            DataManager.InitDataManager(endpointName, String.Empty);
            var username = "SystemUser";
            var password = "<system-user-password>";
            // Logs on as the fixed system account inside the organization whose id was read from
            // the registry, not as an interactive user.
            _logonInfo = DataManager.Instance.OrganizationLogOn(username, password,
                    "", 0, new Version("9.0"), orgId, String.Empty, false);

            string error = "";
            if (_logonInfo.State == LogOnState.ValidConsumerUser
                || _logonInfo.State == LogOnState.MustChangePassword
                || _logonInfo.State == LogOnState.ValidGlobalAdmin
                || _logonInfo.State == LogOnState.NoCaptchaOverride
                || _logonInfo.State == LogOnState.ValidLocalUser
                || _logonInfo.State == LogOnState.ValidOrganizationsAccount
                )
            {
                ContextPusher.SessionId = _logonInfo.SessionId;

                //Delete every DataChangeOffline_OfflineDBEntity cooresponding to the passed in offlineDbid                
                RelationPredicateBucket bucket = new RelationPredicateBucket(DataChangeOffline_OfflineDBFields.OfflineDBID == offlineDBId);
                EntityCollection<DataChangeOffline_OfflineDBEntity> collection = new EntityCollection<DataChangeOffline_OfflineDBEntity>();
                // Fetches the link rows for this offline database, and their DataChangeOfflineID
                // values select the rows deleted next.
                collection = (EntityCollection<DataChangeOffline_OfflineDBEntity>)DataManager.Instance.FetchEntityCollection(collection, bucket);

                //Delete every DataChangeOfflineEntity cooresponding to the passed in offlineDbid                
                var dataChangeOflineIds = GetItemIds(collection);
                // With no link rows, only the OfflineDB record below is deleted.
                if (dataChangeOflineIds.Count > 0)
                {
                    // Comparing the field with the list builds an IN-style predicate that matches
                    // every collected id.
                    bucket = new RelationPredicateBucket(DataChangeOfflineFields.ID == dataChangeOflineIds);
                    // The link rows are deleted before the DataChangeOffline rows they point to.
                    DataManager.Instance.DeleteEntityCollection(collection);                
                    DataManager.Instance.DeleteEntitiesDirectly("DataChangeOfflineEntity", bucket);
                }

                //Delete the OfflineDbEntity cooresponding to the passed in offlinedbid
                OfflineDBEntity offlineDBEntity = new OfflineDBEntity(offlineDBId);
                DataManager.Instance.DeleteEntity(offlineDBEntity);
            }
            else
            {
                error = "Your login attempt has failed. This could be caused by an incorrect username, password, or profile login restrictions. Contact your administrator for help.";
            }

            DataManager.Instance.LogOff();
            ContextPusher.SessionId = null;
            // On success, this writes the full set of install values with Uninstalled as the
            // directory, and OnStartup runs CleanRegistry after this method returns.
            WriteToRegistry(_logonInfo, error, "Uninstalled");
            // Shutdown does not stop execution, so control returns to OnStartup, which still
            // cleans the registry.
            Current.Shutdown();
        }

        /// <summary>
        /// Maps each link row to its DataChangeOfflineID, keeping order and duplicates. An empty
        /// collection yields an empty list.
        /// </summary>
        private List<long> GetItemIds(EntityCollection<DataChangeOffline_OfflineDBEntity> items)
        {
            var itemIds = new List<long>();
            foreach (var item in items)
            {
                itemIds.Add(item.DataChangeOfflineID);
            }

            return itemIds;
        }

        private string IsDBOverSized(string dbName)
        {
            string error = String.Empty;            
            // from sys.database_files in the DB you can get the size which is in pages then convert to gigabytes
            // FileSize 	Size of the file in 8-kilobyte (KB) pages.
            string selectSql = "select ((SUM(size))/1000.00/1000.00) * 8 from "+ QuoteName(dbName) + ".sys.database_files";

            DataTable selectResult = DataManager.Instance.ExecuteSQL(selectSql);
            if (selectResult.Rows.Count > 0)
            {
                // The first column of the first row holds the computed size.
                var fileMb = (decimal)selectResult.Rows[0][0];

                // Strictly greater, so a result of exactly 4.00 passes the check.
                if (fileMb > 4)
                {
                    // Returned to OnStartup, where it is passed on to WriteToRegistry as the
                    // error.
                    error = "EvneDor Offline can not be installed because your database is larger than 4 gigabytes.";
                }
            }

            // An empty string means the size check passed or the query returned no rows.
            return error;
        }

        private static string QuoteName(string name)
        {
            // Doubles every ] so the name stays a single identifier. For example, a]b becomes
            // [a]]b], and null becomes [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private void WriteToRegistry(LogOnInfo logonInfo, string error, string installationDir)
        {
            var modifyRegistry = new SyteVio.G4Client.G4Shared.ModifyRegistry();
            if (error == "")
            {
                modifyRegistry.Write("DBName", logonInfo.DbName);
                modifyRegistry.Write("OrganizationId", logonInfo.OrganizationId);
                // A new random id is generated on every successful run, so reinstalling gives the
                // offline database a different id.
                modifyRegistry.Write("OfflineDBID", Guid.NewGuid().ToString());
                modifyRegistry.Write("OfflineInstallDir", installationDir);                
                modifyRegistry.Write("InstallStatus", "Pending"); 
                if(modifyRegistry.Read("OfflineDBID") == "Not an Active GlobalAdmin User")
                {
                    modifyRegistry.Write("OfflineEnabled", "false");
                    modifyRegistry.Write("UsingOfflineByDefault", "false");                    
                }
                else
                {
                    modifyRegistry.Write("OfflineEnabled", "true");
                    modifyRegistry.Write("UsingOfflineByDefault", "true");
                }
                modifyRegistry.Write("DBManagerAddress", "http://localhost:9090/DBManager");
            }
            else
            {
                // On failure, only the Error value is written and the install settings stay as
                // they were.
                modifyRegistry.Write("Error", error);
            }
        }

        private void DropDB()
        {
            // Connects to master, because SQL Server will not drop the database a connection is
            // currently using.
            var connectionString = "data source=localhost\\LANLETIA2008;initial catalog=master;User ID=sa;Password='<sa-password>';persist security info=False;Transaction Binding=Explicit Unbind;";
            var modifyRegistry = new ModifyRegistry();
            var databaseName = QuoteName(modifyRegistry.Read("DBNAME"));
            StringBuilder query = new StringBuilder();
            query.Append("ALTER DATABASE " + databaseName);
            // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects other sessions first,
            // since DROP DATABASE fails while other connections are open.
            query.Append(" SET SINGLE_USER ");
            query.Append(" WITH ROLLBACK IMMEDIATE; ");
            query.Append(" DROP DATABASE " + databaseName);
            ExecuteQuery(connectionString, query.ToString());
        }

        /// <summary>
        /// Deletes the install values by name, after the database has been dropped and the online
        /// records removed.
        /// </summary>
        private void CleanRegistry()
        {
            var modifyRegistry = new SyteVio.G4Client.G4Shared.ModifyRegistry();
            modifyRegistry.DeleteKey("DBMANAGERADDRESS");
            modifyRegistry.DeleteKey("DBNAME");
            modifyRegistry.DeleteKey("OFFLINEDBID");
            modifyRegistry.DeleteKey("OFFLINEENABLED");
            modifyRegistry.DeleteKey("OFFLINEINSTALLDIR");
            modifyRegistry.DeleteKey("ORGANIZATIONID");
            modifyRegistry.DeleteKey("USINGOFFLINEBYDEFAULT");
            modifyRegistry.DeleteKey("InstallStatus");

        }

        /// <summary>
        /// Runs the batch with ExecuteScalar and discards any result. Every exception is swallowed
        /// and the connection is closed in finally, so a failed drop does not stop the uninstall
        /// from moving on to the online clean-up.
        /// </summary>
        private void ExecuteQuery(string connectionString, string query)
        {
            var connection = new SqlConnection(connectionString);
            var command = new SqlCommand(query, connection);

            try
            {
                connection.Open();
                command.ExecuteScalar();                
            }
            catch (SqlException)
            {
                // Fail silently
            }
            catch (Exception)
            {
                // Fail silently
            }
            catch
            {
                // Fail silently.
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
