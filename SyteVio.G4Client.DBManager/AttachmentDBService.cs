/*
 * Stores, reads and clears file attachments for records in [Custom] object tables.
 * AddNewFileContent uploads the bytes to Azure blob storage under a key built from the
 * organization, the object's number and a file name made unique for the record, then writes that
 * name into the field's own column. GetFileContent and RemoveFileContent instead work on a
 * companion column named after the field plus "_Content". Each method returns null or false at
 * once for empty names or an empty record ID. Errors inside their try blocks become null or false.
 * QuoteName bracket-quotes every identifier placed into the SQL text.
 */
using System;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;

namespace SyteVio.G4Client.DBManager
{
    public class AttachmentDBService
    {
        public static byte[] GetFileContent(string ObjectName, Guid RecordId, string FieldName)
        {
            // Null or empty names and an empty GUID return null without opening a connection.
            if (String.IsNullOrEmpty(ObjectName) || String.IsNullOrEmpty(FieldName)) return null;
            if (RecordId == Guid.Empty) return null;

            byte[] ret;
            try
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    // For FieldName "Photo" on object "Car" the text becomes SELECT
                    // [Photo_Content] FROM [Custom].[Car] WHERE [ID] ='<guid>'; RecordId is a
                    // Guid, so its formatted text holds only hex digits and dashes.
                    ret = (byte[])adapter.ExecuteSqlScalar(String.Format("SELECT {0} FROM [Custom].{1} WHERE [ID] ='{2}'", QuoteName(FieldName + "_Content"), QuoteName(ObjectName), RecordId));

                    adapter.CloseConnection();
                }
            }
            catch (Exception)
            {
                // Any failure, including a scalar that cannot be cast to byte[], ends as null, so
                // a caller cannot tell an error from an absent attachment.
                ret = null;
            }

            return ret;
        }


        public static bool AddNewFileContent(string ObjectName, Guid RecordId, string FieldName, byte[] attachment, string fileName)
        {
            bool saveSuccess = false;

            // A null attachment returns false before the other arguments are checked.
            if (attachment == null)
                return saveSuccess;

            if (String.IsNullOrEmpty(ObjectName) || String.IsNullOrEmpty(FieldName)) return false;
            if (RecordId == Guid.Empty) return false;

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                fileName = AppObjectDBService.GetUniqueFilename(fileName, ObjectName, FieldName, RecordId, adapter);

                IObjectEntity objectEntity = OrganizationData.FindObjectEntity(ObjectName);

                // The name lookup, entity lookup and blob upload all sit outside the try, so an
                // exception from them reaches the caller instead of producing false. The upload
                // also happens before the row update.
                string blobKey = ImageUtil.GetBlobSavePath(SessionInfo.Current.OrganizationId, objectEntity.Number, fileName);
                AzureStorage.PutBlob(blobKey, attachment);

                try
                {
                    adapter.OpenConnection();

                    // Only the file name goes into the row, passed as @Name; the bytes themselves
                    // live in blob storage under blobKey.
                    string query = string.Format("UPDATE [Custom].{0} SET {1} = @Name WHERE [ID] = '{2}'",
                        QuoteName(ObjectName), QuoteName(FieldName), RecordId);
                    SqlCommand command = new SqlCommand(query);
                    command.Parameters.Add(new SqlParameter("@Name", (object)fileName ?? DBNull.Value));
                    adapter.ExecuteSqlNonQuery(command);
                    command.Dispose();

                    adapter.CloseConnection();
                    // True only means the UPDATE ran without an exception; the affected row count
                    // is not checked, so a missing ID still returns true.
                    saveSuccess = true;
                }
                catch (Exception)
                {
                    saveSuccess = false;
                }
            }

            return saveSuccess;
        }

        public static bool RemoveFileContent(string ObjectName, Guid RecordId, string FieldName)
        {
            bool saveSuccess = false;

            if (String.IsNullOrEmpty(ObjectName) || String.IsNullOrEmpty(FieldName)) return false;
            if (RecordId == Guid.Empty) return false;

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                try
                {
                    adapter.OpenConnection();

                    // Clears only the "_Content" column; the file name column written by
                    // AddNewFileContent is left as it is.
                    string query = string.Format("UPDATE [Custom].{0} SET {1} = Null WHERE [ID] = '{2}'",
                        QuoteName(ObjectName), QuoteName(FieldName + "_Content"), RecordId);
                    SqlCommand command = new SqlCommand(query);

                    adapter.ExecuteSqlNonQuery(command);
                    command.Dispose();

                    adapter.CloseConnection();
                    saveSuccess = true;
                }
                catch (Exception)
                {
                    saveSuccess = false;
                }
            }

            return saveSuccess;
        }

        /// <summary>
        /// Doubles every closing bracket and wraps the result in brackets, so "a]b" becomes
        /// "[a]]b]" and cannot end the quoted name early. Callers append "_Content" before quoting,
        /// never after.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
