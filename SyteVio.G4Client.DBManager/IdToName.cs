/*
 * Turns ids of referenced records into display values: a text value for a lookup or owner field, a
 * formatted address string, or an address entity. Each method first finds an object definition in
 * OrganizationData.Current.Objects, loads one record of that object's table by its ID column
 * through AppObjectDBService.GetObjectRecords, and then reads a field or the record's addresses. A
 * null or empty id, an unknown object or a missing record ends the call early with an empty
 * string, or null for the entity method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.Common;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Helper class to convert entity Id's to names or description for display.
    /// </summary>
    public static class IdToName
    {
        public const string EndOfLine = "\r\n";

        /// <summary>
        /// Gets the lookup display value of the given id. For example, if the field is a customer lookup on a
        /// phone call activity, it will return the customer name of the given customer id.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="recId">The id of the referenced record.</param>
        /// <returns></returns>
        public static string GetLookUpValue(IFieldEntity field, Guid? recId)
        {
            // A null or empty id returns at once, before any object search or database query.
            if (recId == null || recId == Guid.Empty)
            {
                return "";
            }

            string fieldToDisplay = null;

            // RelationObjectID selects the referenced object, for example the customer object
            // behind a customer lookup, not the object that owns the field.
            var obj = OrganizationData.Current.Objects.FirstOrDefault(o => o.ID == field.RelationObjectID);
            if (obj != null)
            {
                // LookupDisplayId chooses which field of the referenced object is shown; its
                // CodeName is later the key into the loaded record's Fields.
                var fld = obj.MyFields.FirstOrDefault(f => f.ID == field.LookupDisplayId);
                if (fld != null)
                {
                    fieldToDisplay = fld.CodeName;
                }
            }

            // Without both the object and the display field there is nothing to read, so the
            // result is empty.
            if (obj == null || fieldToDisplay == null)
            {
                return string.Empty;
            }

            // The record is fetched by its ID column, and only the first returned row is used.
            var recs = AppObjectDBService.GetObjectRecords(obj.TableName, recId, "ID");
            CommonEntityBase objRecord = null;
            if (recs.Count > 0)
                objRecord = recs[0];
            if (objRecord == null)
                return "";

            // Convert.ToString turns a null CurrentValue into an empty string and any other value
            // into its text form.
            string retVal = Convert.ToString((objRecord.Fields[fieldToDisplay]).CurrentValue);
            return retVal;
        }

        public static string GetOwnerValue(IFieldEntity field, Guid? recId)
        {
            if (recId == null || recId == Guid.Empty)
            {
                return "";
            }

            var obj = OrganizationData.Current.Objects.FirstOrDefault(o => o.ID == field.RelationObjectID);
            if (obj == null)
            {
                return "";
            }

            var recs = AppObjectDBService.GetObjectRecords(obj.TableName, recId, "ID");
            CommonEntityBase objRecord = null;
            if (recs.Count > 0)
                objRecord = recs[0];
            if (objRecord == null)
                return "";

            // Reads the FullName column; a null value passes through the cast as null.
            return (string)objRecord.Fields["FullName"].CurrentValue;
        }

        public static string GetAddressValue(FieldEntity field, Guid? recId, Guid custObjRecId)
        {
            if (recId == null || recId == Guid.Empty)
            {
                return "";
            }

            // The address methods use the field's own Object_ID and load the record by
            // custObjRecId; recId is only checked to be non-empty.
            var obj = OrganizationData.Current.Objects.FirstOrDefault(o => o.ID == field.Object_ID);
            if (obj == null)
            {
                return "";
            }

            var recs = AppObjectDBService.GetObjectRecords(obj.TableName, custObjRecId, "ID");
            CommonEntityBase objRecord = null;
            if (recs.Count > 0)
                objRecord = recs[0];
            if (objRecord == null)
                return "";

            var addrDict = new Dictionary<FieldEntity, AddressEntity>();
            // GetAddresses fills addrDict for the loaded record, keyed by address field.
            AppObjectDBService.GetAddresses(objRecord, obj, addrDict);

            if (addrDict.Count == 0)
            {
                return "";
            }

            string str = string.Empty;
            int ctr = 0;
            foreach (var pair in addrDict)
            {
                // Entries are matched by CodeName, so every address whose field has the same code
                // name as the given field is added to the text.
                if (pair.Key.CodeName == field.CodeName)
                {
                    str += AddressToString.GetAddressString(pair.Value);
                    if (ctr > 0 && ctr < addrDict.Count)
                        str += EndOfLine;
                }
            }

            return str;
        }

        /// <summary>
        /// Gets the G4 address entity for a custom address field.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="recId"></param>
        /// <param name="custObjRecId"></param>
        /// <returns></returns>
        public static AddressEntity GetAddressEntity(IFieldEntity field, Guid? recId, Guid custObjRecId)
        {
            if (recId == null || recId == Guid.Empty)
            {
                return null;
            }

            // Uses the same lookup steps as GetAddressValue, but yields the entity itself instead
            // of its text.
            var obj = OrganizationData.Current.Objects.FirstOrDefault(o => o.ID == field.Object_ID);
            if (obj == null)
            {
                return null;
            }

            var recs = AppObjectDBService.GetObjectRecords(obj.TableName, custObjRecId, "ID");
            CommonEntityBase objRecord = null;
            if (recs.Count > 0)
                objRecord = recs[0];
            if (objRecord == null)
                return null;

            var addrDict = new Dictionary<FieldEntity, AddressEntity>();
            AppObjectDBService.GetAddresses(objRecord, obj, addrDict);

            if (addrDict.Count == 0)
            {
                return null;
            }

            foreach (var pair in addrDict)
            {
                if (pair.Key.CodeName == field.CodeName)
                {
                    // The first matching entry in dictionary enumeration order is returned; any
                    // later match is ignored.
                    return pair.Value;
                }
            }

            return null;
        }
    }
}
