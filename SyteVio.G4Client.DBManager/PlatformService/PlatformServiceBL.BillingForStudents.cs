/*
 * Installs a student-billing setup on the Contract object and provides small lookup helpers for
 * that work. CreateCustomButtonsForContract deletes and recreates two record buttons on Contract,
 * each with one function and its ordered parameter values, and then appends both buttons to every
 * Contract form. CreateTransactionLookupFieldForContract adds a read-only Transaction lookup field
 * to Contract and places it in the first section of each Contract form. CreateRelatedTabsForObject
 * gathers object tabs for an object's forms from pairs of related table and field names. Schema
 * changes run inside MyTransactionScope with one G4DataAdapter, and Complete is called only after
 * every save or add in that scope has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using EntityType = SyteVio.G4Client.DAL.EntityType;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using DeploymentEntity = SyteVio.G4Platform.DAL.EntityClasses.DeploymentEntity;
using DeploymentRequirementEntity = SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
    #region Billing for Students

        /// <summary>
        /// Rebuilds the two Contract buttons in one transaction, then places them on the Contract
        /// forms using a second adapter after the transaction has closed. Because placement is
        /// outside the scope, a failure there leaves the buttons created but not shown on any form.
        /// </summary>
        private static void CreateCustomButtonsForContract()
        {
            // Fixed ids let each run delete the buttons from the previous run and create them
            // again under the same ids, so the buttons are not duplicated.
            Guid step1CustomButtonId = new Guid("FA1807B1-BCB8-43a3-8F7C-C9F82347C501");
            Guid step2CustomButtonId = new Guid("0E839F2E-B51B-484a-8493-EF5223C9D7CF");
            // Stays false if either save fails, so the form placement after the scope is skipped.
            bool result = false;

            // Declared outside the using blocks because its ID is still needed for the form query
            // after the transaction ends.
            IObjectEntity objContract;
            using (var dbTransaction = new MyTransactionScope())
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;

                    // The Contract object must already exist, because its ID is read below without
                    // a check.
                    objContract = adapter.FindObjectByTableName("Contract");

                    //1. Delete custom buttons
                    DeleteCustomButtons(new Guid[] { step1CustomButtonId, step2CustomButtonId }, adapter);

                    //2. Create two custom buttons.
                    //First custom button
                    ButtonEntity step1Button = new ButtonEntity();
                    step1Button.ID = step1CustomButtonId;
                    step1Button.Object_Id = objContract.ID;
                    step1Button.Name = Properties.Resources.ButtonStep1PaymentOptions;

                    step1Button.AllowMultiSelect = false;
                    step1Button.AllowRightClick = false;
                    step1Button.Type = (int)ButtonTypes.Record;
                    step1Button.IsTriggerFunction = false;

                    ButtonFunctionEntity buttonFunction = new ButtonFunctionEntity();
                    buttonFunction.ID = Guid.NewGuid();
                    buttonFunction.CustomButtonId = step1Button.ID;
                    // GetFunctionId returns Guid.Empty when no function has this number, and the
                    // button is still built with that value.
                    buttonFunction.FunctionId = GetFunctionId(6, adapter);//Execute method
                    // This is the button's only function, so it runs first.
                    buttonFunction.RunOrder = 1;

                    // Adding the children to the entity graph lets the single recursive SaveEntity
                    // below write the button, its function and all of its values together.
                    step1Button.ButtonFunction.Add(buttonFunction);

                    ButtonFunctionValueEntity buttonFunctionValue = null;

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    // ValueOrder fixes the position of each parameter, from 1 to 7, for this
                    // function.
                    buttonFunctionValue.ValueOrder = 1;
                    IFieldEntity pmtOptionField = FindFieldByCodeName(objContract, "StartDate");
                    // A field parameter is stored as "objectId|fieldId", which points to a field
                    // of the Contract object.
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: Start Date
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 2;
                    pmtOptionField = FindFieldByCodeName(objContract, "EndDate");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: End Date
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 3;
                    pmtOptionField = FindFieldByCodeName(objContract, "Type");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: Type
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 4;
                    // Positions 4 and 5 hold literal label text from resources, not field
                    // references.
                    buttonFunctionValue.Value = Properties.Resources.LabelFirstPayment;
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 5;
                    buttonFunctionValue.Value = Properties.Resources.LabelLastPayment;
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 6;
                    pmtOptionField = FindFieldByCodeName(objContract, "Recurrence");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: Recurrence 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 7;
                    pmtOptionField = FindFieldByCodeName(objContract, "PaymentOptions");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: PaymentOptions 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    // SaveEntity(entity, refetch: false, recurse: true). On failure the return
                    // leaves the using blocks without Complete, and result stays false.
                    result = adapter.SaveEntity(step1Button, false, true);
                    if (!result) return;

                    //Second custom button
                    ButtonEntity step2Button = new ButtonEntity();
                    step2Button.ID = step2CustomButtonId;
                    step2Button.Object_Id = objContract.ID;
                    step2Button.Name = Properties.Resources.ButtonStep2CreateTransaction;
                   
                    step2Button.AllowMultiSelect = false;
                    step2Button.AllowRightClick = false;
                    step2Button.Type = (int)ButtonTypes.Record;
                    step2Button.IsTriggerFunction = false;

                    buttonFunction = new ButtonFunctionEntity();
                    buttonFunction.ID = Guid.NewGuid();
                    buttonFunction.CustomButtonId = step2Button.ID;
                    // This button runs a different function number from the first one. Its values
                    // follow the same position and format rules.
                    buttonFunction.FunctionId = GetFunctionId(5, adapter);//Execute query
                    buttonFunction.RunOrder = 1;

                    step2Button.ButtonFunction.Add(buttonFunction);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 1;
                    pmtOptionField = FindFieldByCodeName(objContract, "DeferredPayment");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: DeferredPayment 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 2;
                    pmtOptionField = FindFieldByCodeName(objContract, "DownPayment");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: DownPayment 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 3;
                    pmtOptionField = FindFieldByCodeName(objContract, "Student");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: Student 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 4;
                    pmtOptionField = FindFieldByCodeName(objContract, "Recurrence");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: Recurrence 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 5;
                    // Position 5 is kept as its own entry so that the values after it keep
                    // positions 6 and 7.
                    buttonFunctionValue.Value = string.Empty; //Payment Priority
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 6;
                    // The lookup field made by CreateTransactionLookupFieldForContract gets its
                    // code name from the Transaction table name plus "Id", which gives this name
                    // when that table is "Transaction".
                    pmtOptionField = FindFieldByCodeName(objContract, "TransactionId");
                    buttonFunctionValue.Value = string.Format("{0}|{1}", objContract.ID, pmtOptionField.ID); //Contract: TransactionId 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    buttonFunctionValue = new ButtonFunctionValueEntity();
                    buttonFunctionValue.ButtonFunctionId = buttonFunction.ID;
                    buttonFunctionValue.ValueOrder = 7;
                    // A literal string flag, not a field reference.
                    buttonFunctionValue.Value = "True"; //Select Payment Priority 
                    buttonFunction.ButtonFunctionValue.Add(buttonFunctionValue);

                    result = adapter.SaveEntity(step2Button, false, true);
                    if (!result) return;

                    // Reached only when both buttons saved successfully.
                    dbTransaction.Complete();
                }
            }

            //Add custom buttons 
            if (result)
            {
                // A new adapter is used because the transactional one has already been disposed
                // with its scope.
                G4DataAdapter adapter = new G4DataAdapter();
                try
                {
                    adapter.IsForServiceInstallation = true;
                    EntityCollection<FormEntity> formCollection = new EntityCollection<FormEntity>();

                    RelationPredicateBucket bucket = new RelationPredicateBucket();

                    bucket.PredicateExpression.Add(FormFields.Object_ID == objContract.ID);

                    // The existing FormButton rows are prefetched because AddButtonsToForms counts
                    // them to choose column numbers.
                    var prefetchPath = new PrefetchPath2((int)EntityType.FormEntity);
                    prefetchPath.Add(FormEntity.PrefetchPathFormButton);

                    adapter.FetchEntityCollection(formCollection, bucket, prefetchPath);
                    // With no Contract forms, the buttons exist but are not placed anywhere.
                    if (formCollection.Count > 0)
                        AddButtonsToForms(new Guid[] { step1CustomButtonId, step2CustomButtonId }, formCollection, adapter);
                }
                finally
                {
                    if (adapter != null)
                        adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Appends every button id to every form, with column numbers following the form's current
        /// button count. For example, a form with 3 buttons gets the two ids at columns 3 and 4.
        /// All rows are saved in one call through the caller's adapter.
        /// </summary>
        private static void AddButtonsToForms(Guid[] customButtonIds, EntityCollection<FormEntity> forms, G4DataAdapter adapter)
        {
            EntityCollection<FormButtonEntity> formButtonCollection = new EntityCollection<FormButtonEntity>();
            FormButtonEntity formButton;

            foreach (FormEntity form in forms)
            {
                //the new button will always be the last one in the form
                int columnNumber = form.FormButton.Count;
                for (int i = 0; i < customButtonIds.Length; i++)
                {
                    formButton = new FormButtonEntity();
                    formButton.FormId = form.ID;
                    formButton.ButtonId = customButtonIds[i];
                    // The post-increment gives each button on the same form the next column.
                    formButton.ColumnNumber = columnNumber++;
                    formButtonCollection.Add(formButton);
                }
            }
            if (formButtonCollection.Count > 0)
            {
                // Saves the new rows in one batch. Nothing is saved when there are no forms or no
                // ids.
                adapter.SaveEntityCollection(formButtonCollection);
            }
        }

        /// <summary>
        /// Comparing the field with an array builds an IN predicate, so all listed buttons are
        /// removed in one direct delete statement without being fetched. Ids that do not exist
        /// simply match nothing.
        /// </summary>
        private static void DeleteCustomButtons(Guid[] customButtonIds, G4DataAdapter adapter)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket(ButtonFields.ID == customButtonIds);
            adapter.DeleteEntitiesDirectly(typeof(ButtonEntity).Name, bucket);
        }

        /// <summary>
        /// Looks up a function by its Number and returns the ID of the first row fetched. No sort
        /// order is set, so the choice among duplicate numbers is not fixed. Returns Guid.Empty
        /// when nothing matches.
        /// </summary>
        private static Guid GetFunctionId(int functionNumber, G4DataAdapter adapter)
        {
            EntityCollection<FunctionEntity> functionCol = new EntityCollection<FunctionEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(FunctionFields.Number == functionNumber);

            adapter.FetchEntityCollection(functionCol, bucket);
            if (functionCol.Count > 0)
            {
                return functionCol[0].ID;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Filters the deployment's already loaded DeploymentRequirement collection in memory, with
        /// no database call. It returns the requirements whose EntityId equals entityType, or an
        /// empty list when none match.
        /// </summary>
        private static List<DeploymentRequirementEntity> GetDeploymentRequirements(DeploymentEntity deployment, int entityType)
        {
            List<DeploymentRequirementEntity> deploymentRequirements = new List<DeploymentRequirementEntity>();

            foreach (DeploymentRequirementEntity deploymentRequirement in deployment.DeploymentRequirement)
            {
                if (deploymentRequirement.EntityId == entityType)
                {
                    deploymentRequirements.Add(deploymentRequirement);
                }
            }

            return deploymentRequirements;
        }

        /// <summary>
        /// Fetches every service row (null filter) and matches CodeName in memory with FindMatches.
        /// It is true when at least one row has the given code name. This adapter does not set
        /// IsForServiceInstallation.
        /// </summary>
        private static bool IsServiceInstalled(string serviceCodeName)
        {
            EntityCollection<ServiceEntity> serviceCol = new EntityCollection<ServiceEntity>();
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The adapter is disposed right after the fetch, because the match below works
                // only on the fetched collection.
                adapter.FetchEntityCollection(serviceCol, null);
            }

            List<int> matchIndex = serviceCol.FindMatches(ServiceFields.CodeName == serviceCodeName);
            return matchIndex.Count > 0;
        }

        #region 1.4 Upgrade to Release 4.0  - Create object relationship
        /// <summary>
        /// Adds a record lookup from Contract to Transaction and puts it on the Contract forms. If
        /// either object is missing, it returns before anything is changed and the scope is left
        /// without Complete.
        /// </summary>
        private static void CreateTransactionLookupFieldForContract()
        {
            using (var dbTransaction = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;

                    IObjectEntity contractObject = adapter.FindObjectByTableName("Contract");
                    if (contractObject == null)
                        return;

                    IObjectEntity transactionObject = adapter.FindObjectByTableName("Transaction");
                    if (transactionObject == null)
                        return;

                    // The Transaction RecordName field becomes the lookup's display field, through
                    // LookupDisplayId below.
                    IFieldEntity transRecordName = FindFieldByCodeName(transactionObject, "RecordName");

                    //create a new relationship with Transaction object
                    FieldEntity transLookup = new FieldEntity();
                    transLookup.FieldTypeID = (int)FieldTypes.RecordLookUp;
                    transLookup.Object_ID = contractObject.ID;
                    transLookup.Object = LightObject.ConvertToObject(contractObject);
                    transLookup.RelationObjectID = transactionObject.ID;
                    transLookup.RelationName = "Transaction";
                    transLookup.DisplayName = transactionObject.Name;
                    // For example, a Transaction table named "Transaction" gives the code name
                    // "TransactionId".
                    transLookup.CodeName = transactionObject.TableName + "Id";
                    transLookup.IsSystemField = true;
                    transLookup.IsReadOnly = true;
                    transLookup.IsActive = true;
                    transLookup.LookupDisplayId = transRecordName.ID;
                    // Nullable makes AddFieldToForms place the field as not required, because
                    // IsRequired is the inverse of IsNullable.
                    transLookup.IsNullable = true;

                    bool result = false;
                    // AddCustomField receives the Contract table name together with the field.
                    // Only a true result leads on to form placement and Complete.
                    result = CustomFieldDBService.AddCustomField(contractObject.TableName, transLookup);
                    if (result)
                    {
                        //Add Transaction fields to all forms
                        EntityCollection<FormEntity> formCollection = new EntityCollection<FormEntity>();

                        RelationPredicateBucket bucket = new RelationPredicateBucket();

                        bucket.PredicateExpression.Add(FormFields.Object_ID == contractObject.ID);

                        var prefetchPath = new PrefetchPath2((int)EntityType.FormEntity);
                        // Sections and their SectionField rows are prefetched because
                        // AddFieldToForms reads both to decide where the field goes.
                        prefetchPath.Add(FormEntity.PrefetchPathSection).SubPath.Add(SectionEntity.PrefetchPathSectionField);

                        adapter.FetchEntityCollection(formCollection, bucket, prefetchPath);

                        if (formCollection.Count > 0)
                            AddFieldToForms(transLookup, formCollection, adapter);

                        // Complete is called whether or not any forms were found, as long as the
                        // field was added.
                        dbTransaction.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Places the field only in the first section of each form, and only if that section
        /// already has fields. The field goes at row NumRows, column 0, which puts it below the
        /// existing rows. For example, NumRows 5 places it at row 5 and raises NumRows to 6.
        /// Sections are saved before the new SectionField rows.
        /// </summary>
        private static void AddFieldToForms(FieldEntity field, EntityCollection<FormEntity> forms, G4DataAdapter adapter)
        {
            EntityCollection<SectionFieldEntity> formFieldCollection = new EntityCollection<SectionFieldEntity>();
            EntityCollection<SectionEntity> sectionCollection = new EntityCollection<SectionEntity>();

            foreach (FormEntity form in forms)
            {
                // Forms without sections are skipped, so Section[0] below always exists.
                if (form.Section.Count == 0)
                    continue;

                // Which section comes first depends on the order of the prefetched collection.
                SectionEntity section = form.Section[0]; //0: first section only

                // Sections that have no fields are left unchanged.
                if (section.SectionField.Count > 0)
                {
                    SectionFieldEntity formField = new SectionFieldEntity();
                    formField.SectionID = section.ID;
                    formField.FieldID = field.ID;
                    // When NumRows is null the field goes to row 0, and the line below leaves
                    // NumRows null.
                    formField.RowNumber = section.NumRows ?? 0;
                    formField.IsRequired = !field.IsNullable;
                    formField.IsReadOnly = field.IsReadOnly;
                    formField.ColumnNumber = 0;
                    formFieldCollection.Add(formField);

                    //Update Section
                    section.NumRows = section.NumRows == null ? null : (int?)(section.NumRows + 1);
                    // Only sections that received a field are collected, so unchanged sections are
                    // not saved.
                    sectionCollection.Add(section);
                }
            }

            if (sectionCollection.Count > 0)
            {
                adapter.SaveEntityCollection(sectionCollection);
            }

            if (formFieldCollection.Count > 0)
            {
                adapter.SaveEntityCollection(formFieldCollection);
            }
        }
        #endregion create object relationship

        /// <summary>
        /// Builds the entity from its primary key and fills it from the database. The bool result
        /// of FetchEntity is not checked, so the entity is returned whatever the fetch found.
        /// </summary>
        private static FieldTypeEntity GetFieldTypeEntity(int fieldTypeId, G4DataAdapter adapter)
        {
            FieldTypeEntity fieldType = new FieldTypeEntity(fieldTypeId);
            adapter.FetchEntity(fieldType);

            return fieldType;
        }

        /// <summary>
        /// Each dictionary entry pairs a related object's table name (key) with the code name of
        /// one of its fields (value). The method collects the tabs that AddRelatedTabs adds to
        /// formObjectTabCollection for all pairs and saves them in one call. It runs without a
        /// transaction scope.
        /// </summary>
        private static void CreateRelatedTabsForObject(string objectTableName, Dictionary<string, string> relatedFieldNames)
        {
            EntityCollection<FormEntity> formCollection = new EntityCollection<FormEntity>();
            EntityCollection<FormObjectTabEntity> formObjectTabCollection = new EntityCollection<FormObjectTabEntity>();

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;

                // The object must exist, because its ID is used below without a check.
                IObjectEntity objectEntity = adapter.FindObjectByTableName(objectTableName);

                RelationPredicateBucket bucket = new RelationPredicateBucket();

                bucket.PredicateExpression.Add(FormFields.Object_ID == objectEntity.ID);

                var prefetchPath = new PrefetchPath2((int)EntityType.FormEntity);
                // Existing FormObjectTab rows are prefetched so that the loaded forms carry their
                // current tabs when passed to AddRelatedTabs.
                prefetchPath.Add(FormEntity.PrefetchPathFormObjectTab);

                adapter.FetchEntityCollection(formCollection, bucket, prefetchPath);

                // Nothing is saved when the object has no forms, even if pairs were given.
                if (formCollection.Count == 0)
                    return;

                IObjectEntity relatedObject;
                IFieldEntity relatedField;
                foreach (KeyValuePair<string, string> lookupFieldName in relatedFieldNames)
                {
                    // Each key is resolved as a table name with the same adapter, and its value is
                    // resolved as a field code name on that object.
                    relatedObject = adapter.FindObjectByTableName(lookupFieldName.Key);
                    relatedField = FindFieldByCodeName(relatedObject, lookupFieldName.Value);

                    AddRelatedTabs(formCollection, objectEntity, relatedObject, relatedField, formObjectTabCollection);
                }

                // A single batch save covers the tabs collected for every pair.
                if (formObjectTabCollection.Count > 0)
                {
                    adapter.SaveEntityCollection(formObjectTabCollection);
                }

            }
        }
        #endregion
    }
}
