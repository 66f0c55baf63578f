/*
 * Builds a new custom-object record from a stored template: the constructor loads the template
 * with its values, tags and tag parameters, resolves the target table and field definitions, and
 * fills a fresh entity in two passes. Lookup and master-detail fields are resolved first, and the
 * map of relation ids to record ids they produce is handed to the pass over the remaining fields,
 * where merge tags can read it. Values come from deserialized template bytes, from merge tags
 * evaluated against the optional trigger record, or from tag functions; fields the template leaves
 * unset take the value of the optional current record. Related parent records and new addresses
 * are gathered into dictionaries, and exceptions are caught into ErrorMessages rather than thrown,
 * so callers read TemplatedRecord, ParentRecords, Addresses and ErrorMessages after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.Workflow;
using System.IO;
namespace SyteVio.G4Client.DBManager {
    /// <summary>
    /// All work happens in the constructor; an instance is single-use, and its result properties
    /// are not recalculated afterwards.
    /// </summary>
    public class TemplateServiceHelper {

        /// <summary>
        /// Record that supplies fallback values for fields with no template value, or whose string
        /// value resolves to null. Null means there is no fallback. It is read only through
        /// GetCurrentValue.
        /// </summary>
        private CommonEntityBase _currentReocrd = null;

        private Guid TemplateId { get; set; }
        /// <summary>
        /// Object definition id taken from the template; stays Guid.Empty when the template is not
        /// found.
        /// </summary>
        public Guid ObjectId { get; private set; }
        /// <summary>
        /// Object definition id of TriggerRecord, or Guid.Empty when there is no trigger record;
        /// passed to every merge-field parse.
        /// </summary>
        private Guid TriggerObjectId { get; set; }
        /// <summary>
        /// Record that merge fields are evaluated against; may be null. TryAddParentRecord compares
        /// its first field with parent record ids so it can reuse it instead of fetching.
        /// </summary>
        private CommonEntityBase TriggerRecord { get; set; }
        private TemplateEntity Template { get; set; }
        private string TableName { get; set; }
        /// <summary>
        /// Field definitions of the templated object. Both passes iterate them, and companion
        /// fields such as CodeName + "_ObjectID" are found in them by code name.
        /// </summary>
        private IEnumerable<IFieldEntity> ObjectFields { get; set; }

        //result
        public CommonEntityBase TemplatedRecord { get; private set; }
        /// <summary>
        /// Parent records keyed by relation field id. The first record stored for a key wins; later
        /// attempts with the same key return true without any fetch.
        /// </summary>
        public Dictionary<Guid, CommonEntityBase> ParentRecords { get; private set; }
        /// <summary>
        /// Messages from caught exceptions. A non-empty collection means the templated record may
        /// be only partly filled.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> ErrorMessages { get; private set; }
        /// <summary>
        /// Address entities keyed by the address field id; the templated record itself holds only
        /// each address's ID.
        /// </summary>
        public Dictionary<Guid, AddressEntity> Addresses { get; private set; }

        /// <summary>
        /// Order matters: the trigger object id must exist before any merge parsing, the template
        /// must load before its ObjectId selects the table and fields, and the result dictionaries
        /// must exist before GetNewTemplatedRecord fills them.
        /// </summary>
        public TemplateServiceHelper(Guid templateId, CommonEntityBase triggerRecord,CommonEntityBase currentRecord) {
            _currentReocrd = currentRecord;
            TemplateId = templateId;
            TriggerRecord = triggerRecord;
            TriggerObjectId = GetTriggerObjectId();
            ErrorMessages = new System.Collections.ObjectModel.Collection<string>();
            // When the template cannot be fetched, ObjectId stays Guid.Empty and TemplatedRecord
            // stays null. Only the error message and the empty dictionaries are available to the
            // caller.
            if (GetTemplate(TemplateId)) {
                ObjectId = Template.ObjectId;
            }
            else {
                ErrorMessages.Add("Can not find the template.");
                //Initialize the result
                InitializeResult();
                return;
            }
            GetTableNameAndFields(ObjectId);

            InitializeResult();

            GetNewTemplatedRecord();
        }
        /// <summary>
        /// Both constructor paths call this, so callers get empty dictionaries rather than null
        /// ones, even when the template is missing.
        /// </summary>
        private void InitializeResult() {
            Addresses = new Dictionary<Guid, AddressEntity>();
            ParentRecords = new Dictionary<Guid, CommonEntityBase>();
        }
        /// <summary>
        /// Maps the trigger entity's class name to an object definition by dropping a trailing
        /// "Entity" (six characters) before the lookup by name. For example, "InvoiceEntity"
        /// becomes "Invoice". Returns Guid.Empty when there is no trigger record.
        /// </summary>
        private Guid GetTriggerObjectId() {
            if (TriggerRecord == null) {
                return Guid.Empty;
            }
            string objectName = TriggerRecord.LLBLGenProEntityName;
            if (objectName.EndsWith("Entity")) {
                objectName = objectName.Substring(0, objectName.Length - 6);
            }
            IObjectEntity objectEntity = OrganizationData.FindObjectEntity(objectName);
            return objectEntity.ID;
        }
        /// <summary>
        /// Reads the table name used to create the new entity, and the field definitions that both
        /// passes iterate.
        /// </summary>
        private void GetTableNameAndFields(Guid objectId) {
            IObjectEntity objectEntity = OrganizationData.FindObjectEntity(objectId);
            TableName = objectEntity.TableName;
            ObjectFields = objectEntity.MyFields;
        }
        /// <summary>
        /// Fetches the template in one round trip, together with its values, each value's tags and
        /// each tag's parameters. The DateTime branch later reads TemplateValueTag and
        /// TemplateValueTagParameter from this prefetch. Returns the adapter's found/not-found
        /// result.
        /// </summary>
        private bool GetTemplate(Guid templateID) {
            Template = new TemplateEntity(templateID);
            IPrefetchPath2 path = new PrefetchPath2((int)EntityType.TemplateEntity);
            path.Add(TemplateEntity.PrefetchPathTemplateValue)
               .SubPath.Add(TemplateValueEntity.PrefetchPathTemplateValueTag)
               .SubPath.Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);
            using (var adapter = new DAL.DatabaseSpecific.G4DataAdapter()) {
                return adapter.FetchEntity(Template, path);
            }

        }
        /// <summary>
        /// Lookups must run first because their resolved ids become the mergeValues that
        /// GetFieldValue passes to merge-field parsing in the second pass.
        /// </summary>
        private void GetNewTemplatedRecord() {
            // The factory creates an empty entity for the object's table. Any field that neither
            // pass writes keeps the entity's default value.
            CustomObjectEntityFactory factory = new CustomObjectEntityFactory(TableName);
            //create the new record
            TemplatedRecord = (CommonEntityBase)factory.Create();
            //Process lookups
            Dictionary<Guid, Guid> mergeValues = ProcessLookupFields();
            //process other fields
            ProcessNonLookupFields(mergeValues);
        }
        /// <summary>
        /// Resolves every LookUp, MasterDetail, OtherLookUp and OtherMasterDetail field and returns
        /// a map to the chosen record id. The key is the relation object id, or the field id when
        /// the field has no relation object. Any exception stops the whole pass; it is recorded,
        /// and whatever was gathered so far is returned.
        /// </summary>
        private Dictionary<Guid, Guid> ProcessLookupFields() {
            Dictionary<Guid, Guid> result = new Dictionary<Guid, Guid>(); ;// return relationFieldID, recordID
            try {
                //find out lookup and master-detail fields
                var lookupFields = ObjectFields.Where(f => f.FieldTypeID == (int)CustFieldType.LookUp ||
                    f.FieldTypeID == (int)CustFieldType.MasterDetail ||
                    f.FieldTypeID == (int)CustFieldType.OtherLookUp ||
                    f.FieldTypeID == (int)CustFieldType.OtherMasterDetail);
                foreach (var field in lookupFields) {
                    // FindMatches yields indexes into Template.TemplateValue, not entities, which
                    // is why the loop below indexes the collection.
                    var templateValues = Template.TemplateValue.FindMatches(TemplateValueFields.FieldId == field.ID);
                    // With no template value, the field takes the current record's value. A null
                    // value skips the field entirely and leaves the new entity's default.
                    if (templateValues.Count == 0) {//there are no template values for this field
                        //use original record value
                        Guid? id = null;
                        object val = null;
                        switch (field.FieldTypeID) {
                            case (int)CustFieldType.LookUp:
                                val = GetCurrentValue(field, val);
                                if (val == null) {
                                    continue;
                                }
                                // id is null at this point. The callee derives the id from val,
                                // and because Guid? is passed by value, nothing flows back here.
                                SetLookTemplateValue(field, result, val, id);
                                break;
                            case (int)CustFieldType.MasterDetail:
                            case (int)CustFieldType.OtherLookUp:
                            case (int)CustFieldType.OtherMasterDetail:
                                val = GetCurrentValue(field, val);
                                if (val == null) {
                                    continue;
                                }
                                SetupMasterDetailOtherLookupTemplate(field, result, val, id);
                                break;
                            default:
                                continue;
                        }
                        continue;
                    }
                    // Matching values are applied in collection order. Each later value overwrites
                    // what an earlier one wrote for the same field.
                    foreach (int i in templateValues) {
                        TemplateValueEntity templateValue = Template.TemplateValue[i];
                        Guid? id = null;
                        //deserialize the template value
                        switch (field.FieldTypeID) {
                            case (int)CustFieldType.LookUp:
                                // A LookUp value that deserializes to null falls back to the
                                // current record's value. For the master-detail types below, a
                                // null value is simply skipped.
                                object val = BinarySerializer.Deserialize(templateValue.Value);
                                if (val == null) {
                                    object val2 = null; ;
                                    val2 = GetCurrentValue(field, val2);
                                    if (val2 != null) {
                                        SetLookTemplateValue(field, result, val2, id);
                                    }
                                }
                                else {
                                    SetLookTemplateValue(field, result, val, id);
                                }
                                break;
                            case (int)CustFieldType.MasterDetail:
                            case (int)CustFieldType.OtherLookUp:
                            case (int)CustFieldType.OtherMasterDetail:
                                val = BinarySerializer.Deserialize(templateValue.Value);
                                if (val != null) {
                                    SetupMasterDetailOtherLookupTemplate(field, result, val, id);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) {
                ErrorMessages.Add("An error happened while processing lookup fields." + ex.Message);

            }
            return result;
        }
        /// <summary>
        /// Resolves a master-detail or other-lookup value to a record id and writes it. A Guid is
        /// used as is; a string containing braces is parsed as a merge field; any other string or
        /// type leaves id null, and the record is not touched. Entries already in result are kept
        /// rather than overwritten, and a parent record that fails to load does not undo the write.
        /// </summary>
        private void SetupMasterDetailOtherLookupTemplate(SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field, Dictionary<Guid, Guid> result, object val, Guid? id) {
            Guid masterObjectId = Guid.Empty;
            if (val is Guid) {
                id = (Guid)val;
            }
            else if (val is string) {
                string str = val.ToString();
                // A '{' and a '}' anywhere in the string mark it as a merge field, for example one
                // beginning "{Trigger.". Plain text is not parsed.
                if (str.IndexOf('{') >= 0 && str.IndexOf('}') >= 0) {
                    //means it is a merge
                    if (field.FieldTypeID == (int)CustFieldType.OtherLookUp) {
                        // For OtherLookUp, the parse also reports the object the resolved record
                        // belongs to through masterObjectId. That id is stored in the companion
                        // field CodeName + "_ObjectID" and used below as the parent object id.
                        id = (Guid?)TemplateValueProcess.ParseMergeField(str, TriggerObjectId, TriggerRecord, null, true, out masterObjectId);
                        if (masterObjectId != Guid.Empty) {
                            TemplatedRecord.SetNewFieldValue(
                                field.CodeName + "_ObjectID",
                                masterObjectId);
                            var objectIDField =
                                ObjectFields.FirstOrDefault(
                                    f =>
                                    f.CodeName == field.CodeName + "_ObjectID");
                            if (objectIDField != null) {
                                // The companion's result key follows the same rule as other
                                // fields: its RelationObjectID when set, otherwise its own field
                                // id, and only when the key is not present yet.
                                if (objectIDField.RelationObjectID == null && !result.ContainsKey(objectIDField.ID)) {
                                    result.Add(objectIDField.ID, masterObjectId);
                                } else if (objectIDField.RelationObjectID != null) {
                                    if (!result.ContainsKey(objectIDField.RelationObjectID.Value)) {
                                        result.Add(objectIDField.RelationObjectID.Value, masterObjectId);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        id = (Guid?)TemplateValueProcess.ParseMergeField(str, TriggerObjectId, TriggerRecord, null, true);
                    }
                }
            }
            if (id != null && id.HasValue) {
                TemplatedRecord.SetNewFieldValue(
                    field.CodeName,
                    id.Value);
                // For OtherMasterDetail, the code name is expected to end in "_ObjectID", and the
                // field without that suffix must exist in ObjectFields; otherwise First throws and
                // the caller's catch records it. That field's value on the new record, read as a
                // Guid, is passed as the parent record id, and the id just written is passed as
                // the parent object id.
                if (field.FieldTypeID == (int)CustFieldType.OtherMasterDetail) {
                    var otherMasterDetailTypeName = ObjectFields.First(f => f.CodeName == field.CodeName.Replace("_ObjectID", ""));
                    SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 otherMasterDetailObjectIDField
                        = TemplatedRecord.Fields[field.CodeName.Replace("_ObjectID", "")];//ex. Address if the field name is Address_ObjectID
                    if (otherMasterDetailObjectIDField.CurrentValue != null) {
                        Guid otherMasterDetailObjectId = new Guid(otherMasterDetailObjectIDField.CurrentValue.ToString());
                        TryAddParentRecord(otherMasterDetailTypeName.ID, id.Value, otherMasterDetailObjectId);
                    }
                }
                // The parent object comes from the merge result for OtherLookUp, and otherwise
                // from the field's RelationObjectID. A field with neither adds no parent record.
                if (masterObjectId == Guid.Empty) {
                    if (field.RelationObjectID != null) {
                        TryAddParentRecord(field.ID, field.RelationObjectID.Value, id.Value);
                    }
                }
                else {// if not empty means we need to set the object ID as well, so add the object id to parent record
                    TryAddParentRecord(field.ID, masterObjectId, id.Value);
                }
                //add to the return result
                if (field.RelationObjectID == null && !result.ContainsKey(field.ID)) {
                    result.Add(field.ID, id.Value);
                } else if (field.RelationObjectID != null) {
                    if (!result.ContainsKey(field.RelationObjectID.Value)) {
                        result.Add(field.RelationObjectID.Value, id.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a LookUp value to a record id. A Guid is used directly, and a string containing
        /// braces is parsed as a merge field. If nothing resolves, including a plain string without
        /// braces, the field is set to null. With a relation object, the parent record must load:
        /// success overwrites result for that relation, while an out-of-sync parent restores the
        /// previous value. Fields without a relation object are written but not added to result.
        /// </summary>
        private void SetLookTemplateValue(SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field, Dictionary<Guid, Guid> result, object val, Guid? id) {
            if (val is Guid) {
                id = (Guid)val;
            }
            else if (val is string) {
                string str = val.ToString();
                if (str.IndexOf('{') >= 0 && str.IndexOf('}') >= 0) {
                    id = (Guid?)TemplateValueProcess.ParseMergeField(str, TriggerObjectId, TriggerRecord, null, true);
                }
            }
            if (id != null && id.HasValue) {
                // Kept so the write can be undone if the parent record turns out to be out of
                // sync.
                var oldValue = TemplatedRecord.Fields[field.CodeName].CurrentValue;
                TemplatedRecord.SetNewFieldValue(
                    field.CodeName,
                    id.Value);
                //update parent record
                if (field.RelationObjectID != null) {
                    if (TryAddParentRecord(field.ID, field.RelationObjectID.Value, id.Value)) {
                        result[field.RelationObjectID.Value] = id.Value;
                    }
                    else {
                        TemplatedRecord.SetNewFieldValue(
                         field.CodeName,
                        oldValue);
                    }
                }
            }
            else {
                TemplatedRecord.SetNewFieldValue(
                   field.CodeName,
                   null);
            }
        }

        /// <summary>
        /// Add the parent record for the relation field
        /// if the parent record is out of sync, return false;
        /// </summary>
        private bool TryAddParentRecord(Guid relationFieldId, Guid parentObjectId, Guid parentRecordId) {
            if (ParentRecords.ContainsKey(relationFieldId)) {
                return true;
            }
            CommonEntityBase record;
            if (TriggerRecord == null) {
                record = GetRecord(parentObjectId, parentRecordId);
                if (record.Fields.State ==
                    SD.LLBLGen.Pro.ORMSupportClasses.EntityState.OutOfSync) {
                    return false;
                }
                ParentRecords.Add(relationFieldId, record);
                return true;
            }
            // The cast requires the trigger entity's first field to hold a Guid.
            record = parentRecordId == (Guid)(TriggerRecord[0]) ?
               TriggerRecord :
                GetRecord(parentObjectId, parentRecordId);

            if (record.Fields.State ==
                SD.LLBLGen.Pro.ORMSupportClasses.EntityState.OutOfSync) {
                return false;
            }
            ParentRecords.Add(relationFieldId, record);
            return true;
        }
        /// <summary>
        /// Loads one record of any custom object. The object definition gives the table, the
        /// factory creates an empty entity, and recordId is written into its first field, which the
        /// fetch uses as the key. The fetch result is discarded, so callers judge success from the
        /// returned entity's Fields.State.
        /// </summary>
        private static CommonEntityBase GetRecord(Guid objectId, Guid recordId) {
            IObjectEntity objectEntity = OrganizationData.FindObjectEntity(objectId);
            IEntity2 entity = CustomObjectEntityFactory.Create(objectEntity.TableName);
            ((IEntityFieldCore)entity.Fields[0]).CurrentValue = recordId;
            using (var adapter = new DAL.DatabaseSpecific.G4DataAdapter()) {
                adapter.FetchEntity(entity);
            }
            return (CommonEntityBase)entity;

        }

        /// <summary>
        /// Process fields that is not lookup , master-detail
        /// </summary>
        private void ProcessNonLookupFields(Dictionary<Guid, Guid> mergeValues) {
            try {
                EntityCollection<FieldTypeEntity> fieldTypes = CustomObjectDBService.fieldTypes;
                foreach (var field in ObjectFields) {
                    if (field.FieldTypeID != (int)CustFieldType.PrimaryKey) {
                        //find out the templatevalue
                        EntityCollection<TemplateTagEntity> templateTagEntityCollection =
                            TemplateValueProcess.FetchTemplateTagCollection(field.FieldTypeID);
                        // templated stays true once a template value matches, so the
                        // current-record fallback after the loop does not overwrite it. Branches
                        // that reset it to false hand the field back to that fallback.
                        bool templated = false;
                        // Every template value is scanned, not only the first match, so several
                        // values for one field are applied in turn.
                        foreach (var templateValue in Template.TemplateValue) {
                            if (field.ID == templateValue.FieldId) {
                                templated = true;
                                try {
                                    // These values were already applied in ProcessLookupFields.
                                    // Matching them here only marks the field as templated, so the
                                    // fallback leaves it alone.
                                    if (string.Compare(field.FieldType.ActualType, typeof(Guid).FullName, true) == 0 &&
                                        string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.LookUp.ToString(), true) == 0) {
                                        //skip lookup 
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Guid).FullName, true) == 0 &&
                                             string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.MasterDetail.ToString(), true) == 0) {
                                        //skip master-detail, already processed in ProcessLookupFields
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(string).FullName, true) == 0) {
                                        // String-typed image fields get a reference to the
                                        // template value instead of content: "TemplateImage:"
                                        // followed by the value's id. The continue moves to the
                                        // next template value with templated still true.
                                        if (field.FieldTypeID == (int)CustFieldType.Image)
                                        {//Special processing for image
                                            TemplatedRecord.SetNewFieldValue(field.CodeName, "TemplateImage:" + templateValue.ID.ToString());
                                            continue;
                                        }
                                        // GetFieldValue returns null only when the stored bytes
                                        // deserialize to null. In that case the field is cleared
                                        // and then refilled from the current record when that
                                        // record has a non-null value.
                                        object val = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);
                                        if (val != null) {
                                            TemplatedRecord.SetNewFieldValue(
                                                   field.CodeName,
                                                   (val).ToString());
                                        }
                                        else {
                                            templated = false;
                                            TemplatedRecord.SetNewFieldValue(
                                                   field.CodeName,
                                                   null);
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(DateTime).FullName, true) == 0) {
                                        // A null stored date clears the field and keeps templated
                                        // true, so the current record's date is not copied over
                                        // it.
                                        if (templateValue.Value == null) {
                                            TemplatedRecord.SetNewFieldValue(field.CodeName, null);
                                            continue;
                                        }
                                        // The lines below read TemplateValueProcess.Tag and
                                        // ParamValue, which are static members, right after
                                        // validating this value. Keep this call first.
                                        TemplateValueProcess.ValidateTag(BinarySerializer.Deserialize(templateValue.Value).ToString(), templateTagEntityCollection);
                                        int lastParameter = 0;
                                        if (templateValue.TemplateValueTag.Count > 0) {
                                            int.TryParse((templateValue.TemplateValueTag[0].TemplateValueTagParameter[0]).Value, out lastParameter);
                                        }
                                        // Dates coming from the trigger are treated as the user's
                                        // local time and converted to UTC with the session time
                                        // zone; other dates are stored exactly as parsed.
                                        bool isTrigger = TemplateValueProcess.Tag.StartsWith("{Trigger.");
                                        string val = null;
                                        val = TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, templateTagEntityCollection, (CustFieldType)field.FieldType.ID);
                                        // A brace-wrapped result from tag parsing is still an
                                        // unresolved merge field, so the whole stored value is
                                        // evaluated again through GetFieldValue.
                                        if (val.Length > 0 && val.Substring(0, 1) == "{" && val.Substring(val.Length - 1, 1) == "}") {
                                            // merge field
                                            var val2 = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);
                                            val = (string)val2;
                                        }
                                        // An empty result clears a nullable field and leaves a
                                        // non-nullable one at the new entity's default.
                                        if (!string.IsNullOrEmpty(val)) {
                                            if (isTrigger) {
                                                TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               DateTimeHelper.ConvertToUTC(Convert.ToDateTime(val), SessionInfo.Current.UserTimeZone));
                                            }
                                            else {
                                                TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               Convert.ToDateTime(val));
                                            }
                                        }
                                        else if (field.IsNullable) {
                                            TemplatedRecord.SetNewFieldValue(
                                           field.CodeName,
                                           null);
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(bool).FullName, true) == 0) {
                                        // A stored value always yields a bool: null, or text that
                                        // bool.TryParse rejects such as "yes", becomes false. A
                                        // missing value also writes false.
                                        if (templateValue.Value != null) {
                                            var val = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);

                                            bool result = false;
                                            if (val != null) {
                                                bool.TryParse(val.ToString(), out result);

                                            }
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               result);
                                        }
                                        else {
                                            TemplatedRecord.SetNewFieldValue(
                                           field.CodeName,
                                           false);
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(decimal).FullName, true) == 0) {
                                        if (templateValue.Value != null) {
                                            var val = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);
                                            // Percent and dollar signs are removed before parsing,
                                            // so "$12.50" becomes 12.50 and "15%" becomes 15. A
                                            // null value, or text that still fails to parse,
                                            // stores 0.
                                            if(val != null && val.ToString().Contains("%")) {
                                                val = val.ToString().Replace("%", "");
                                            }
                                            if (val != null && val.ToString().Contains("$")) {
                                                val = val.ToString().Replace("$", "");
                                            }
                                            decimal result = 0;
                                            decimal.TryParse((string)val, out result);
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               result);
                                        }
                                        else if (field.IsNullable)
                                        {
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               null);
                                        }
                                        else
                                        {
                                            // A missing value on a non-nullable field takes the
                                            // field's DefaultValue, or 0 when that does not parse.
                                            decimal defResult = 0;
                                            decimal.TryParse(field.DefaultValue, out defResult);
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               defResult);
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Guid).FullName, true) == 0 &&
                                             string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.GUID.ToString(), true) == 0) {
                                        //proeprty or Org type field
                                        if (BinarySerializer.Deserialize(templateValue.Value) is Guid) {
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               (Guid)BinarySerializer.Deserialize(templateValue.Value));
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Guid).FullName, true) == 0 &&
                                             string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Location.ToString(), true) == 0) {
                                        // The triggered-location Guid is replaced in GetFieldValue
                                        // by G4Constants.TriggeredLocationIdStr and processed as
                                        // text. The result must parse as a Guid, or the per-value
                                        // catch records a FormatException.
                                        var val = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);
                                        if (val != null) {
                                            Guid location = new Guid(val.ToString());
                                            TemplatedRecord.SetNewFieldValue(
                                               field.CodeName,
                                               location);
                                        }
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Guid).FullName, true) == 0 &&
                                              string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Address.ToString(), true) == 0) {
                                        if (templateValue.Value != null) {
                                            AddressEntity address = null;
                                            // An address may be stored whole as an AddressEntity
                                            // or produced by a merge field. GetFieldValue returns
                                            // an AddressEntity as soon as any piece resolves to
                                            // one.
                                            if (BinarySerializer.Deserialize(templateValue.Value) is AddressEntity) {
                                                address = BinarySerializer.Deserialize(templateValue.Value) as AddressEntity;
                                            }
                                            else {
                                                var val = GetFieldValue(templateValue.Value, TriggerObjectId, TriggerRecord, field, mergeValues, templateTagEntityCollection);
                                                if (val is AddressEntity) {
                                                    address = val as AddressEntity;
                                                }
                                            }
                                            if (address != null) {
                                                // New or id-less addresses get a fresh Guid so the
                                                // record can reference them before they are saved.
                                                // Country and state ids of 0 become null.
                                                if (address.ID == Guid.Empty || address.IsNew) {
                                                    address.ID = Guid.NewGuid();
                                                }
                                                if (address.CountryID != null && address.CountryID == 0) {
                                                    address.CountryID = null;
                                                }
                                                if (address.StateProvID != null && address.StateProvID == 0) {
                                                    address.StateProvID = null;
                                                }
                                                // Dictionary.Add throws on a second address for the
                                                // same field id, and the per-value catch records
                                                // that.
                                                Addresses.Add(field.ID, address);
                                                TemplatedRecord.SetNewFieldValue(
                                                   field.CodeName,
                                                   address.ID);
                                            }
                                        }

                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Byte[]).FullName, true) == 0 &&
                                          string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Binary.ToString(), true) == 0) {
                                        // Binary fields store the deserialized object. The Image
                                        // and Attachment branches below store the raw template
                                        // bytes unchanged.
                                        TemplatedRecord.SetNewFieldValue(
                                                    field.CodeName,
                                                    BinarySerializer.Deserialize(templateValue.Value));

                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Byte[]).FullName, true) == 0 &&
                                         string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Image.ToString(), true) == 0) {
                                        TemplatedRecord.SetNewFieldValue(
                                                    field.CodeName,
                                                    templateValue.Value);
                                    }
                                    else if (string.Compare(field.FieldType.ActualType, typeof(Byte[]).FullName, true) == 0 &&
                                                         string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Attachment.ToString(), true) == 0) {
                                        TemplatedRecord.SetNewFieldValue(
                                                     field.CodeName,
                                                     templateValue.Value);

                                    }
                                    else if (string.Compare(field.FieldType.Name, FieldTypeEntity.FieldTypeEnum.Formula.ToString(), true) != 0) {//----Formula type field, skip
                                            // Formula fields are never written. Of the other
                                            // remaining types, only ObjectLookUp and
                                            // ObjectMasterDetail are handled: the deserialized
                                            // value is written as is, or first parsed as a merge
                                            // field when it is a string containing braces.
                                            if (field.FieldTypeID == (int)CustFieldType.ObjectLookUp || field.FieldTypeID == (int)CustFieldType.ObjectMasterDetail)
                                            {
                                                object value = BinarySerializer.Deserialize(templateValue.Value); 
                                                if (value == null)
                                                {
                                                    // A null value moves on to the next template value
                                                    // without clearing the field.
                                                    continue; 
                                                }
                                                else if (value is string)
                                                { 
                                                    string str = value.ToString(); 
                                                    if (str.IndexOf('{') >= 0 && str.IndexOf('}') >= 0) {
                                                        value = TemplateValueProcess.ParseMergeField(str, TriggerObjectId, TriggerRecord, null, true);
                                                    }
                                                }
                                                TemplatedRecord.SetNewFieldValue(
                                                            field.CodeName,
                                                            value);
                                            } 
                                    }
                                }
                                catch (Exception exc) {
                                    // Errors are per template value: the field keeps whatever was
                                    // written before the failure, and processing continues with
                                    // the next value.
                                    ErrorMessages.Add(string.Format("An error happened while processing {0} in object id {1}. {2}", field.CodeName, field.Object_ID, exc.Message));

                                }
                            }
                        }
                        // Fallback for fields without a usable template value. A field the
                        // template does not mention keeps the current record's value on the new
                        // record, when that value is non-null.
                        if (!templated) {
                            object val = null;
                            val = GetCurrentValue(field, val);
                            if (val != null) {
                                TemplatedRecord.SetNewFieldValue(
                                                        field.CodeName,
                                                        val);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                ErrorMessages.Add("An error happened while processing fields except lookups and master-details." + ex.Message);
            }
        }

        /// <summary>
        /// Returns the current record's value for the field, looked up by code name. The supplied
        /// default is returned when there is no current record or no such field. Every caller
        /// passes null, so a null result means there is nothing to copy.
        /// </summary>
        private object GetCurrentValue(IFieldEntity field, object CurrentValue) {
            if (_currentReocrd == null) {
                return CurrentValue;
            }
            var currentfieldobj = _currentReocrd.Fields[field.CodeName];
            if (currentfieldobj != null)
                return currentfieldobj.CurrentValue;

            return CurrentValue;
        }

        /// <summary>
        /// Turns stored template bytes into a value. Non-string results are returned unchanged,
        /// apart from the triggered-location swap. A string is split by TemplateHelper into pieces
        /// evaluated one at a time: brace pieces are merge fields resolved against the trigger
        /// record and mergeValues, pieces with parentheses are tag functions, and anything else is
        /// literal text.
        /// </summary>
        private object GetFieldValue(byte[] value, Guid triggerObjectId, CommonEntityBase triggerObjectData, IFieldEntity field, Dictionary<Guid, Guid> mergeValues, EntityCollection<TemplateTagEntity> templateTagEntityCollection) {
            object tempValue = BinarySerializer.Deserialize(value);
            if (tempValue == null) {
                return null;//if can not find a serialized value , go right away.
            }
            if (tempValue is Guid) {
                // The triggered-location Guid is swapped for its string constant so it is handled
                // as template text below. Any other Guid is returned as is.
                if ((Guid)tempValue == G4Constants.TriggeredLocationId) {
                    tempValue = G4Constants.TriggeredLocationIdStr;
                }
            }
            if (tempValue is string) {
                string templateValue = (string)tempValue;
                if (!string.IsNullOrEmpty(templateValue)) {
                    TemplateHelper templateHelper = new TemplateHelper(templateValue);
                    // From here the result is a string, so a template whose pieces all resolve to
                    // null yields an empty string, not null.
                    tempValue = string.Empty;
                    foreach (string currentValue in templateHelper.Values) {
                        object replaceValue = null;
                        if (currentValue.StartsWith("{") && currentValue.EndsWith("}")) {
                            replaceValue = TemplateValueProcess.ParseMergeField(currentValue, triggerObjectId, triggerObjectData, mergeValues, false);
                        }
                        else if (currentValue.Contains("(") && currentValue.Contains(")")) {
                            replaceValue = GetTagFunctionResult(currentValue, field, templateTagEntityCollection);
                            //For functional date fields the timestamp needs to be converted to local time

                            try {
                                // Time-producing functions on Date fields are converted from UTC
                                // to local time. A result that does not parse as a date throws
                                // into the empty catch and stays as the function returned it.
                                if (IsTimeTypeTag(currentValue) && field.FieldTypeID == (int)CustFieldType.Date) {
                                    DateTime dt = DateTime.Parse(replaceValue.ToString());
                                    replaceValue = UtcToLocal.Convert(dt).ToString();
                                }

                            }
                            catch (Exception) {

                            }
                        }
                        else {
                            replaceValue = currentValue;
                        }
                        if (replaceValue != null) {
                            // An address from a merge field ends evaluation at once, and any text
                            // gathered from earlier pieces is dropped.
                            if (replaceValue is AddressEntity) {
                                return replaceValue;
                            }
                            // Pieces are joined with one space: "Order" then "42" gives "Order
                            // 42". The separator is added only when the text so far is non-empty
                            // and does not already end in a space, and a piece that is a single
                            // space is dropped after a trailing space.
                            if (!string.IsNullOrEmpty(tempValue.ToString()) && !tempValue.ToString().EndsWith(" ")) {
                                tempValue = tempValue + " ";
                            }
                            if (tempValue.ToString().EndsWith(" ") && replaceValue.ToString() == " ") {
                                //Ignore
                            }
                            else {
                                tempValue = tempValue + replaceValue.ToString();
                            }
                        }
                    }
                }
            }
            return tempValue;
        }


        /// <summary>
        /// Plain substring match on the tag text for Now(), AddHours or AddMinutes.
        /// </summary>
        private bool IsTimeTypeTag(string tagString) {
            if (tagString.Contains("Now()")) {
                return true;
            }
            if (tagString.Contains("AddHours")) {
                return true;
            }
            if (tagString.Contains("AddMinutes")) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Evaluates one tag function. The field's value on the new record, as written so far, is
        /// placed in TemplateValueProcess.InputParam before parsing. On failure the error is
        /// recorded and an empty string is returned, which GetFieldValue appends like any other
        /// piece.
        /// </summary>
        private string GetTagFunctionResult(string value, SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field, EntityCollection<TemplateTagEntity> templateTagEntityCollection) {
            string val = "";
            try {
                TemplateValueProcess.ValidateTag(value, templateTagEntityCollection);
                TemplateValueProcess.InputParam = TemplatedRecord.Fields[field.CodeName].CurrentValue;
                val = TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, templateTagEntityCollection, (CustFieldType)field.FieldTypeID);
            }
            catch (Exception) {
                ErrorMessages.Add(string.Format("An error happened while calculating the function.Value = '{0}' Field Name = '{1}' Object ID = '{2}'", value, field.DisplayName, field.Object_ID));
            }
            return val;
        }
    }
}
