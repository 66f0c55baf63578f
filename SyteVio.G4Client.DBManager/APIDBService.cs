/*
 * A singleton moves generic cObject records into and out of CustomObjectEntity entities through
 * the LLBLGen Pro adapter. Reads pass through RetrieveByField, which fetches a collection with an
 * optional equality filter and maps each entity back with TranslateEntity. A save first uploads
 * any image or attachment bytes to Azure blob storage, because UploadImages writes the stored
 * filename into the record that TranslateToEntity then copies into a new entity. Save then fills
 * the digits-only phone fields, saves with refetch to obtain the new RowVersion, and sends
 * database and service faults to HandleDataAccessException, which turns them into SaveResult error
 * codes. Upsert looks up the primary key to choose between insert and update before calling Save,
 * and Delete removes by primary key alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Server.G4ServiceInterface;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Drawing.Imaging;

#region Namespace SyteVio.G4Client.DBManager

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Keeps no per-call state: each method works on its arguments, the adapter it is given or
    /// creates, and SessionInfo.Current.
    /// </summary>
    internal class APIDBService
    {
        /// <summary>
        /// Created when the type is initialized; the private constructor below makes Instance the
        /// only way to reach it.
        /// </summary>
        private static readonly APIDBService _serviceInstance = new APIDBService();

        private APIDBService()
        {
        }

        public static APIDBService Instance
        {
            get { return _serviceInstance; }
        }

        /// <summary>
        /// A null value adds no predicate, so every record of the type is returned, not just rows
        /// whose field is null. The field name is matched without regard to case through FindField.
        /// The returned array holds cObjects only; the entity collection is disposed before
        /// returning.
        /// </summary>
        public virtual cObject[] RetrieveByField(string objTypeName, string fieldName, object value)
        {
            IEntity2 searchEntity = new CustomObjectEntity(objTypeName);
            // The factory is taken from the search entity's own name, so the collection creates
            // entities of the same custom object type.
            EntityCollection<CommonEntityBase> c = new EntityCollection<CommonEntityBase>(CustomObjectEntityFactory.GetEntityFactory(searchEntity.LLBLGenProEntityName));
            RelationPredicateBucket bucket = null;
            if (value != null)
            {
                IEntityField2 field = FindField(searchEntity, fieldName);
                bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value));
            }
            c = (EntityCollection<CommonEntityBase>)DataManager.Instance.FetchEntityCollection(c, bucket);

            List<cObject> records = new List<cObject>();
            foreach (IEntity2 entity in c)
            {
                cObject cObject = TranslateEntity(entity);
                if (cObject != null)
                {
                    // TranslateEntity copies the entity's field change flags onto the cObject;
                    // clearing them makes a freshly read record start unchanged.
                    cObject.ClearChangedStates();
                    records.Add(cObject);
                }
            }
            c.Dispose();
            return records.ToArray();
        }

        /// <summary>
        /// A missing ID is filled with a new Guid before anything else, so the SaveResult and any
        /// uploaded blobs refer to the same record. Uploads run before TranslateToEntity because
        /// UploadImages writes the image filename into the cObject, and that value must reach the
        /// entity. The result is a success only when no error code was set.
        /// </summary>
        public virtual SaveResult Save(cObject cObject, bool isNewRecord, G4DataAdapter adapter)
        {
            if (cObject.ID == null)
                cObject.ID = Guid.NewGuid();
            SaveResult result = new SaveResult(cObject.ID.Value);
            result.ErrorCode = ErrorCodes.NoError;
            CommonEntityBase entity = null;
            
            try
            {
                UploadImages(cObject, adapter);
                UploadAttachments(cObject, adapter);
                entity = TranslateToEntity(cObject, isNewRecord);
                // Only a stored value of true marks the entity as sync data; a null or false value
                // leaves IsSyncData unchanged.
                if ((bool?)cObject.GetValue("__DoNotSaveChangeLog__") == true)
                    entity.IsSyncData = true;
                UpdatePhoneNoSpaceField(cObject, entity);
                // The second argument asks the adapter to refetch after saving, which is what
                // brings back the new RowVersion and leaves the field state as Fetched; the third
                // turns off recursive saving of related entities.
                adapter.SaveEntity(entity, true, false);
                if (entity.Fields.State == EntityState.Fetched)
                {
                    result.RowVersion = (Byte[])entity.Fields["RowVersion"].CurrentValue;
                }
                else
                {
                    // A save that does not leave the entity in the Fetched state is reported as
                    // out of sync, even though no exception was thrown.
                    result.Success = false;
                    result.ErrorCode = ErrorCodes.InternalException;
                    result.ErrorMessage = "Data Out of sync.";
                }
                
                if (result.ErrorCode == ErrorCodes.NoError)
                    result.Success = true;
            }
            catch (ORMConcurrencyException concurrenceException)
            {
                // Concurrency and WCF fault exceptions are classified by
                // HandleDataAccessException; every other exception falls to the last catch, which
                // prefers the inner exception's message.
                HandleDataAccessException(entity, result, concurrenceException, adapter);
            }
            catch (FaultException<System.ServiceModel.ExceptionDetail> fault)
            {
                HandleDataAccessException(entity, result, fault, adapter);
            }
            catch (FaultException<object> fault)
            {
                HandleDataAccessException(entity, result, fault, adapter);
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorCode = ErrorCodes.InternalException;
                result.ErrorMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            
            return result;
        }

        /// <summary>
        /// For a property such as "Photo_ImageContent" with non-empty bytes, the image is
        /// converted, a thumbnail and a card image are made from it, and all three go to storage
        /// under the organization and the Number of the adapter object whose TableName equals the
        /// record's type. The shared filename is then written to "Photo". If no adapter object
        /// matches, nothing is uploaded and the base property is left unchanged. Any exception
        /// while handling one property is caught and the loop moves on to the next property.
        /// </summary>
        private void UploadImages(cObject cObject, G4DataAdapter adapter)
        {
            SessionInfo sessionInfo = SessionInfo.Current;
            foreach (string propName in cObject.PropertyNames)
            {                
                if (propName.EndsWith("_ImageContent"))
                {
                    try
                    {
                        var imageContent = cObject.GetValue(propName) as byte[];
                        if (imageContent != null && imageContent.Length > 0)
                        {
                            var entity = adapter.Objects.FirstOrDefault(f => f.TableName == cObject.TypeName);
                            if (entity != null)
                            {
                                string fieldName = propName.Replace("_ImageContent", "");
                                ImageFormat imageFormat = null;
                                // ConvertImage sets imageFormat through the ref argument, and that
                                // format then decides both the filename and the MIME type used for
                                // all three blobs.
                                imageContent = ImageUtil.ConvertImage(imageContent, ref imageFormat);
                                var thumbnailImage = ImageUtil.CreateThumbnail(imageContent);
                                var cardImage = ImageUtil.CreateCardImage(imageContent);

                                string imageFilename = ImageUtil.GetImageFilename(imageFormat);
                                string imageUri = ImageUtil.GetImageSavePath(sessionInfo.OrganizationId, entity.Number, imageFilename);
                                string imageThumbnailUri = ImageUtil.GetThumbnailSavePath(sessionInfo.OrganizationId, entity.Number, imageFilename);
                                string imageCardUri = ImageUtil.GetCardSavePath(sessionInfo.OrganizationId, entity.Number, imageFilename);
                                string mimeType = ImageUtil.GetMimeType(imageFormat);

                                AzureStorage.PutBlob(imageUri, imageContent, mimeType);
                                AzureStorage.PutBlob(imageThumbnailUri, thumbnailImage, mimeType);
                                AzureStorage.PutBlob(imageCardUri, cardImage, mimeType);
                                cObject.SetValue(fieldName, imageFilename);
                            }
                               
                        }
                    }
                    catch (Exception)                    
                    {
                    }                    
                }
            }
        }

        /// <summary>
        /// Unlike images, the blob filename is read from the base property, for example "Contract"
        /// for "Contract_AttachmentContent". The bytes are stored as given with no conversion, and
        /// only when the name passes IsPlainFileName. No property is written back.
        /// </summary>
        private void UploadAttachments(cObject cObject, G4DataAdapter adapter)
        {
            SessionInfo sessionInfo = SessionInfo.Current;
            foreach (string propName in cObject.PropertyNames)
            {
                if (propName.EndsWith("_AttachmentContent"))
                {
                    try
                    {
                        var binaryContent = cObject.GetValue(propName) as byte[];
                        if (binaryContent != null && binaryContent.Length > 0)
                        {
                            var entity = adapter.Objects.FirstOrDefault(f => f.TableName == cObject.TypeName);
                            if (entity != null)
                            {
                                string fieldName = propName.Replace("_AttachmentContent", "");
                                string blobFileName = (string)cObject.GetValue(fieldName);
                                if (IsPlainFileName(blobFileName))
                                {
                                    string blobUri = ImageUtil.GetBlobSavePath(sessionInfo.OrganizationId, entity.Number, blobFileName);

                                    AzureStorage.PutBlob(blobUri, binaryContent);
                                }
                            }

                        }
                    }
                    catch (Exception) 
                    {
                    }                    
                }
            }
        }

        /// <summary>
        /// Accepts only a single path segment: "report.pdf" passes, while null, "", "a/b.pdf",
        /// "a\\b.pdf", "." and ".." are refused, so the name cannot point outside the record's blob
        /// folder.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return false;
            if (fileName.IndexOfAny(new[] { '/', '\\' }) >= 0)
                return false;
            return fileName != "." && fileName != "..";
        }

        /// <summary>
        /// For each property that also has a "&lt;name&gt;_NoSpace" field on the entity, the digits
        /// of the entity's current value are written to that field. For example "+1 (555) 123-4567"
        /// becomes "15551234567". The value comes from the entity rather than the cObject, so it
        /// reflects any type conversion done by TranslateToEntity. A null value leaves the _NoSpace
        /// field untouched.
        /// </summary>
        private static void UpdatePhoneNoSpaceField(cObject cObject, IEntity2 entity)
        {
            foreach (string propName in cObject.PropertyNames)
            {
                if (entity.Fields[propName] != null && entity.Fields[propName + "_NoSpace"] != null)
                    if (entity.Fields[propName].CurrentValue != null)
                    {
                        string phoneWithSpace = entity.Fields[propName].CurrentValue.ToString();
                        string pattern = "[^0-9]";
                        string input = phoneWithSpace;
                        // Splitting on each non-digit yields empty strings wherever separators sit
                        // next to each other or at the ends; the loop below skips those and joins
                        // the digit runs.
                        string[] substrings = Regex.Split(input, pattern);
                        if (substrings != null && substrings.Length > 0)
                        {
                            string phoneNoSpace = string.Empty;
                            foreach (string str in substrings)
                            {
                                if (string.IsNullOrEmpty(str))
                                    continue;
                                phoneNoSpace = phoneNoSpace + str;
                            }

                            try
                            {
                                // An exception while assigning the value is caught, so a _NoSpace
                                // field that rejects the string does not stop the save.
                                entity.Fields[propName + "_NoSpace"].CurrentValue = phoneNoSpace;
                            }
                            catch { }
                        }
                    }
            }
        }

        /// <summary>
        /// Creates its own adapter for the concurrency refetch and disposes it once classification
        /// is done.
        /// </summary>
        private static void HandleDataAccessException(IEntity2 entity, SaveResult result, Exception ex)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                HandleDataAccessException(entity, result, ex, adapter);
            }
        }

        /// <summary>
        /// Three outcomes. A primary or unique key violation, found by message text or by a fault
        /// whose reason is "UniqueViolation", returns a ConflictingObject carrying only FieldName.
        /// A fault whose reason is "ConcurrencyException" refetches the row to tell a deleted
        /// record from a changed one. Anything else becomes InternalException.
        /// </summary>
        private static void HandleDataAccessException(IEntity2 entity, SaveResult result, Exception ex, G4DataAdapter adapter)
        {
            result.Success = false;

            if (ex.Message.ToLower().Contains("violation of primary key constraint") ||
                ex.Message.ToLower().Contains("violation of unique key constraint") ||
                (ex is FaultException<System.ServiceModel.ExceptionDetail> && (ex as FaultException<System.ServiceModel.ExceptionDetail>).Reason.Translations[0].Text == "UniqueViolation"))
            {
                string innerMsg = ex.Message;
                if (ex is FaultException<System.ServiceModel.ExceptionDetail> && (ex as FaultException<System.ServiceModel.ExceptionDetail>).Reason.Translations[0].Text == "UniqueViolation")
                    innerMsg = (ex as FaultException<System.ServiceModel.ExceptionDetail>).Code.Name;
                
                result.ErrorCode = ErrorCodes.ViolationUniqueConstraintException;
                // The key name is the text between the first two single quotes: "Violation of
                // UNIQUE KEY constraint 'UK_Customer_Email'." gives "UK_Customer_Email", and the
                // part after the last underscore, "Email", becomes the field name. A name starting
                // with "PK_" maps to "ID".
                string keyName = innerMsg.Substring(innerMsg.IndexOf('\'') + 1);
                keyName = keyName.Remove(keyName.IndexOf('\''));
                string uniqueFieldName;
                if (keyName.StartsWith("PK_"))
                {
                    uniqueFieldName = "ID";
                }
                else
                {
                    uniqueFieldName = keyName.Substring(keyName.LastIndexOf("_") + 1);
                }
                result.ConflictingObject = new cObject();
                result.ConflictingObject.SetValue("FieldName", uniqueFieldName);
            }
            else if ((ex is FaultException<System.ServiceModel.ExceptionDetail> && (ex as FaultException<System.ServiceModel.ExceptionDetail>).Reason.Translations[0].Text == "ConcurrencyException") ||
                (ex is FaultException<object> && (ex as FaultException<object>).Reason.Translations[0].Text == "ConcurrencyException"))
            {
                // FetchEntity looks the row up by the entity's primary key. If the state is still
                // New afterwards, no row was found and the record counts as deleted. Otherwise the
                // stored version is returned as the conflicting object.
                adapter.FetchEntity(entity);
                if (entity.Fields.State == EntityState.New) // not exist
                {
                    result.ErrorMessage = "This record does not exist!";
                    result.ErrorCode = ErrorCodes.RecordNotExistException;
                }
                else
                {
                    result.ConflictingObject = TranslateEntity(entity);
                    result.ErrorCode = ErrorCodes.ConcurrencyException;
                    result.ErrorMessage = ex.Message;
                }
            }
            else
            {
                result.ErrorCode = ErrorCodes.InternalException;
                result.ErrorMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
        }

        /// <summary>
        /// True only when at least one property is marked changed and every changed property is
        /// RowVersion; a record with no changes returns false.
        /// </summary>
        private static bool OnlyRowVersionChanged(cObject cObject)
        {
            bool onlyRowVersionChanged = false;

            foreach (string propName in cObject.PropertyNames)
            {
                if (cObject.GetIsChanged(propName))
                {
                    if (propName != "RowVersion")
                        return false;
                    onlyRowVersionChanged = true;
                }
            }

            return onlyRowVersionChanged;
        }

        /// <summary>
        /// Copies flags from the cObject onto the entity. Names are matched without regard to case,
        /// properties with no matching field are ignored, and read-only fields keep their own flag.
        /// </summary>
        private static void CopyFieldChangedStates(IEntity2 entity, cObject cObject)
        {
            // copy over the change info.
#pragma warning disable 162
            foreach (var changeState in cObject.ChangedStates)
            {
                var field = FindField(entity, changeState.Key);
                if (field != null && !field.IsReadOnly)
                {
                    field.IsChanged = changeState.Value;
                }
            }
#pragma warning restore 162
        }

        /// <summary>
        /// The reverse direction: every entity field, including ID and the audit fields that
        /// TranslateEntity stores as typed properties, sets a flag by name on the cObject.
        /// </summary>
        private static void CopyFieldChangedStates(cObject cObject, IEntity2 entity)
        {
            foreach (var field in entity.Fields)
            {
                cObject.SetIsChanged(field.Name, field.IsChanged);
            }
        }

        /// <summary>
        /// Only field 0, which TranslateEntity also reads as the ID, is set, so the adapter deletes
        /// by primary key. Success is whatever DeleteEntity returns; an exception is turned into
        /// InternalException.
        /// </summary>
        public virtual SaveResult Delete(cObject cObject, G4DataAdapter adapter)
        {
            // create an entity of the appropriate custom object type and set the primary key
            // field to be able to locate the entity in the database.
            CustomObjectEntity entity = new CustomObjectEntity(cObject.TypeName);
            entity.SetNewFieldValue(0, cObject.ID.Value);

            SaveResult result = new SaveResult(cObject.ID.Value);
            // don't check the rowversion adapter.DeleteEntity is called.

            entity.ConcurrencyPredicateFactoryToUse = null;
            try
            {
                // With the concurrency predicate cleared above, the delete matches on key alone
                // and does not compare RowVersion.
                result.Success = adapter.DeleteEntity(entity);
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorCode = ErrorCodes.InternalException;
                result.ErrorMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }

        /// <summary>
        /// IsEntityInDB returns false for a missing or empty ID, which makes the save an insert. It
        /// returns true when the key is found, which makes it an update. A null result means the
        /// type has no primary key field; the record is then not saved and an InternalException
        /// result is returned.
        /// </summary>
        public virtual SaveResult Upsert(cObject cObject, G4DataAdapter adapter)
        {
            bool? entityExists = IsEntityInDB(cObject, adapter);
            bool? newRecord = entityExists.HasValue ? !entityExists.Value : (bool?)null;
            if (newRecord != null)
                return Save(cObject, newRecord.Value, adapter);
            SaveResult result = new SaveResult();
            if (cObject.ID != null)
                result.ID = cObject.ID.Value;
            result.ErrorCode = ErrorCodes.InternalException;
            result.ErrorMessage = "Invalid object or missing field metadata";
            return result;
        }

        // turns a concrete cObject into an instance of the appropriate GenericObject that 
        // instantiates the cObject.
        public static cObject TranslateEntity(IEntity2 entity)
        {
            string cObjectTypeName = entity.LLBLGenProEntityName;
            if (entity.LLBLGenProEntityName.EndsWith("Entity"))
            {
                // 6 is the length of "Entity".
                int index = entity.LLBLGenProEntityName.Length - 6;
                cObjectTypeName = entity.LLBLGenProEntityName.Substring(0, index);
            }
            string typeName = "SyteVio.G4Service.CustomObject";
            cObject cObject = new cObject(cObjectTypeName, typeName);
            // Read each field in the entity to get its value.
            for (int i = 0; i < entity.Fields.Count; i++)
            {
                IEntityField2 field = entity.Fields[i];
                // The comparison is on the lowercased name, so these fields are skipped whatever
                // their casing.
                switch (field.Name.ToLower())
                {
                    case "id":
                    case "createddate":
                    case "createdbyuserid":
                    case "modifieddate":
                    case "modifiedbyuserid":
                    case "locationid":
                    case "rowversion":
                        continue;
                }
                cObject.SetValue(field.Name, field.CurrentValue);
            }
            //store real Id
            cObject.ID = (Guid?)entity.Fields[0].CurrentValue;
            if (entity.Fields["CreatedByUserID"] != null)
                cObject.CreatedByUserID = (Guid?)entity.Fields["CreatedByUserID"].CurrentValue;
            if (entity.Fields["ModifiedByUserID"] != null)
                cObject.ModifiedByUserID = (Guid?)entity.Fields["ModifiedByUserID"].CurrentValue;
            if (entity.Fields["CreatedDate"] != null)
                cObject.CreatedDate = (DateTime?)entity.Fields["CreatedDate"].CurrentValue;
            if (entity.Fields["ModifiedDate"] != null)
                cObject.ModifiedDate = (DateTime?)entity.Fields["ModifiedDate"].CurrentValue;
            if (entity.Fields["LocationId"] != null)
                cObject.LocationId = (Guid?)entity.Fields["LocationId"].CurrentValue;
            if (entity.Fields["RowVersion"] != null)
                cObject.RowVersion = (Byte[])entity.Fields["RowVersion"].CurrentValue;

            CopyFieldChangedStates(cObject, entity);

            return cObject;
        }

        // Translates a cObject into a businessobject (such as an image) or
        // populates a custom entity defined in G4SharedLib with a field from a cObject (such as a
        // perspective).
        // Use this method to read a businessobject. 
        public virtual IEntity2 TranslatecObject(IEntity2 customObject, cObject cObject)
        {
            for (int i = 0; i < customObject.Fields.Count; i++)
            {
                IEntityField2 field = customObject.Fields[i];
                switch (field.Name.ToLower())
                {
                    case "id":
                    case "createddate":
                    case "createdbyuserid":
                    case "modifieddate":
                    case "modifiedbyuserid":
                    case "locationid":
                    case "rowversion":
                        continue;
                }
                if (!field.IsReadOnly)
                    customObject.Fields[i] = SetFieldValue(field, cObject.GetValue(field.Name));
            }
            // The key is rewritten only when it differs, so an entity that already carries this ID
            // keeps its key field as it is.
            if (customObject.Fields[0].CurrentValue == null || (Guid)customObject.Fields[0].CurrentValue != cObject.ID)
                ((CustomObjectEntity)customObject).SetBindFieldValue(0, cObject.ID);

            if (customObject.Fields["CreatedByUserID"] != null && customObject.Fields["CreatedByUserID"].CurrentValue == null)
                customObject.Fields["CreatedByUserID"].CurrentValue = SessionInfo.Current.UserId;
            if (customObject.Fields["ModifiedByUserID"] != null && customObject.Fields["ModifiedByUserID"].CurrentValue == null)
                customObject.Fields["ModifiedByUserID"].CurrentValue = SessionInfo.Current.UserId;
            if (customObject.Fields["CreatedDate"] != null && customObject.Fields["CreatedDate"].CurrentValue == null)
                customObject.Fields["CreatedDate"].CurrentValue = cObject.CreatedDate;
            if (customObject.Fields["ModifiedDate"] != null && customObject.Fields["ModifiedDate"].CurrentValue == null)
                customObject.Fields["ModifiedDate"].CurrentValue = cObject.ModifiedDate;
            if (customObject.Fields["LocationId"] != null)
            {
                if (customObject.Fields["LocationId"].CurrentValue == null || (Guid)customObject.Fields["LocationId"].CurrentValue == Guid.Empty)
                {
                    if (cObject.LocationId != null && cObject.LocationId != Guid.Empty)
                        customObject.Fields["LocationId"].CurrentValue = cObject.LocationId;
                    else
                        customObject.Fields["LocationId"].CurrentValue = SessionInfo.Current.PrimaryLocationId;
                }
            }
            if (customObject.Fields["RowVersion"] != null)
                customObject.Fields["RowVersion"].ForcedCurrentValueWrite(cObject.RowVersion, cObject.RowVersion);

            // copy over the change info from the cObject version.
            CopyFieldChangedStates(customObject, cObject);
            return customObject;
        }


        // Used to save a businessobject such as an image or perspective, a common pattern found
        // in all of the *DBService persistence layer.
        // The client uses the Save() method for such objects.
        public virtual CommonEntityBase TranslateToEntity(cObject cObject, bool isNewRecord)
        {
            CommonEntityBase customObject = new CustomObjectEntity(cObject.TypeName);

            if (cObject.TypeName == "FinanceInfo")
            {
                EncryptFinanceInfo(cObject);
            }

            // copy all values where possible.
#pragma warning disable 162
            foreach (string propName in cObject.PropertyNames)
            {
                // An "ID" property that FindField cannot match falls back to the "Id" field
                // indexer.
                IEntityField2 field = FindField(customObject, propName);
                if (propName == "ID" && field == null)
                {
                    field = customObject.Fields["Id"];
                }
                if (field != null && !field.IsReadOnly)
                {

                    object objVal = cObject.GetValue(propName);
                    if (objVal != null)
                    {

                        string strVal = objVal as string;
                        // Strings are converted to the field's type: "true" or "TRUE" is
                        // lowercased because XmlConvert.ToBoolean accepts only "true", "false",
                        // "1" and "0". Dates and decimals are parsed with the current culture.
                        // Types not listed here, such as long, receive the string unchanged.
                        if (strVal != null && field.DataType != typeof(string))
                        {
                            if (field.DataType == typeof(Guid) || field.DataType == typeof(Guid?))
                            {
                                objVal = new Guid(strVal);
                            }
                            else if (field.DataType == typeof(DateTime) || field.DataType == typeof(DateTime?))
                            {
                                objVal = DateTime.Parse(strVal);
                            }
                            else if (field.DataType == typeof(decimal) || field.DataType == typeof(decimal?))
                            {
                                objVal = Convert.ToDecimal(strVal);
                            }
                            else if (field.DataType == typeof(int) || field.DataType == typeof(int?))
                            {
                                objVal = Convert.ToInt32(strVal);
                            }
                            else if (field.DataType == typeof(bool) || field.DataType == typeof(bool?))
                            {
                                objVal = System.Xml.XmlConvert.ToBoolean(strVal.ToLower());
                            }
                        }
                        field.CurrentValue = objVal;
                    }
                }
            }
#pragma warning restore 162

            // Location can only be login Location
            IEntityField2 locationField = customObject.Fields["LocationId"];
            if (locationField != null)
            {
                // The location is defaulted only for inserts; updates are handled after the change
                // flags are copied below.
                if (isNewRecord)
                {
                    if (locationField.CurrentValue == null || (Guid)locationField.CurrentValue == Guid.Empty)
                        locationField.CurrentValue = SessionInfo.Current.PrimaryLocationId;
                }
            }

            // A record without a RowVersion is saved with no concurrency check; otherwise the
            // forced write keeps the client's version for the check.
            if (cObject.RowVersion == null)
                customObject.ConcurrencyPredicateFactoryToUse = null;
            else
                customObject.Fields["RowVersion"].ForcedCurrentValueWrite(cObject.RowVersion, cObject.RowVersion);

            customObject.IsDirty = true;
            if (!isNewRecord)
                customObject.IsNew = false;

            // copy over the change info from the cObject version.
            CopyFieldChangedStates(customObject, cObject);
            // On an update with no location, LocationId is marked unchanged on the cObject and on
            // the entity, so the update keeps the stored location.
            if (!customObject.IsNew && locationField != null)
            {
                if(locationField.CurrentValue == null || (Guid)locationField.CurrentValue == Guid.Empty)
                {
                    cObject.SetIsChanged("LocationId", false);
                    locationField.IsChanged = false;
                }
            }
            return customObject;
        }

        /// <summary>
        /// A linear search that returns the first field whose name matches without regard to case,
        /// or null when none matches.
        /// </summary>
        private static IEntityField2 FindField(IEntity2 entity, string fieldName)
        {
            foreach (IEntityField2 field in entity.Fields)
            {
                if (String.Compare(field.Name, fieldName, true) == 0)
                    return field;
            }
            return null;
        }
        
        private static void EncryptFinanceInfo(cObject financeInfo)
        {
            object creditCardNumber = financeInfo.GetValue("CreditCardNumber");

            if (creditCardNumber != null)
            {
                string creditCardNumberStr = creditCardNumber.ToString().Replace("-", "").Replace(" ", "");
                // Card number (once its dashes and spaces are dropped) and CVV are encrypted only when
                // they are all digits, so values already encrypted or containing other characters are
                // stored as given.
                if (IsNumberOnlyString(creditCardNumberStr))
                {
                    financeInfo.SetValue("CreditCardNumber", UserServiceDBService.EncryptMessage(creditCardNumberStr));
                }
            }

            object cvv2 = financeInfo.GetValue("CardVerificationValue");

            if (cvv2 != null)
            {
                string cardVerificationValue = cvv2.ToString();
                if (IsNumberOnlyString(cardVerificationValue))
                {
                    financeInfo.SetValue("CardVerificationValue", UserServiceDBService.EncryptMessage(cardVerificationValue));
                }
            }

            // The account number is skipped when it is already encrypted. A digits-only value is
            // encrypted as is. Any other value has its dashes and spaces removed, so "12-34 56"
            // becomes "123456", and is then encrypted even if other characters remain.
            object accountNumber = financeInfo.GetValue("AccountNumber");

            if (accountNumber != null && !UserServiceDBService.IsEncryptedValue(accountNumber.ToString()))
            {
                //there are dashes in the account number
                if (accountNumber != null)
                {
                    string accountNumberStr = accountNumber.ToString();
                    if (IsNumberOnlyString(accountNumberStr))
                    {
                        financeInfo.SetValue("AccountNumber", UserServiceDBService.EncryptMessage(accountNumberStr));
                    }
                    else
                    {
                        accountNumberStr = accountNumberStr.Replace("-", "");
                        accountNumberStr = accountNumberStr.Replace(" ", "");
                        financeInfo.SetValue("AccountNumber", UserServiceDBService.EncryptMessage(accountNumberStr));
                    }
                }
            }
        }

        /// <summary>
        /// True when the string has no character outside 0-9: "4111" passes and "41a1" does not. An
        /// empty string also passes.
        /// </summary>
        private static bool IsNumberOnlyString(string str)
        {
            Regex re = new Regex("[^0-9]");
            return !re.IsMatch(str);
        }

        /// <summary>
        /// Returns false without a query when the ID is missing or Guid.Empty, and null when the
        /// type has no primary key field. Otherwise it fetches only the key column into a fresh
        /// entity using an adapter it owns; a Fetched state means the row exists.
        /// </summary>
        private bool ? IsEntityInDB(cObject cObject)
        {
            bool entityExists = false;
            if (cObject.ID == null || cObject.ID == Guid.Empty)
                return entityExists;
            // A new cObject is one that doesn't have a value for the primary key field.
            // Look up the entity based on its primary key and return true if a corresponding
            // entity is found in the database.

            IEntity2 e2 = new CustomObjectEntity(cObject.TypeName);
            if (e2.Fields.PrimaryKeyFields.Count == 0)
                return null;

            e2.Fields.PrimaryKeyFields[0].CurrentValue = cObject.ID.Value;
            ExcludeIncludeFieldsList includedFields = new ExcludeIncludeFieldsList(false);
            includedFields.Add(e2.Fields.PrimaryKeyFields[0]);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(e2, null, null, includedFields);
            }

            entityExists = e2.Fields.State == EntityState.Fetched;
            return entityExists;
        }

        /// <summary>
        /// Same lookup as the overload above, but it runs through the caller's adapter instead of
        /// opening one.
        /// </summary>
        private bool ? IsEntityInDB(cObject cObject, G4DataAdapter adapter)
        {
            bool entityExists = false;
            if (cObject.ID == null || cObject.ID == Guid.Empty)
                return entityExists;

            IEntity2 e2 = new CustomObjectEntity(cObject.TypeName);
            if (e2.Fields.PrimaryKeyFields.Count == 0)
                return null;

            e2.Fields.PrimaryKeyFields[0].CurrentValue = cObject.ID.Value;
            ExcludeIncludeFieldsList includedFields = new ExcludeIncludeFieldsList(false);
            includedFields.Add(e2.Fields.PrimaryKeyFields[0]);
            adapter.FetchEntity(e2, null, null, includedFields);
            entityExists = e2.Fields.State == EntityState.Fetched;
            return entityExists;
        }


        /// <summary>
        /// Guid values are written only when non-empty, and dates only when the year is after 1900,
        /// so DateTime.MinValue leaves the field unchanged. A nullable field's type name is
        /// "Nullable`1", so it takes the default branch and receives any value, null included.
        /// </summary>
        private IEntityField2 SetFieldValue(IEntityField2 field, object value)
        {
            switch (field.DataType.Name)
            {
                case "Guid":
                    if (value is Guid && (Guid)value != Guid.Empty)
                        field.CurrentValue = value;
                    break;
                case "Date":
                case "DateTime":
                    if (value is DateTime && ((DateTime)value).Year > 1900)
                        field.CurrentValue = value;
                    break;
                default:
                    field.CurrentValue = value;
                    break;
            }
            return field;
        }

        /// <summary>
        /// Fills the entity through TranslatecObject rather than TranslateToEntity, so no
        /// FinanceInfo encryption, IsNew or IsDirty change, or concurrency predicate change takes
        /// place here.
        /// </summary>
        public CommonEntityBase TranslateToEntityForSync(cObject record)
        {
            string typeName = record.TypeName;
            IEntity2 entity;
            entity = new CustomObjectEntity(typeName);
            return (CommonEntityBase)TranslatecObject(entity, record);
        }
    }
}

#endregion
