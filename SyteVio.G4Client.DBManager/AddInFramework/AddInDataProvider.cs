/*
 * Gives add-ins data access through the host's database layer. It routes raw SQL to one of several
 * executors by its prefix, fetches and saves entity records, and reworks page layouts when a
 * custom field is added. Reads and writes go through whichever backend is present when the call is
 * made: the workflow engine's adapter, the current DBService instance, DataManager or a fresh
 * G4DataAdapter. The order of preference between these backends differs from method to method.
 * Session values such as database name, primary location and user come from SessionInfo.Current,
 * and object metadata comes from OrganizationData, so both must be set up before any call. Many
 * interface members are not served here and either throw NotSupportedException or return null.
 */
using System;
using System.Text;
using System.Transactions;
using System.Data;
using System.Collections.Generic;
using SyteVio.G4Client.HostViews;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.DBManager.Billing;
using SyteVio.G4Client.DBManager.DataDefinition;
using System.Collections.ObjectModel;
using FieldType = SyteVio.G4Client.DAL.HelperClasses.Collections.FieldType;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// Implements the add-in data interface on top of the LLBLGen adapter layer. It keeps no
    /// instance state, so every call reads the session and organization singletons at the moment it
    /// runs.
    /// </summary>
    class AddInDataProvider : IAddInDataProvider
    {
        /// <summary>
        /// Field IDs of the SubTotal fields on three objects, as the inline comments name them.
        /// FindPricingSection compares section fields against this list as one set, so a form's
        /// pricing section is the first section holding any one of these IDs.
        /// </summary>
        private static List<Guid> billingTotalFieldIDs = new List<Guid>(new Guid[] {
           new Guid("2eeca156-250e-48f6-ad5d-f142f0ef467b"), //Transaction.SubTotal
           new Guid("3aaa1891-2380-48a8-a341-0b49b266d46f"), //Contract.SubTotal
           new Guid("862e73e8-0f78-4b19-a4ba-e030f83900ad"), //Invoice.SubTotal
        });

        #region IDBProvider Members
        /// <summary>
        /// Chooses an executor from the text of sql. The exact string "Update Taxes" runs the tax
        /// import instead of being sent as SQL. The two bracketed prefixes select the management or
        /// platform executor. Anything else goes to FindAndSearchDBService. A null sql passes the
        /// first equality test and then throws at StartsWith.
        /// </summary>
        public object ExecuteSQL(string sql)
        {
            if (sql == "Update Taxes")
            {
                return UpdateTaxes();
            }
            else if (sql.StartsWith("[SyteVioManagement]"))
            {
                // Replace removes every occurrence of the marker, not only the leading one, before
                // the rest runs through a wrapped adapter.
                return ExecuteSyteVioSQL(sql.Replace("[SyteVioManagement]", ""));
            }
            else if (sql.StartsWith("[SyteVioPlatformManagement]"))
            {
                // Substring cuts off only the leading marker. For example,
                // "[SyteVioPlatformManagement]DELETE ..." becomes "DELETE ...".
                sql = sql.Substring("[SyteVioPlatformManagement]".Length); //takes the sql statement after [SyteVioPlatformManagement]
                // The platform path returns no result to the caller, so callers on this path get
                // null even for a query.
                PlatformManager.Instance.ExecuteSqlNonQuery(sql);
                return null;
            }
            else
            {
                return FindAndSearchDBService.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Copies taxes and tax rates that apply to the organization's countries and states from
        /// the tax source database into the session's database. It returns the newly inserted taxes
        /// as entities with four columns set. It returns null either when nothing was new or when
        /// the local database already holds a tax that the source lacks. In that second case
        /// nothing is imported at all.
        /// </summary>
        private EntityCollection<CommonEntityBase> UpdateTaxes()
        {
            EntityCollection<CommonEntityBase> taxesToUpdate = null;
            // Names the source database. Its value is concatenated into every later query as a
            // database prefix, so queries without a prefix read the connection's current database.
            string sql = "SELECT Setup_Value FROM G4Platform.Custom.Setup WHERE Setup_Name = 'TaxSourceDatabase'";
            using (G4DataAdapter da = new G4DataAdapter())
            {
                string taxSourceDB = (string)da.ExecuteScalar(sql);
                string origionalDB = SessionInfo.Current.DBName;

                //if there are any taxes that are not in taxsource dont import
                sql = "SELECT Count(*) as c FROM Custom.Tax T1 LEFT JOIN " + taxSourceDB + ".Custom.Tax T2 ON T1.ID = T2.ID WHERE T2.ID is null ";
                // Counts local taxes whose ID has no match in the source database. Any such tax
                // stops the import before a row is written.
                int c = (int)da.ExecuteSqlScalar(sql);
                if(c > 0)
                {
                    return null;
                }

                //import taxes
                StringBuilder csWhere = new StringBuilder();
                csWhere.Append("[Address].CountryID IN ");
                // Collects the country IDs of the organization and of every location's address.
                // These are quoted into the first IN list of the filter.
                sql = "select CountryId from Custom.Organization UNION select distinct countryid FROM Custom.Location inner join Custom.[Address] ON Location.[Address] = [Address].ID";
                DataTable dt = da.ExecuteSQL(sql);
                csWhere.Append(CreateInList(dt));

                sql = "select distinct StateProvID FROM Custom.Location inner join Custom.[Address] ON Location.[Address] = [Address].ID";
                dt = da.ExecuteSQL(sql);
                // The state filter is added only when locations have states, because an empty
                // table would make CreateInList return just ") ". The country list above has no
                // such check.
                if (dt.Rows.Count > 0)
                {
                    csWhere.Append("OR [Address].StateProvID IN ");
                    csWhere.Append(CreateInList(dt));
                }
                // With two countries, one state and one existing tax, the clause reads
                // "([Address].CountryID IN ('c1', 'c2') OR [Address].StateProvID IN ('s1') ) AND
                // Tax.ID NOT IN ('t1') ".
                string subWhereClause = "(" + csWhere.ToString() + ")";

                sql = "Select ID FROM Custom.Tax";
                DataTable dtInOrg = da.ExecuteSQL(sql);
                if (dtInOrg.Rows.Count > 0)
                {
                    // Excludes taxes already present locally, so the later insert adds only new
                    // IDs.
                    subWhereClause = subWhereClause + " AND Tax.ID NOT IN " + CreateInList(dtInOrg);
                }

                // Reads the matching source taxes first with the same filter the insert uses. The
                // returned collection therefore lists exactly the rows the insert below copies.
                sql = "SELECT " + taxSourceDB + ".Custom.Tax.* from " + taxSourceDB + ".Custom.Tax inner join " + taxSourceDB + ".Custom.[Address] ON CountryState = [Address].ID WHERE " + subWhereClause;
                DataTable dtTaxToUpdate = da.ExecuteSQL(sql);
                if (dtTaxToUpdate.Rows.Count > 0)
                {
                    taxesToUpdate = new EntityCollection<CommonEntityBase>("Tax");
                    foreach (DataRow dr in dtTaxToUpdate.Rows)
                    {
                        // Each returned entity carries only ID, RecordName, CodeName and
                        // DisplayName. The other columns are copied by the SQL insert, not through
                        // these entities.
                        CommonEntityBase ceb = new CustomObjectEntity("Tax");
                        ceb["ID"] = dr["ID"];
                        ceb["RecordName"] = dr["RecordName"];
                        ceb["CodeName"] = dr["CodeName"];
                        ceb["DisplayName"] = dr["DisplayName"];
                        taxesToUpdate.Add(ceb);
                    }

                    // Copies every column of the matched source taxes into the session database.
                    // The plain column list of Tax.* requires the two Tax tables to have the same
                    // column order.
                    sql = "INSERT INTO " + origionalDB + ".Custom.Tax SELECT " + taxSourceDB + ".Custom.Tax.* from " + taxSourceDB + ".Custom.Tax inner join " + taxSourceDB + ".Custom.[Address] ON CountryState = [Address].ID WHERE " + subWhereClause;
                    da.ExecuteSqlNonQuery(sql);
                }

                // The rate filter starts again from the country and state part, so the tax
                // exclusion above does not apply to rates. Only rate IDs that already exist
                // locally are excluded.
                string subWhereClauseRates = "(" + csWhere.ToString() + ")";
                sql = "Select ID FROM Custom.TaxRate";
                DataTable dtTaxRateInOrg = da.ExecuteSQL(sql);
                if (dtTaxRateInOrg.Rows.Count > 0)
                {
                    subWhereClauseRates = subWhereClauseRates + " AND TaxRate.ID NOT IN " + CreateInList(dtTaxRateInOrg);
                }

                // Rates are copied even when no new tax was found. They are matched through their
                // tax's address, so rates of taxes that already existed can also be added.
                sql = "INSERT INTO " + origionalDB + ".Custom.TaxRate SELECT " + taxSourceDB + ".Custom.TaxRate.* from " + taxSourceDB + ".Custom.Tax INNER JOIN " + taxSourceDB + ".Custom.TaxRate ON TaxRate.Tax = Tax.ID inner join " + taxSourceDB + ".Custom.[Address] ON CountryState = [Address].ID WHERE " + subWhereClauseRates;
                da.ExecuteSqlNonQuery(sql);

            }
            return taxesToUpdate;
        }

        /// <summary>
        /// Quotes the first column of every row into a parenthesised list. For rows "a" and "b",
        /// the text "('a', 'b', " loses its last two characters and then gets ") ", giving "('a',
        /// 'b') ". An empty table loses only the "(" and yields ") ".
        /// </summary>
        private static string CreateInList(DataTable dt)
        {
            StringBuilder csList = new StringBuilder("(");
            foreach (DataRow dr in dt.Rows)
            {
                csList.Append("'" + dr[0].ToString() + "', ");
            }
            csList.Length -= dt.Rows.Count > 0 ? 2 : 1;
            csList.Append(") ");
            return csList.ToString();
        }

        /// <summary>
        /// Runs the SQL on the adapter inside the wrapper and disposes the wrapper once the result
        /// is returned.
        /// </summary>
        private object ExecuteSyteVioSQL(string sql)
        {
            using (AdapterWrapper adapter = new AdapterWrapper())
            {
                return adapter.Adapter.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Both arguments are cast with as, so values of another type reach the adapter as null.
        /// The entity is filled in place and handed back.
        /// </summary>
        public object FetchEntity(object entity, object prefetchPath)
        {
            using (AdapterWrapper adapter = new AdapterWrapper())
            {
                adapter.Adapter.FetchEntity(entity as IEntity2, prefetchPath as IPrefetchPath2);
                return entity;
            }
        }

        /// <summary>
        /// Resolves the object's table from its ID and fetches the records of that table with the
        /// given record ID. A record is returned only when exactly one row comes back. An unknown
        /// object, no match or several matches all give null.
        /// </summary>
        public object GetRecord(Guid objectId, Guid recordId)
        {
            IObjectEntity objectEntity = OrganizationData.FindObjectEntity(objectId);
            if (objectEntity != null)
            { 
            EntityCollection<CommonEntityBase> coll = ApplicationDBService.FetchRecords(objectEntity.TableName, recordId, null); 
            if (coll.Count == 1)
            {
                return coll[0]; 
            }
            else
            {
                return null; 
            }
            }
            else
            {
                return null; 
            }
        }

        /// <summary>
        /// Not served here: it returns null for any set of form IDs.
        /// </summary>
        public object GetSectionFields(System.Collections.Generic.ICollection<System.Guid> formIds)
        {
            return null; 
        }

        /// <summary>
        /// Interface members that need a host window or UI have no counterpart in this provider and
        /// throw NotSupportedException.
        /// </summary>
        public void DisplaySaveCancelButton(bool display)
        {
            throw new NotSupportedException();
        }

        public void DisplayStylePopup(object para)
        {
            throw new NotSupportedException();
        }

        public void DisplayMessage(string message)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a setup entity holding only the name and lets the adapter fetch it from that
        /// value. The entity is returned whether or not the fetch found a row, so callers must
        /// check its other fields.
        /// </summary>
        public object FetchSetupItem(string setupName)
        {
            SetupEntity setupEntity = new SetupEntity();
            setupEntity.Setup_Name = setupName;

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(setupEntity);
            }

            return setupEntity;
        }

        /// <summary>
        /// Converts each lightweight object description in the organization's cache into a full
        /// ObjectEntity. The collection keeps the order of the cache.
        /// </summary>
        public object GetAllObjects()
        {
            IEnumerable<IObjectEntity> coll = OrganizationData.Current.Objects; 
            EntityCollection<ObjectEntity> ret = new EntityCollection<ObjectEntity>(); 
            foreach (IObjectEntity obj in coll)
            {
                ret.Add(LightObject.ConvertToObject(obj)); 
            }

            return ret; 
        }

        public object GetLastRecord(object objectEntity, object parentObject, Guid parentId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null for an unknown object ID. Otherwise it converts the object's own fields
        /// into FieldEntity instances, one per field.
        /// </summary>
        public object GetObjectFields(System.Guid objectId)
        {
            IObjectEntity obj = OrganizationData.FindObjectEntity(objectId); 
            if (obj == null)
            {
                return null; 
            }

            

            EntityCollection<FieldEntity> fields = new
                EntityCollection<FieldEntity>();

            foreach (IFieldEntity field in obj.MyFields)
            {
                fields.Add(LightField.ConvertToEntity(field));
            }

            return fields; 
        }

        public object GetRelatedObjects(System.Guid objectId)
        {
            throw new NotSupportedException();
        }

        public object GetAddresses(Guid objectId, Guid recordId)
        {
            throw new NotSupportedException();
        }

        public object GetAddresses(Guid objectId, Guid recordId, bool excludeRelatedObject)
        {
            throw new NotSupportedException();
        }

        public List<object> GetAddresses(Guid objectId, List<Guid> recordId, bool excludeRelatedObject)
        {
            throw new NotSupportedException();
        }

        public object GetAllRecords(System.Guid objectId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Saves one record. A value that is not a CommonEntityBase is ignored and null is
        /// returned. A new record whose location field was not set by the caller gets the session's
        /// primary location. This service prefers the DBService instance and falls back to the
        /// workflow adapter, which is the reverse of SaveObjectRecords.
        /// </summary>
        public object SaveObjectRecord(object record)
        {
            CommonEntityBase ceb = record as CommonEntityBase;
            if (ceb == null)
            {
                return null;
            }

            //You need to override LocationId so this fin customer is not just for the original location
            IEntityField2 field = ceb.Fields["LocationID"];
            // The location default applies only to new records, and the field is looked up under
            // both spellings of its name. Existing records keep the location they have.
            if (ceb.IsNew)
            {
                if (field == null)
                {
                    field = ceb.Fields["LocationId"];
                }
                if (field != null)
                {
                    if (!field.IsChanged)
                    {
                        //This is a workaround, ideally that LocationID should be used for the 
                        // parent object. However, that will trigger the check addin which causes
                        // finance customers to be created for the wrong location

                        ceb.SetNewFieldValue(field.FieldIndex, SessionInfo.Current.PrimaryLocationId); 
                    }
                }
            }

            if (DBService.CurrentInstance != null)
            {
                return DBService.CurrentInstance.SaveEntity(ceb);
            }
            else
            {
                return WorkflowEngineService.Adapter.SaveEntity(ceb);
            }
        }

        /// <summary>
        /// Saves a batch. Anything other than a CommonEntityBase collection, or an empty
        /// collection, returns without saving. The same location default as SaveObjectRecord runs
        /// item by item. This batch save tries the workflow adapter first and only then DBService.
        /// </summary>
        public void SaveObjectRecords(object records)
        {
            EntityCollection<CommonEntityBase> ceb = records as EntityCollection<CommonEntityBase>;
            if (ceb == null)
            {
                return;
            }
            if (ceb.Count == 0)
            {
                return;
            }

            for (int i = 0; i < ceb.Count; i++)
            {
                IEntityField2 field = ceb[i].Fields["LocationID"];
                if (field == null)
                {
                    field = ceb[i].Fields["LocationId"];
                }
                if (field != null)
                {
                    // An item gets the default only when it is new and the caller left its
                    // location field unchanged.
                    if (!field.IsChanged && ceb[i].IsNew)
                    {
                        ceb[i].SetNewFieldValue(field.FieldIndex, SessionInfo.Current.PrimaryLocationId);
                    }
                }
            }

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.SaveEntityCollection(ceb);
            }
            else
            {
                DBService.CurrentInstance.SaveEntityCollection(ceb);
            }
        }

        /// <summary>
        /// Deletes one record with the first available backend: DBService, then the workflow
        /// adapter, then a new G4DataAdapter that is disposed at once. Values of another type are
        /// ignored.
        /// </summary>
        public void DeleteObjectRecord(object record)
        {
            CommonEntityBase ceb = record as CommonEntityBase;
            if (ceb == null)
            {
                return;
            }
            //if We are using the entity framework use that one; 
            if (DBService.CurrentInstance != null)
            {
                DBService.CurrentInstance.DeleteEntity(ceb);
            }
            
            //Used for BPVM workflow;
            else if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.DeleteEntity(ceb); 
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.DeleteEntity(ceb);
                }
            }
        }

        /// <summary>
        /// Fetches with no sorting. Passing 0 as the row count makes the adapter return every
        /// matching row.
        /// </summary>
        public object GetFrameworkEntities(string tableName, object predicate)
        {
            return GetFrameworkEntities(tableName, predicate, null, 0);
        }

        /// <summary>
        /// Converts the integer into permission bits and checks them against the session's primary
        /// location, not against the record's own location.
        /// </summary>
        public bool CheckPermission(string codeName, int permission)
        {
            return DBService.CurrentPermissionsBL.CheckPermission(codeName, (PermissionBits)permission, SessionInfo.Current.PrimaryLocationId);
        }
        #endregion

        public object[] GetHostAppThemeAndSkin()
        {
            throw new NotSupportedException();
        }

        #region IHostTMAddInDataProvider Members

        /// <summary>
        /// Accepts a single predicate, which is wrapped in a new bucket, or a ready bucket. Any
        /// other value leaves the filter null and fetches without a filter. An empty table name
        /// returns null, and the check runs only after the predicate conversion. The workflow
        /// adapter is used when present, otherwise DataManager.
        /// </summary>
        public object GetFrameworkEntities(string tableName, object predicate, object sorter, int numRows)
        {
            IRelationPredicateBucket predicateBucket = null;

            if (predicate is IPredicate)
            {
                predicateBucket = new RelationPredicateBucket(predicate as IPredicate);
            }
            else if (predicate is IRelationPredicateBucket)
            {
                predicateBucket = (IRelationPredicateBucket)predicate;
            }

            if (string.IsNullOrEmpty(tableName))
            {
                return null; 
            }

            ISortExpression sortExpression = sorter as ISortExpression;

            IEntityCollection2 toReturn = null; 
            // The collection is created for the named table, so the same generic entity type can
            // hold rows of any table.
            EntityCollection<CommonEntityBase> entityCollection = new EntityCollection<CommonEntityBase>(tableName);
            
            //Used by aspect query expression and BPVM;
            if(WorkflowEngineService.Adapter!=null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(entityCollection, predicateBucket,
                numRows, sortExpression);
                toReturn = entityCollection; 
            }
            else
            {
                toReturn = (EntityCollection<CommonEntityBase>)DataManager.Instance.FetchEntityCollection(entityCollection, predicateBucket,
                sortExpression, null, numRows); 
            }
            

            return toReturn; 
        }
        #endregion

        #region IHostTMAddInDataProvider Members
        /// <summary>
        /// Returns true when FieldID is the ID of the field coded SubTotal on the object named
        /// "Transaction". The next two methods repeat this test for Contract and Invoice.
        /// </summary>
        private bool IsCorrectSection(Guid FieldID)
        {
            bool objFound = false;
            IObjectEntity transObject = OrganizationData.FindObjectEntity("Transaction");
            foreach (IFieldEntity field in transObject.MyFields)
            {
                if (field.CodeName == "SubTotal")
                {
                    if (field.ID == FieldID)
                    return true;
                }
            }
            //iterate through fields.  
            return objFound;

        }

        private bool IsCorrectSectionContract(Guid FieldID)
        {
            bool objFound = false;
            IObjectEntity transObject = OrganizationData.FindObjectEntity("Contract");
            foreach (IFieldEntity field in transObject.MyFields)
            {
                if (field.CodeName == "SubTotal")
                {
                    if (field.ID == FieldID)
                        return true;
                }
            }
            //iterate through fields.  
            return objFound;

        }

        private bool IsCorrectSectionInvoice(Guid FieldID)
        {
            bool objFound = false;
            IObjectEntity transObject = OrganizationData.FindObjectEntity("Invoice");
            foreach (IFieldEntity field in transObject.MyFields)
            {
                if (field.CodeName == "SubTotal")
                {
                    if (field.ID == FieldID)
                        return true;
                }
            }
            //iterate through fields.  
            return objFound;

        }
        #endregion

        /// <summary>
        /// Returns the first section of the form that holds any of the billing total fields in
        /// billingTotalFieldIDs. It returns null when none does, and AddCustomField then falls back
        /// to the form's last section.
        /// </summary>
        private SectionEntity FindPricingSection(FormEntity form)
        {
            foreach (SectionEntity sce in form.Section)
            {
                if (sce.SectionField.FindMatches(SectionFieldFields.FieldID == billingTotalFieldIDs).Count > 0)
                {
                    return sce;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks every form, section and section field in order and returns the DisplayOrder of the
        /// first section that holds a SubTotal field of Transaction, Contract or Invoice. It
        /// returns 0 when none is found. Each done flag and break stops the outer loops once a
        /// match is found.
        /// </summary>
        private int GetSectionNumber(EntityCollection<FormEntity> forms)
        {
            int sectionNumber = 0; 
            bool done = false; 
            foreach (FormEntity form in forms)
            {

                foreach (SectionEntity sce in form.Section)
                {
                    foreach (SectionFieldEntity sfe in sce.SectionField)
                    {
                        //Check to see if we are on the SubTotal field 
                        //if so the section we want is the section it is located in
                        if (IsCorrectSection(sfe.FieldID))
                        {
                            sectionNumber = sce.DisplayOrder;
                            done = true; 
                            break; 
                        }
                        //Check if it is a contract 
                        if (IsCorrectSectionContract(sfe.FieldID))
                        {
                            sectionNumber = sce.DisplayOrder;
                            done = true; 
                            break; 
                        }
                        //Check it it is an Invoice
                        if (IsCorrectSectionInvoice(sfe.FieldID))
                        {
                            sectionNumber = sce.DisplayOrder;
                            done = true; 
                            break; 
                        }
                    }
                    if (done)
                        break; 
                }
                if (done)
                    break; 
            }
            return sectionNumber; 
        }
        /// <summary>
        /// Adds the field to the table through DBService. When a section is given, it also places
        /// the field on every form of the field's object and saves those forms. A SubTotal field
        /// then has its column filled from the table's existing total. The return value is only the
        /// result of the first add and ignores the layout and update steps.
        /// </summary>
        public bool AddCustomField(string tableName, object field, int? addToPageLayoutSection, int rowNumber)
        {
            bool retValue = false;
            FieldEntity customField = field as FieldEntity;

            if (customField != null)
            {
                retValue = DBService.CurrentInstance.AddCustomField(tableName, customField); 
                if (addToPageLayoutSection.HasValue)
                {
                    //Get form by objectId
                    RelationPredicateBucket predicateBucket = new RelationPredicateBucket(FormFields.Object_ID == customField.Object_ID);
                    EntityCollection<FormEntity> forms = new EntityCollection<FormEntity>();
                    // The prefetch loads each form's sections in DisplayOrder and each section's
                    // fields in RowNumber. Because of this, "last section" below means the one
                    // with the highest display order.
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FormEntity);
                    SortExpression sorterRows = new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
                    SortExpression sorterSection = new SortExpression(SectionFields.DisplayOrder | SortOperator.Ascending);
                    prefetch.Add(FormEntity.PrefetchPathSection, 0, null, null, sorterSection).SubPath.Add(
                        SectionEntity.PrefetchPathSectionField, 0, null, null, sorterRows);

                    forms = (EntityCollection<FormEntity>)DataManager.Instance.FetchEntityCollection(forms, predicateBucket, null, prefetch);

                    //On the form, if object is Quote, Contract, or Invoice;
                    //Need to add rowNumber->If we do not, the save wontown.FindEntity()  work
                    // and therefore the changes to sections won't save.
                    EntityCollection<SectionFieldEntity> sections = new EntityCollection<SectionFieldEntity>();

                    //For Pricing and Billing Total that are added through the custom tab 
                    //we need to make sure that we add them to the correct section 
                    bool if_header = false;
                    // Single-select fields and SubTotal are placed in the pricing section,
                    // whatever section number the caller passed.
                    if (customField.FieldTypeID == (int)FieldType.SingleSelect || customField.CodeName == "SubTotal")
                    {
                        if_header = true;
                    }

                    foreach (FormEntity form in forms)
                    {
                        SectionEntity section = null;
                        //if_header means the type of field is Single Select, 
                        //or the sub total field is created through the 
                        //custom tab
                        if (if_header)
                        {
                            section = FindPricingSection(form);   
                        }
                        else
                        {
                            //There will never be a case that sectionid is 8 since display order can not be 8->there will be ever 8 sections all in all (form size's).
                            List<int> matchedSections = form.Section.FindMatches(SectionFields.DisplayOrder == addToPageLayoutSection.Value);
                            // A requested section is used only when exactly one section has that
                            // display order. Otherwise the form's last section is used.
                            if (matchedSections.Count == 1)
                            {
                                section = form.Section[matchedSections[0]];
                            }
                        }
                        if (section == null)
                        {
                            section = form.Section[form.Section.Count - 1];
                        }

                        // Grows the section by one row for the field being inserted.
                        section.NumRows = section.NumRows + 1;

                        SectionFieldEntity sectionField = new SectionFieldEntity();
                        sectionField.SectionID = section.ID;
                        sectionField.FieldID = customField.ID;
                        sectionField.RowNumber = rowNumber;
                        sectionField.IsRequired = !customField.IsNullable;
                        sectionField.IsReadOnly = customField.IsReadOnly;        
                        sectionField.ColumnNumber = 0;//0 the single selected fields will be on two columns
                        sectionField.CreatedByUserID = SessionInfo.Current.UserId;
                        sectionField.ModifiedByUserID = sectionField.CreatedByUserID;
                     
                        // Shifts the fields in column 0 at or below the insert row down by one.
                        // For example, inserting at row 2 moves fields on rows 0, 1, 2 and 3 to 0,
                        // 1, 3 and 4. The new field is added after this loop, so it keeps row 2
                        // and is not shifted itself.
                        foreach (SectionFieldEntity dcSectionField in section.SectionField)
                        {
                            if (dcSectionField.RowNumber >= rowNumber && dcSectionField.ColumnNumber == sectionField.ColumnNumber)
                                dcSectionField.RowNumber = dcSectionField.RowNumber + 1;
                            //there is only 1 columns and no addition contorl is needed
                        }
                        section.SectionField.Add(sectionField);

                    }

                    // Saves the forms recursively, so the changed sections, the shifted section
                    // fields and the new section fields are all written in one call.
                    DBService.CurrentInstance.SaveEntityCollectionRecursive(forms);
                }

                // This runs even when no section was given. It fills SubTotal in every row from
                // Amount for the Invoice table, for example "UPDATE Custom.[Invoice] SET SubTotal
                // = [Amount]", and from TotalAmount for any other table.
                if (customField.CodeName == "SubTotal")
                {
                    string subTotalFieldName = "TotalAmount";
                    if (customField.Object.TableName == "Invoice")
                    {
                        subTotalFieldName = "Amount";
                    }
                    DBService.CurrentInstance.ExecuteSQLNonQuery(string.Format("UPDATE Custom.[{0}] SET SubTotal = [{1}]", customField.Object.TableName, subTotalFieldName));
                }

            }
            return retValue; 
        }

        /// <summary>
        /// Works like AddCustomField without the pricing section rule. It uses the requested
        /// section or the last one, can grow the section, and treats int.MaxValue as a request to
        /// place the field on the section's final row.
        /// </summary>
        public bool AddCustomFieldGeneric(string tableName, object field, int? addToPageLayoutSection, int rowNumber)
        {
            bool retValue = false;
            FieldEntity customField = field as FieldEntity;

            if (customField != null)
            {
                retValue = DBService.CurrentInstance.AddCustomField(tableName, customField);
                if (addToPageLayoutSection.HasValue)
                {
                    //Get form by objectId
                    RelationPredicateBucket predicateBucket = new RelationPredicateBucket(FormFields.Object_ID == customField.Object_ID);
                    EntityCollection<FormEntity> forms = new EntityCollection<FormEntity>();
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FormEntity);
                    SortExpression sorterRows = new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
                    SortExpression sorterSection = new SortExpression(SectionFields.DisplayOrder | SortOperator.Ascending);
                    prefetch.Add(FormEntity.PrefetchPathSection, 0, null, null, sorterSection).SubPath.Add(
                        SectionEntity.PrefetchPathSectionField, 0, null, null, sorterRows);

                    forms = (EntityCollection<FormEntity>)DataManager.Instance.FetchEntityCollection(forms, predicateBucket, null, prefetch);

                    //On the form, if object is Quote, Contract, or Invoice;
                    //Need to add rowNumber->If we do not, the save wontown.FindEntity()  work
                    // and therefore the changes to sections won't save.
                    EntityCollection<SectionFieldEntity> sections = new EntityCollection<SectionFieldEntity>();

                    foreach (FormEntity form in forms)
                    {
                        //There will never be a case that sectionid is 8 since display order can not be 8->there will be ever 8 sections all in all (form size's).
                        List<int> matchedSections = form.Section.FindMatches(SectionFields.DisplayOrder == addToPageLayoutSection.Value);
                        SectionEntity section = null;
                        if (matchedSections.Count == 1)
                        {
                            section = form.Section[matchedSections[0]];
                        }
                        else
                        {
                            section = form.Section[form.Section.Count - 1];
                        }

                        // check to see if the insert row is scale text control if so add 1 to row
                        // we can not insert into a scale text control row
                        // we need to insert the add row under the scale label control      
                        List<int> matchedRows = section.SectionField.FindMatches(SectionFieldFields.RowNumber == (section.NumRows.Value - 1));
                        // Grows the section only when a field already occupies its last row. For
                        // example, NumRows 5 with a field on row 4 becomes 6, which leaves row 5
                        // free.
                        if (matchedRows.Count > 0)
                        {
                            section.NumRows = section.NumRows + 1;
                        }                      

                        // int.MaxValue is turned into the last row after any growth. In the
                        // example above that is row 5. Because rowNumber is overwritten, later
                        // forms in the loop get the row computed for the first form.
                        if (rowNumber == int.MaxValue)
                        {
                            rowNumber = section.NumRows.Value - 1;
                        }

                        SectionFieldEntity sectionField = new SectionFieldEntity();
                        sectionField.SectionID = section.ID;
                        sectionField.FieldID = customField.ID;
                        sectionField.RowNumber = rowNumber;
                        sectionField.IsRequired = !customField.IsNullable;
                        sectionField.IsReadOnly = customField.IsReadOnly;
                        sectionField.ColumnNumber = 0;//0 the single selected fields will be on two columns
                        sectionField.CreatedByUserID = SessionInfo.Current.UserId;
                        sectionField.ModifiedByUserID = sectionField.CreatedByUserID;

                        foreach (SectionFieldEntity dcSectionField in section.SectionField)
                        {
                            if (dcSectionField.RowNumber >= rowNumber && dcSectionField.ColumnNumber == sectionField.ColumnNumber)
                                dcSectionField.RowNumber = dcSectionField.RowNumber + 1;
                            //there is only 1 columns and no addition contorl is needed
                        }
                        section.SectionField.Add(sectionField);
                    }

                    DBService.CurrentInstance.SaveEntityCollectionRecursive(forms);
                }

            }
            return retValue;
        }

        /// <summary>
        /// Passes straight through to CustomFieldDBService. It returns that service's result
        /// unchanged.
        /// </summary>
        public bool DeleteField(string tableName, Guid fieldID, Guid objectID)
        {
            return CustomFieldDBService.DeleteCustomField(tableName, fieldID, objectID);
        }

        /// <summary>
        /// Casts the field directly, so a value that is not a FieldEntity throws
        /// InvalidCastException instead of being ignored.
        /// </summary>
        public bool UpdateCustomField(string tableName, string orgColName, object field)
        {
            return CustomFieldDBService.UpdateCustomField(tableName, orgColName, (FieldEntity)field); 
        }


        /// <summary>
        /// View, user and location lookups are not served here and return null for any input.
        /// </summary>
        public object GetObjectViews(Guid objectId)
        {
            return null;
        }

        public object UpdateView(object viewEntity, object viewFieldsToBeDeleted, object viewProfilesToBeDelete, object filterFieldsToBeDelete)
        {
            return null;
        }

        public object GetUserEntity(Guid UserId)
        {
            return null;
        }

        public object GetLocationEntity(Guid locationId)
        {
            return null;
        }

        /// <summary>
        /// Loads the merchant logins through BillingDBService. This provider only passes the call
        /// through.
        /// </summary>
        public object FetchMerchantLogins()
        {
            return BillingDBService.FetchMerchantLogins();
        }

        #region IAddInDataProvider Members


        /// <summary>
        /// Setup saving, field mapping, culture lookup and field-based record lookup are not served
        /// here and throw NotSupportedException.
        /// </summary>
        public bool SaveSetupItem(object setupEntity)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public void GetMappedFields(Guid serviceObjectId, Guid customobjectId, object mappedFields)
        {
            throw new NotSupportedException();
        }

        public bool SaveFieldMapping(object mappedFields, object deletedMappedFields)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public System.Globalization.CultureInfo GetHostMainProgramCulture()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public object GetRecordByField(string tableName, string fieldName, object fieldValue)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looks up the object by table name and returns a converted ObjectEntity, or null when no
        /// object has that name.
        /// </summary>
        public object GetObjectEntity(string tableName)
        {
            IObjectEntity obj = OrganizationData.FindObjectEntity(tableName);
            if (obj != null)
            {
                return LightObject.ConvertToObject(obj);
            }
            else
            {
                return null; 
            }
        }

        /// <summary>
        /// Does the same lookup by object ID instead of table name, with the same null result when
        /// nothing is found.
        /// </summary>
        public object GetObjectEntity(Guid objectId)
        {
            IObjectEntity obj = OrganizationData.FindObjectEntity(objectId);
            if (obj != null)
            {
                return LightObject.ConvertToObject(obj);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Billing, payment and tax-lookup calls are not handled by this provider and throw
        /// NotSupportedException.
        /// </summary>
        public object SaveBillingTransactionData(object data)
        {
            throw new NotSupportedException();
        }

        public object GetBillingTransactionData(Guid transactionId)
        {
            throw new NotSupportedException();
        }

        public object GetBillingTransactionDataByPaymentID(Guid transactionId)
        {
            throw new NotSupportedException();
        }

        public object GetStoreTransactionData(Guid transactionId)
        {
            throw new NotSupportedException();
        }

        public object ProcessCreditCard(object requestData)
        {
            throw new NotSupportedException();
        }

        public object ProcessPayment(Guid paymentId, object action)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the log-on details held in the current session.
        /// </summary>
        public object GetLogOnUserInfo()
        {
            return SessionInfo.Current.LogOnUserInfo; 
        }

        public object UpdateInvoiceForPayment(object invoice, object payment)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the organization ID from the current session, so the result follows whatever
        /// session is active at the call.
        /// </summary>
        public Guid GetOrganizationId()
        {
            return SessionInfo.Current.OrganizationId;
        }

        public object GetAllServiceObjectMappedFields(Guid serviceObjectId, bool ignoreDynamicLookups)
        {
            throw new NotSupportedException();
        }

        public bool CreateMultiLookupField(Guid baseObjectId, Guid lookupObjectId, Guid lookupDisplayFieldId, string serviceCodeName, bool addToPageLayout, int maxSelectedItems, int displayColumns)
        {
            throw new NotSupportedException();
        }

        public bool DeleteMultiLookupField(Guid baseObjectId, Guid lookupObjectId)
        {
            throw new NotSupportedException();
        }

        public object FetchMultiLookupData(Guid baseObjectId, Guid lookupObjectId, Guid baseObjectRecordId)
        {
            throw new NotSupportedException();
        }

        public object[] FindTaxRateByName(string taxRecordName, DateTime effectiveDate)
        {
            throw new NotSupportedException();
        }

        public void RefreshMutliTabs()
        {
            throw new NotSupportedException();
        }

        public string FindTaxCodeNameByName(string taxRecordName, bool tryCacheFirst)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        /// <summary>
        /// Host state queries such as offline mode, the main window and single-location checks
        /// throw NotSupportedException here.
        /// </summary>
        public bool IsOffline()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public object GetMainAppWindow()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public bool VoidPayment(object payment)
        {
            throw new NotSupportedException();
        }

        public bool ReturnPayment(object payment)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public bool IsSingleLocationOrg()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members


        public object GetFieldValueConverter(object field)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members

        public void EnableSetupTab(bool enable)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IAddInDataProvider Members

        /// <summary>
        /// Mail merge tables and named functions are not served here and throw
        /// NotSupportedException.
        /// </summary>
        public DataTable CreateDataTableFromCollectionForMailMerge(string tableName, List<string> listOfMailMergeFields, Collection<object> records)
        {
            throw new NotSupportedException();
        }

        public object RunFunction(string functionName, object selectedRecord)
        {
            throw new NotSupportedException();
        }

        public string InstallPrerequesit(object service)
        {
            // Casts the service directly to ServiceEntity, so any other type throws before
            // AppStoreDBService is called.
            return AppStoreDBService.InstallPrerequesit((ServiceEntity)service); 
        }

        public string InstallService(Guid service)
        {
            return AppStoreDBService.InstallService(service); 
        }

        public void SaveDataToDatabase(object data)
        {
            // Uses as, so a value that is not a Collection of DataToSave reaches
            // SaveDataToDatabase as null.
            DBService.CurrentInstance.SaveDataToDatabase(data as Collection<DataToSave>);
        }

        #endregion
    }
}
