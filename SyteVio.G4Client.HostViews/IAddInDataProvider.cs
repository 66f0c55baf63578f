using System.Collections.Generic;
using System.Data;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Host services offered to add-ins. Most values are typed as object, so callers must cast to
    /// the host's entity types, such as CEntityBase, which are not part of this contract.
    /// </summary>
    public interface IAddInDataProvider
    {
        /// <summary>
        /// Get single record by id
        /// Support to get custom fields
        /// </summary>
        /// <returns> CEntityBase</returns>
        object GetRecord(System.Guid objectId, System.Guid recordId);

        /// <summary>
        /// Fetch entity from database by given prefetch path condition and filters
        /// Support to fetch the record with custom fields
        /// </summary>
        /// <returns>CEntityBase</returns>
        object FetchEntity(object entity, object prefetchPath);

        /// <summary>
        /// Execute sql
        /// </summary>
        /// array of objects
        object ExecuteSQL(string sql);

        /// <summary>
        /// Function to show the Save Cancel bottom button
        /// </summary>
        void DisplaySaveCancelButton(bool display);

        /// <summary>
        /// Function to display the case style popup to show the case or contacts based on the package.
        /// </summary>
        void DisplayStylePopup(object para);

        /// <summary>
        /// Function to display a message
        /// </summary>
        void DisplayMessage(string message);

        /// <summary>
        /// Load records for some setup
        /// Support to load user define pick lists
        /// </summary>
        object FetchSetupItem(string setupName);

        /// <summary>
        /// Returns every object definition known to the host, not records of any one object.
        /// </summary>
        object GetAllObjects();

        /// <summary>
        /// Get all sections for given for id
        /// </summary>
        object GetSectionFields(ICollection<System.Guid> formIds);

        /// <summary>
        /// Get the last saved object record for the given Object entity and parent obejct. 
        /// </summary>
        object GetLastRecord(object objectEntity, object parentObject, System.Guid parentId);

        /// <summary>
        /// Get field structure by objectId
        /// </summary>
        object GetObjectFields(System.Guid objectId);

        /// <summary>
        /// Returns all related objects for the given object name. 
        /// </summary>
        /// <returns>A collection of CRelatedObjectEntity entites.</returns>
        object GetRelatedObjects(System.Guid objectId);

        /// <summary>
        /// Returns all addresses associated with the given object ID/record ID combination.  It looks at the object's
        /// GC_OBJECT_TABLE_ADDRESSES to get a list of tables and join fields. 
        /// </summary>
        /// <param name="objectId">The objectId</param>
        /// <param name="recordId">The RecordId</param>
        /// <returns>A collection </returns>
        object GetAddresses(System.Guid objectId, System.Guid recordId);
        /// <summary>
        /// Same lookup, with excludeRelatedObject leaving out addresses that would come from
        /// related objects.
        /// </summary>
        object GetAddresses(System.Guid objectId, System.Guid recordId, bool excludeRelatedObject);
        /// <summary>
        /// Batch form: takes many record ids and returns a list of results. The name is singular
        /// but the value is a list.
        /// </summary>
        List<object> GetAddresses(System.Guid objectId, List<System.Guid> recordId, bool excludeRelatedObject);

        /// <summary>
        /// Get List of all objects in the database.
        /// </summary>
        object GetAllRecords(System.Guid objectId);

        /// <summary>
        /// Save single object record
        /// Support to save record with custom fields
        /// </summary>
        object SaveObjectRecord(object record);

        /// <summary>
        /// Saves a batch and, unlike SaveObjectRecord, returns nothing, so saved values can't be
        /// read back from this call.
        /// </summary>
        void SaveObjectRecords(object record);

        /// <summary>
        /// Returns nothing, so success can't be told from this call.
        /// </summary>
        void DeleteObjectRecord(object record);

        /// <summary>
        /// Get the Framework tables from the database.
        /// </summary>
        object GetFrameworkEntities(string tableName, object predicate);
        /// <summary>
        /// The extra form sorts the rows and caps them at numRows.
        /// </summary>
        object GetFrameworkEntities(string tableName, object predicate, object sorter, int numRows);

        /// <summary>
        /// Checks app permissions
        /// </summary>
        bool CheckPermission(string codeName, int permission);

        /// <summary>
        /// Gets the theme and skin for the host app
        /// </summary>
        object[] GetHostAppThemeAndSkin();


        /// <summary>
        /// Adds a custom field
        /// </summary>
        bool AddCustomField(string tableName, object field, int? addToPageLayoutSection, int rowNumber);

        /// <summary>
        /// Same signature as AddCustomField, with a different entry point on the host side.
        /// </summary>
        bool AddCustomFieldGeneric(string tableName, object field, int? addToPageLayoutSection, int rowNumber);


        /// <summary>
        /// Deletes a custom field
        /// </summary>
        bool DeleteField(string tableName, System.Guid fieldID, System.Guid objectID);


        /// <summary>
        /// Updates a custom field
        /// </summary>
        bool UpdateCustomField(string tableName, string orgColName, object field);
        /// <summary>
        /// Get all object views to populate the group by and sort by dropdown
        /// lists
        /// </summary>
        object GetObjectViews(System.Guid objectId);

        /// <summary>
        /// Updates the passed view. 
        /// </summary>
        /// <param name="viewFieldsToBeDeleted">For a simple edit dialog view and updates, the field entity used to pass criteria for deleting records from the GC_VIEW_FIELD table.  For the purpose of consistancy we use a field entity that also has a value for the View's GUID. </param>
        /// <param name="viewProfilesToBeDelete">For a simple edit dialog view and updates, the field entity used to pass criteria for deleting records from the GC_VIEW_PROFILE table.  For the purpose of consistancy we use a field entity that also has a value for the View's GUID.</param>
        /// <param name="filterFieldsToBeDelete">An object list containing the view filter record id to be deleted in the GC_VIEW_FILTER table. All the items present in the databse for this view that are not present in this list will be deleted.</param>
        object UpdateView(object viewEntity, object viewFieldsToBeDeleted, object viewProfilesToBeDelete, object filterFieldsToBeDelete);

        /// <summary>
        /// Get User Entity
        /// </summary>
        object GetUserEntity(System.Guid UserId);

        /// <summary>
        /// Get one location record including all locations belong to the same organization
        /// </summary>
        object GetLocationEntity(System.Guid locationId);

        /// <summary>
        /// Get all integrated merchants
        /// </summary>
        object FetchMerchantLogins();

        /// <summary>
        /// Save Setup Item
        /// </summary>
        bool SaveSetupItem(object setupEntity);

        /// <summary>
        /// Get Mapped Fields
        /// </summary>
        void GetMappedFields(System.Guid serviceObjectId, System.Guid customobjectId, object mappedFields);

        /// <summary>
        /// Save FieldMapping
        /// </summary>
        bool SaveFieldMapping(object mappedFields, object deletedMappedFields);

        /// <summary>
        /// Gives the host's main program culture, so an add-in can format values the way the host
        /// does.
        /// </summary>
        System.Globalization.CultureInfo GetHostMainProgramCulture();

        /// <summary>
        /// Get Record By table name and field name
        /// </summary>
        object GetRecordByField(string tableName, string fieldName, object fieldValue);

        /// <summary>
        /// Get object entity by its table name
        /// </summary>
        object GetObjectEntity(string tableName);

        /// <summary>
        /// Get object entity by its id
        /// </summary>
        object GetObjectEntity(System.Guid objectId);

        /// <summary>
        /// Save a new billing transaction
        /// </summary>
        /// <param name="data">Billing transaction collection</param>
        object SaveBillingTransactionData(object data);

        /// <summary>
        /// Read transaction data
        /// by transaction ID
        /// </summary>
        object GetBillingTransactionData(System.Guid transactionId);

        /// <summary>
        /// Read transaction data
        /// by payment ID
        /// </summary>
        object GetBillingTransactionDataByPaymentID(System.Guid paymentId);

        /// <summary>
        /// Read stored transaction data
        /// by transaction type
        /// </summary>
        object GetStoreTransactionData(System.Guid transactionId);

        /// <summary>
        /// Process payment
        /// </summary>
        object ProcessCreditCard(object requestData);

        /// <summary>
        /// Search for the data matching the founction id
        /// </summary>
        object ProcessPayment(System.Guid paymentId, object action);

        /// <summary>
        /// Update the invoice while doing some action within the payment
        /// </summary>
        object UpdateInvoiceForPayment(object invoice, object payment);

        /// <summary>
        /// Returns the org for the current system
        /// </summary>
        System.Guid GetOrganizationId();

        /// <summary>
        /// Gets the current Log On User Information.
        /// </summary>
        object GetLogOnUserInfo();

        /// <summary>
        /// Gets all mapped fields for a service object.
        /// </summary>
        object GetAllServiceObjectMappedFields(System.Guid serviceObjectId, bool ignoreDynamicLookups);

        /// <summary>
        /// Creates a multi lookup field
        /// </summary>
        bool CreateMultiLookupField(System.Guid baseObjectId, System.Guid lookupObjectId, System.Guid lookupDisplayFieldId, string serviceCodeName, bool addToPageLayout, int maxSelectedItems, int displayColumns);

        /// <summary>
        /// Deletes a multi lookup field
        /// </summary>
        bool DeleteMultiLookupField(System.Guid baseObjectId, System.Guid lookupObjectId);

        /// <summary>
        /// Fetches the multi lookup data for a certain base object and lookup object
        /// </summary>
        object FetchMultiLookupData(System.Guid baseObjectId, System.Guid lookupObjectId, System.Guid baseObjectRecordId);

        /// <summary>
        ///  Find a specific tax rate based on tax rate name and the given date
        /// </summary>
        object[] FindTaxRateByName(string taxRecordName, System.DateTime effectiveDate);

        /// <summary>
        /// Tells the order form to update the mutli tabs based on the billing details actions
        /// </summary>
        void RefreshMutliTabs();

        /// <summary>
        /// Finds a specific tax code based on tax code name
        /// </summary>
        string FindTaxCodeNameByName(string taxRecordName, bool tryCacheFirst);

        /// <summary>
        /// Is the offline opertaion or online
        /// </summary>
        bool IsOffline();

        /// <summary>
        /// A convenience method providing a reference to the root window for the app
        /// </summary>
        System.Object GetMainAppWindow();

        /// <summary>
        /// Void the payment
        /// </summary>
        bool VoidPayment(object payment);

        /// <summary>
        /// Return the payment
        /// </summary>
        bool ReturnPayment(object payment);


        /// <summary>
        /// Is the host running single location FF org
        /// </summary>
        bool IsSingleLocationOrg();

        /// <summary>
        /// Gets the field value converter based on the the field property
        /// </summary>
        object GetFieldValueConverter(object field);


        /// <summary>
        /// Show hide setup tab based on the license status of the addin
        /// </summary>
        void EnableSetupTab(bool enable);
        /// <summary>
        /// Unlike IAddIn.RunFunction, this returns its result straight back rather than a bool with
        /// an out value.
        /// </summary>
        object RunFunction(string functionName, object selectedRecord);

        /// <summary>
        /// Used to get a data table collection of records that can be merged with the given mail merge fields
        /// </summary>
        DataTable CreateDataTableFromCollectionForMailMerge(string tableName, List<string> listOfMailMergeFields, System.Collections.ObjectModel.Collection<object> records);

        /// <summary>
        /// Install the perquisite service
        /// </summary>
        string InstallPrerequesit(object service);

        /// <summary>
        /// Install Service
        /// </summary>
        string InstallService(System.Guid service);

        /// <summary>
        /// Save Data
        /// </summary>
        void SaveDataToDatabase(object data);
    }
}
