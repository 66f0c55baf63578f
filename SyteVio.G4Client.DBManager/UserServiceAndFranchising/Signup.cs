/*
 * Runs a signup: it turns a flat map of field names to string values into database records and,
 * when a member profile applies, a member login account. The first ProcessSignup overload builds
 * that map from a platform user and the stored system signup option, then hands off to the second.
 * The second overload runs in a fixed order. SetDefaultOptions normalises the options,
 * ConvertToEntities builds the entities, ParseDuplicateFilter fills the filter, FindPrimaryRecord
 * searches Contact and then Lead, and the code then saves or merges records, uploads blobs and
 * calls CreateMemberLogin. The SignupOptions and ConvertedData instances are shared, mutable state
 * passed through these steps, and several steps change the options in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using EntityType = SyteVio.G4Client.DAL.EntityType;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.DataDefinition;
using SyteVio.G4Client.G4SharedBL;
using MemberConversionAddin.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.UserServiceAndFranchising
{
    /// <summary>
    /// Stateless apart from the constant lookup lists below; every entry point reads
    /// SessionInfo.Current and OrganizationData.Current, so a session must be established before
    /// any call.
    /// </summary>
    internal static class Signup
    {
        /// <summary>
        /// When TableNameForNewRecord equals this value (any case), ConvertToEntities builds no
        /// primary record, so no record is created or merged and only related records and blobs are
        /// saved.
        /// </summary>
        private const string NoTable = "None";
        /// <summary>
        /// Identifies the add-in whose "MemberConversionFunction" CreateMemberLogin runs to create
        /// a new login account.
        /// </summary>
        private static readonly Guid MemberConversionAddinID = new Guid("CAF0F594-B95A-42B6-9899-D442AB15F458");
        /// <summary>
        /// Reported as RecordObjectID when a Contact match is searched, and used to choose
        /// ContactMemberProfileID and to detect a Lead/Contact type mismatch before a merge.
        /// </summary>
        private static readonly Guid ContactObjectID = new Guid("88F18A02-BBDD-45B6-9B44-DE9AE0FF6500");
        /// <summary>
        /// Compared against matchingObjectID to choose LeadMemberProfileID and to detect a Contact
        /// record being merged into a Lead match.
        /// </summary>
        private static readonly Guid LeadObjectID = new Guid("6D2AD9CF-CC25-4A57-9643-84012E9B49BF");
        /// <summary>
        /// ConvertToEntities ignores field values for objects whose ServiceId equals this ID,
        /// except the Address object.
        /// </summary>
        private static readonly Guid BillingServiceID = new Guid("1ACB5258-879C-4C31-8CEA-8F95FE4F9D62");
        /// <summary>
        /// If the searched object has a field with this ID, FindPrimaryRecord also selects the
        /// [Type] column and uses it to flag lead-like records.
        /// </summary>
        private static readonly Guid ContactTypeFieldID = new Guid("76F87743-5C6E-4BBB-9A76-143AEC73CCDB");

        /// <summary>
        /// Default search tables when the options name none; ProcessSignup only runs its
        /// LastName/Email checks when the first configured table is one of these.
        /// </summary>
        private static List<string> _validPrimaryTables = new List<string>(new string[] { "lead", "contact" });
        /// <summary>
        /// Type values that mark a matched record as lead-like; List.Contains compares
        /// case-sensitively, so "lead" would not match.
        /// </summary>
        private static List<string> _validLeadTypes = new List<string>() { "Lead", "Prospect", "Inquiry" };

        /// <summary>
        /// Builds SignupOptions from the system signup option of a location and field values from
        /// the platform user, then delegates to the dictionary overload; error results are returned
        /// without touching records.
        /// </summary>
        internal static SignupResult ProcessSignup(Guid userID, Guid? locationID, Guid? referralUserID)
        {
            // The session's primary location is the default; a non-null locationID overrides it
            // and is also written into the field values as LocationId.
            Guid locationId = SessionInfo.Current.PrimaryLocationId;
            if (locationID != null)
                locationId = (Guid)locationID;

            //Get the signup options for the home or default organization
            EntityCollection<SignupOptionEntity> signupOptionCollection = new EntityCollection<SignupOptionEntity>();
            // Only rows with IsSystem set for the chosen location are considered here.
            RelationPredicateBucket bucket = new RelationPredicateBucket(SignupOptionFields.LocationId == locationId);
            bucket.PredicateExpression.Add(SignupOptionFields.IsSystem == true);

            SignupOptions options;
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(signupOptionCollection, bucket);

                //Load default option if org doesn't have signup options
                if (signupOptionCollection.Count == 0)
                {
                    // Fallback drops the location filter and takes at most one system option from
                    // any location; the collection is known to be empty, so the fetch simply fills
                    // it.
                    bucket = new RelationPredicateBucket(SignupOptionFields.IsSystem == true);
                    adapter.FetchEntityCollection(signupOptionCollection, bucket, 1);
                    if (signupOptionCollection.Count == 0)
                        return new SignupResult() { ErrorMessage = "Unable to signup for this organization. Setup is incomplete." };
                }
            }

            // If a location has several system option rows, whichever the fetch returned first is
            // used.
            SignupOptionEntity touchpointOptionRow = signupOptionCollection[0];

            // At least one of the two profile IDs must be set, otherwise the signup could not
            // attach the record to any member profile.
            if (touchpointOptionRow.ContactMemberProfileID == null
                && touchpointOptionRow.LeadMemberProfileID == null)
            {
                return new SignupResult() { ErrorMessage = "Unable to signup for this organization. There is no profile for new users." };
            }
            // The referral user travels on the option row, the only per-request input
            // SignupBL.GetSignupOptions receives apart from the organization and user IDs.
            touchpointOptionRow.ReferralUserID = referralUserID;
            options = SignupBL.GetSignupOptions(touchpointOptionRow,
                               SessionInfo.Current.OrganizationId, userID);

            // The user is checked only after the options are resolved, so a missing setup is
            // reported before an invalid user.
            var user = DBService.CurrentInstance.FetchUserFromPlatform(userID);
            if (user == null)
            {
                return new SignupResult() { ErrorMessage = "Invalid User ID" };
            }

            // ConvertUserInfo emits unqualified keys, so every value maps to the table named by
            // TableNameForNewRecord.
            Dictionary<string, string> fieldValues = ConvertUserInfo(user, locationId);

            return ProcessSignup(fieldValues, options);
        }

        /// <summary>
        /// Core signup. It validates and converts the input and finds or creates the primary
        /// record. It then links and saves related records, uploads blobs, optionally merges, and
        /// creates or links the member account, all on one adapter with workflow events attached.
        /// </summary>
        internal static SignupResult ProcessSignup(Dictionary<string, string> fieldValues, SignupOptions options)
        {
            var orgData = OrganizationData.Current;

            SignupResult result = new SignupResult();
            // Besides validation, this rewrites options in place: lowercases PrimaryTableNames,
            // fills defaults and normalises IsMerge and TableNameForNewRecord, which later steps
            // rely on.
            if (!SetDefaultOptions(options, orgData))
            {
                result.ErrorMessage = "Primary Table or AddNewUserTo parameter is invalid.";
                return result;
            }

            ConvertedData data = null;
            try
            {
                // Conversion throws on malformed base64, GUID, date or number strings; the
                // exception message is returned after "Invalid input. " and nothing has been saved
                // yet.
                data = ConvertToEntities(fieldValues, options);
            }
            catch (Exception ex)
            {
                result.ErrorMessage = "Invalid input. " + ex.Message;
                return result;
            }

            // Must run before FindPrimaryRecord, which calls DuplicateFilter.Contains and needs a
            // non-null list even when no filter is configured.
            ParseDuplicateFilter(data, options.DuplicateFilter);

            // Only the first table name is checked; for example, with options naming no tables the
            // defaults make it "lead", so the checks below apply.
            if (_validPrimaryTables.Contains(options.PrimaryTableNames[0]))
            {
                // Last name is required only when a new record could be built; with
                // TableNameForNewRecord "None" the check is skipped.
                if (data.PrimaryRecord != null && string.IsNullOrEmpty(data.LastName))
                {
                    result.ErrorMessage = "Last Name is required";
                    return result;
                }

                if (string.IsNullOrEmpty(data.EMail))
                {
                    // Email is required only when some member profile could be assigned, because
                    // the account lookups and record matching are driven by email.
                    if (options.ContactMemberProfileID != Guid.Empty || options.LeadMemberProfileID != Guid.Empty)
                    {
                        result.ErrorMessage = "Email address is required";
                        return result;
                    }
                }
            }

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Workflow events are attached to this adapter so saves raise them; the committed
                // event is raised by hand at the end of the block.
                DBService.CurrentInstance.SetWorkflowEvents(adapter);

                // matchingObjectID ends up naming the object that RecordID belongs to; isNew stays
                // true unless a non-lead-like Contact match is found and is later passed as the
                // signup-credit flag.
                var matchingObjectID = Guid.Empty; 
                Guid? recordID = null;
                bool isNew = true;

                //Look for a matching contact in the database
                if (options.PrimaryTableNames.Contains("contact"))
                {
                    matchingObjectID = ContactObjectID;
                    recordID = FindPrimaryRecord(adapter, "Contact", data);
                    options.PrimaryTableNames.Remove("contact");
                }

                // Lead is searched only when Contact gave no match; matchingObjectID becomes
                // LeadObjectID even if nothing is found, and is overwritten below when a new
                // record is created.
                if (recordID == null)
                {
                    //If no match was found, then check lead table
                    if (options.PrimaryTableNames.Contains("lead"))
                    {
                        matchingObjectID = LeadObjectID;
                        recordID = FindPrimaryRecord(adapter, "Lead", data);
                    }
                }
                else if (!data.IsLead)
                {
                    isNew = false;
                }

                // A record is created only when no match exists and a primary entity was built.
                if (recordID == null && data.PrimaryRecord != null)
                {
                    //Save the parent records (ie address) in anticipation of creating relationships
                    foreach (var parentEntity in data.ParentRecords)
                    {
                        // Parent records such as addresses are saved first because
                        // ConvertParentField already pointed the primary record's lookup fields at
                        // their keys.
                        adapter.SaveEntity(parentEntity, true, false);
                    }

                    // The key was assigned with Guid.NewGuid in ConvertToEntities, so it is known
                    // before the insert.
                    recordID = (Guid)data.PrimaryRecord.Fields.PrimaryKeyFields[0].CurrentValue;

                    // The new record's object, not the searched table, becomes RecordObjectID and
                    // drives which member profile is used.
                    matchingObjectID = adapter.FindObjectByTableName(options.TableNameForNewRecord).ID;

                    try
                    {
                        adapter.SaveEntity(data.PrimaryRecord, true, false);
                    }
                    catch (ORMQueryExecutionException qex)
                    {
                        // A foreign-key failure becomes a readable error. The text after "Custom."
                        // up to the next quote-comma is taken as the table name, so a message
                        // containing Custom.Region", yields "Invalid Region ID", and "Parent" is
                        // used when no "Custom." appears.
                        if (qex.Message.Contains("FOREIGN KEY constraint"))
                        {
                            int idx = qex.Message.IndexOf("Custom.");
                            string parentName = "Parent";
                            if (idx >= 0)
                            {
                                idx += 7;  //"Custom."
                                int endIdx = qex.Message.IndexOf("\",", idx);
                                parentName = qex.Message.Substring(idx, endIdx - idx);
                            }
                            result.ErrorMessage = string.Format("Invalid {0} ID", parentName);
                            return result;
                        }
                        else
                        {
                            // Any other query failure propagates to the caller unchanged.
                            throw;
                        }
                    }
                    result.IsNewRecord = true;
                }
                // RecordID is Guid.Empty when nothing matched and no primary record was built.
                result.RecordID = recordID.GetValueOrDefault();
                result.RecordObjectID = matchingObjectID;

                // Related records are linked to the matched or created record only when a primary
                // entity exists, even if a match was found.
                if (data.PrimaryRecord != null)
                {
                    //Set the parent ID on the child records
                    foreach (var relatedEntity in data.RelatedRecords)
                    {
                        // The related object's metadata is found by its entity name with "Entity"
                        // removed.
                        var relatedObject = orgData.Objects.FirstOrDefault(o => o.TableName == relatedEntity.LLBLGenProEntityName.Replace("Entity", ""));
                        // Every field on the related object whose RelationObjectID is the matched
                        // object receives the record ID.
                        var parentFields = 
                            relatedObject.MyFields.Where(f => (f.RelationObjectID != null && 
                                f.RelationObjectID == matchingObjectID))
                                .ToList();
                        foreach (var parentField in parentFields)
                        {
                            relatedEntity[parentField.CodeName] = recordID;
                        }

                        // Fields of type 39 whose mapped fields include the matched object get
                        // both the record ID and the companion "<CodeName>_ObjectID" column, so
                        // one column can reference different objects.
                        var parentFields2 =
                            relatedObject.MyFields.Where(f => (f.FieldTypeID == 39 && orgData.GetMappedFields(f.ID).FirstOrDefault(fm => fm.CustomObjectId == matchingObjectID) != null))
                                .ToList();

                        foreach (var parentField in parentFields2)
                        {
                            relatedEntity[parentField.CodeName] = recordID;
                            relatedEntity[parentField.CodeName + "_ObjectID"] = matchingObjectID;
                        }
                    }
                }

                //Save the related records in anticipation of creating user assoc records
                foreach (var relatedEntity in data.RelatedRecords)
                {
                    // Saved only after the parent IDs above are set; related records are saved
                    // even when no primary record exists.
                    adapter.SaveEntity(relatedEntity, true, false);
                }

                // Blob uploads happen after all entity saves in this method's main flow.
                SaveImagesAndAttachments(data);

                result.ResponseCode = ResponseCode.SignupSuccessful;
                // Merging needs a normalised IsMerge ("Add" or "Edit"), an existing rather than
                // newly created record, and a primary entity to take values from.
                if (!string.IsNullOrEmpty(options.IsMerge) && !result.IsNewRecord && recordID != null && data.PrimaryRecord != null)
                {
                    //If the record is a lead, but the matching object is a contact, then 
                    //create a new object before the merge probably because the Contact/Lead record was connected to a different member account
                    CommonEntityBase primaryRecordForMerge = data.PrimaryRecord;
                    bool createNewMergeObject = false;
                    // MergeValues copies fields by index, so the new values must come from an
                    // entity of the same table as the matched record; on a Lead/Contact mismatch
                    // the input is converted again for the matched table.
                    if (data.PrimaryRecord.LLBLGenProEntityName == "Lead" && matchingObjectID == ContactObjectID)
                    {
                        options.TableNameForNewRecord = "Contact";
                        createNewMergeObject = true;
                    }
                    else if (data.PrimaryRecord.LLBLGenProEntityName == "Contact" && matchingObjectID == LeadObjectID)
                    {
                        options.TableNameForNewRecord = "Lead";
                        createNewMergeObject = true;
                    }

                    if (createNewMergeObject)
                    {
                        // This re-conversion also changes options.TableNameForNewRecord for the
                        // rest of the call; only its PrimaryRecord is used.
                        var newMergeData = ConvertToEntities(fieldValues, options);
                        primaryRecordForMerge = newMergeData.PrimaryRecord;
                    }

                    MergeValues(adapter, recordID.Value, primaryRecordForMerge, options.IsMerge, data.ParentRecords);
                }

                // A Lead match uses the lead profile; a Contact match or any other created table
                // uses the contact profile.
                var memberProfileID = matchingObjectID == LeadObjectID ? options.LeadMemberProfileID : options.ContactMemberProfileID;
                if (memberProfileID != Guid.Empty && recordID != null)
                {
                    string id;
                    // id stays null when the input has no "ThirdPartUid" key.
                    fieldValues.TryGetValue("ThirdPartUid", out id);

                    // When no platform user was given to link, an existing platform user whose
                    // Username equals the email becomes the link target, with single quotes
                    // doubled for the SQL literal.
                    if (!options.LinkPlatformUserID.HasValue && !string.IsNullOrEmpty(data.EMail))
                    {
                        //Check again if email is already in use
                        string query = string.Format("SELECT ID FROM [User].[User] where [Username] = '{0}'", data.EMail.Replace("'", "''"));
                        var dt = DBService.CurrentInstance.ExecuteSQLPlatform(query);
                        if (dt.Rows.Count > 0)
                        {
                            options.LinkPlatformUserID = (Guid)dt.Rows[0][0];
                        }
                    }

                    // isNew is passed as the allow-signup-credits flag, so lead-like or new
                    // records can receive credits but plain existing contacts cannot.
                    var createMemberResult = CreateMemberAccount(adapter, matchingObjectID, recordID.Value, memberProfileID,
                        id, options.LinkPlatformUserID, options.ReferralUserID, isNew);
                    // CreateMemberLogin never returns SignupSuccessful, so when it runs the result
                    // always takes its code, for example UserCreated or MemberAccountCreated with
                    // a null message.
                    if (createMemberResult.Key != ResponseCode.SignupSuccessful)
                    {
                        result.ResponseCode = createMemberResult.Key;
                        result.ErrorMessage = createMemberResult.Value;
                    }
                }

                // Raises the transaction-committed workflow event explicitly after all work on
                // this adapter is done.
                DBService.CurrentInstance.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);
            }

            return result;
        }

        /// <summary>
        /// Uploads each decoded image and attachment to Azure blob storage under the name taken
        /// from its input key.
        /// </summary>
        private static void SaveImagesAndAttachments(ConvertedData data)
        {
            foreach (var item in data.ImagesToSave)
            {
                var imageType = "image/jpeg";
                // The check is case-sensitive: "a.png" is stored as image/png, but "a.PNG" or any
                // other name as image/jpeg.
                if (item.Key.EndsWith(".png"))
                    imageType = "image/png";
                AzureStorage.PutBlob(item.Key, item.Value, imageType);
            }

            foreach (var item in data.AttachmentsToSave)
            {
                // Attachments are uploaded without an explicit content type.
                AzureStorage.PutBlob(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Creates a login for an existing record on its own adapter, with no third-party ID, link
        /// user, referral or signup credits.
        /// </summary>
        public static KeyValuePair<ResponseCode, string> CreateMemberAccount(Guid primaryObjectId, Guid primaryRecordId, Guid profileIdToAssign)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                return CreateMemberAccount(adapter, primaryObjectId, primaryRecordId, profileIdToAssign, string.Empty, null, null, false);
            }
        }

        /// <summary>
        /// Thin pass-through that reorders arguments to CreateMemberLogin's profile, record, object
        /// order.
        /// </summary>
        private static KeyValuePair<ResponseCode, string> CreateMemberAccount(G4DataAdapter adapter, Guid primaryObjectId, Guid primaryRecordId, Guid profileIdToAssign,
            string thirdPartUId, Guid? linkUserID, Guid? referralUserID, bool allowSignupCredits)
        {
            return CreateMemberLogin(adapter, profileIdToAssign, primaryRecordId, primaryObjectId,
                thirdPartUId, linkUserID, referralUserID, allowSignupCredits);
        }

        /// <summary>
        /// Turns a comma-separated, case-insensitive field list into trimmed lowercase names. For
        /// example, " FirstName , Phone" gives ["firstname", "phone"], and null or empty input
        /// gives an empty list.
        /// </summary>
        private static void ParseDuplicateFilter(ConvertedData data, string duplicateFields)
        {
            var searchFields = new List<string>();
            if (!string.IsNullOrEmpty(duplicateFields))
            {
                duplicateFields = duplicateFields.ToLower();
                searchFields.AddRange(duplicateFields.Split(',').Select(s => s.Trim()));
            }
            data.DuplicateFilter = searchFields;
        }

        /// <summary>
        /// Either reuses an account already linked to the record through UserMember rows, or
        /// creates one through the member conversion add-in. It returns a response code with an
        /// optional message.
        /// </summary>
        private static KeyValuePair<ResponseCode, string> CreateMemberLogin(G4DataAdapter adapter, Guid memberProfileID, Guid memberID, 
            Guid objectID, string thirdPartUid, Guid? linkUserID, Guid? referralUserID, bool allowSignupCredits)
        {
            if (memberProfileID == Guid.Empty)
            {
                return new KeyValuePair<ResponseCode, string>(ResponseCode.Unsuccessful, "Unable to create Member Login Account. Profile ID is invalid.");
            }

            //Verify that the profile exists and is a member profile
            ProfileEntity memberProfile = new ProfileEntity(memberProfileID);
            adapter.FetchEntity(memberProfile);
            // The profile must both exist (state Fetched after the fetch) and be of the Member
            // profile type.
            if (memberProfile.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched
                || memberProfile.ProfileTypeID != (int)ProfileType.Member)
            {
                return new KeyValuePair<ResponseCode, string>(ResponseCode.Unsuccessful, "Unable to create Member Login Account. Profile ID is invalid.");
            }


            //Check if user member already exists
            EntityCollection<UserMemberEntity> userMembers = new EntityCollection<UserMemberEntity>();
            // All UserMember rows for this record are loaded, with their User prefetched and only
            // Username and ThirdPartUid included.
            RelationPredicateBucket bucket = new RelationPredicateBucket(UserMemberFields.Member == memberID);
            SortExpression sort = new SortExpression(UserMemberFields.CreatedDate | SortOperator.Descending);
            ExcludeIncludeFieldsList fields = new ExcludeIncludeFieldsList(false);
            fields.Add(UserFields.Username);
            fields.Add(UserFields.ThirdPartUid);
            var prefetch = new PrefetchPath2((int)EntityType.UserMemberEntity);
            prefetch.Add(UserMemberEntity.PrefetchPathUser, fields);

            //Make sure at least one user member exists
            adapter.FetchEntityCollection(userMembers, bucket, 0, null, prefetch, null);
            if (userMembers.Count > 0)
            {
                var matchingUser = FindBestMatchingUser(userMembers, thirdPartUid, linkUserID);
                // If a specific platform user was requested but the best match is a different
                // user, the signup is refused and that user's username is shown.
                if (linkUserID != null && matchingUser.ID != linkUserID.Value)
                {
                    return new KeyValuePair<ResponseCode, string>(ResponseCode.UsernameAlreadyTaken, "Another account already exists that match your credentials.  Please login as '" + matchingUser.Username + "' or contact us for support.");
                }

                // The stored third-party ID is overwritten whenever it differs from the incoming
                // one, including a null incoming value.
                if (!string.Equals(matchingUser.ThirdPartUid, thirdPartUid))
                {
                    matchingUser.ThirdPartUid = thirdPartUid;
                    UserServiceDBService.UpdateUser(matchingUser, new EntityCollection<UserProfileEntity>(), new EntityCollection<UserMemberEntity>(), false);
                }

                // When the matched user is the requested one, the IF NOT EXISTS guards make the
                // inserts idempotent, adding the organization association and a zero credit row
                // only once.
                if (linkUserID != null && linkUserID == matchingUser.ID)
                {
                    //Add user organization assoc and credit
                    string sqlAssoc = string.Format("IF NOT EXISTS (SELECT ID FROM dbo.UserOrganization WHERE UserID = '{0}' AND OrganizationID = '{1}') " + Environment.NewLine +
                        @"INSERT INTO dbo.UserOrganization (UserID, OrganizationID) VALUES ('{0}', '{1}')" + Environment.NewLine +
                        @"IF NOT EXISTS (SELECT ID FROM dbo.Credit WHERE [UserID] = '{0}' AND OrganizationID = '{1}')" + Environment.NewLine +
                        @"INSERT INTO dbo.Credit (UserID, OrganizationID, Amount) VALUES ('{0}', '{1}', 0)", 
                        matchingUser.ID, SessionInfo.Current.OrganizationId);
                    G4Client.DBManager.PlatformService.PlatformManager.Instance.ExecuteSqlNonQuery(sqlAssoc);

                    if (allowSignupCredits)
                    {
                        UserServiceDBService.ApplySignupCredits(matchingUser.ID, SessionInfo.Current.OrganizationId, referralUserID);
                    }
                }

                // In every reuse case the password is sent to the matched username and UserCreated
                // is returned.
                UserServiceDBService.SendPassword(matchingUser.Username, Guid.Empty, false);
                return new KeyValuePair<ResponseCode, string>(ResponseCode.UserCreated, null);
            }

            // Argument layout expected by the add-in: 0 the record collection, 1 object ID, 2
            // profile/location array, 3 third-party ID, 4 linked platform user or null, 5 referral
            // user, 6 credit flag.
            object[] args = new object[7];

            object[] parms = new object[3];

            //Get Contact Info from member record
            var obj = adapter.FindObject(objectID);
            var memberCollection = new EntityCollection<CommonEntityBase>(obj.TableName);
            var fieldObj = memberCollection.EntityFactoryToUse.CreateFields();
            var field = (EntityField2)fieldObj.PrimaryKeyFields[0];
            bucket = new RelationPredicateBucket(field == memberID);
            adapter.FetchEntityCollection(memberCollection, bucket);
            if (memberCollection.Count == 0)
            {
                return new KeyValuePair<ResponseCode, string>(ResponseCode.Unsuccessful, "Unable to create Member Login Account. " + obj.TableName + " record not found.");
            }

            args[0] = memberCollection;
            args[1] = objectID;

            parms[0] = memberProfileID;
            // The new account's location comes from the record's LocationId column.
            parms[1] = memberCollection[0]["LocationId"];  //location for client from contact record
            parms[2] = null;    //user location for platform no longer used

            args[2] = parms;
            args[3] = thirdPartUid;
            if (linkUserID != null)
            {
                var linkUser = DBService.CurrentInstance.FetchUserFromPlatform(linkUserID.Value);
                args[4] = linkUser;
            }
            args[5] = referralUserID;
            args[6] = allowSignupCredits;

            object result = null;
            // The add-in's result only needs to be a RunResultBucket; its contents are not
            // inspected here.
            AddInFramework.AddInManager.RunFunction(MemberConversionAddinID, "MemberConversionFunction", args, false, out result);

            var convertResult = result as RunResultBucket;
            if (convertResult == null)
            {
                return new KeyValuePair<ResponseCode, string>(ResponseCode.Unsuccessful, "Unable to create Member Login Account. Unknown error while creating account.");
            }

            return new KeyValuePair<ResponseCode, string>(ResponseCode.MemberAccountCreated, null);
        }

        /// <summary>
        /// Chooses one user from the record's UserMember rows. A single row wins outright.
        /// Otherwise a match on the link user ID is tried when one is given, else a match on the
        /// third-party ID. The first row is the fallback.
        /// </summary>
        private static UserEntity FindBestMatchingUser(EntityCollection<UserMemberEntity> userMembers, string thirdPartUid, Guid? linkUserID)
        {
            UserEntity matchingUser = null;
            if (userMembers.Count == 1)
            {
                matchingUser = userMembers[0].User;
            }
            else if (linkUserID != null)
            {
                // When a link user is given but not found, the third-party ID is not tried; the
                // first row is used instead.
                var match = userMembers.FirstOrDefault(f => f.UserID == linkUserID.Value);
                if (match != null)
                    matchingUser = match.User;
            }
            else if (!string.IsNullOrEmpty(thirdPartUid))
            {
                var match = userMembers.FirstOrDefault(f => f.User.ThirdPartUid == thirdPartUid);
                if (match != null)
                    matchingUser = match.User;
            }

            if (matchingUser == null)
                matchingUser = userMembers[0].User;

            return matchingUser;
        }

        /// <summary>
        /// Returns the ID of an existing record in the given table that matches the input email and
        /// any duplicate-filter fields, or null. It also sets data.IsLead from the table and the
        /// record's Type.
        /// </summary>
        private static Guid? FindPrimaryRecord(G4DataAdapter adapter, string tableName, ConvertedData data)
        {
            var custObject = adapter.FindObjectByTableName(tableName);
            if (custObject == null)
            {
                return null;
            }
            // IsLead is reset for every table searched, so a later Lead search overrides a Contact
            // result.
            data.IsLead = custObject.TableName == "Lead";
            // Fields with FieldTypeID 16 are the columns compared against the input email; without
            // any, or without an email, no search is made.
            List<IFieldEntity> emailFields = custObject.MyFields.Where(f => f.FieldTypeID == 16).ToList();

            if (emailFields.Count == 0 || string.IsNullOrEmpty(data.EMail))
            {
                return null;
            }

            string typeClause = string.Empty;
            if (custObject.MyFields.Any(f => f.ID == ContactTypeFieldID))
            {
                typeClause = ", [Type]";
            }

            // For example, for Contact with a Type field this starts "SELECT ID, FirstName,
            // LastName, CreatedDate, [Type] FROM Custom.[Contact] WHERE ".
            string sql = string.Format("SELECT ID, FirstName, LastName, CreatedDate{0} FROM Custom.[{1}] WHERE ", typeClause, tableName);
            string emailValue = data.EMail.Replace("'", "''");
            // Filter names were lowercased by ParseDuplicateFilter, so the field code names are
            // lowercased before comparing.
            var fieldsToMatch = custObject.MyFields.Where(f => data.DuplicateFilter.Contains(f.CodeName.ToLower())).ToList();

            string matchingClause = "";
            foreach (var field in fieldsToMatch)
            {
                // Only changed, non-empty string values join the filter; non-string values become
                // null here and are skipped. For example, Phone set to "abc" adds "Phone = 'abc'
                // AND ".
                var formField = data.PrimaryRecord.Fields[field.CodeName];
                var val = formField.CurrentValue as string;
                if (val != null)
                    val = val.Replace("'", "''");

                if (formField.IsChanged && !string.IsNullOrEmpty(val))
                {
                    matchingClause += string.Format("{0} = '{1}' AND ", field.CodeName, val);
                }
            }
            // The email fields are OR-ed inside parentheses so the AND-ed filter applies to all of
            // them.
            sql = sql + matchingClause + "(";

            foreach (var emailField in emailFields)
            {
                sql += string.Format("[{0}] = '{1}' OR ", emailField.CodeName, emailValue);
            }

            // Removes the trailing " OR ". For example, with fields Email and Email2 it ends
            // "([Email] = 'x' OR [Email2] = 'x')".
            sql = sql.Substring(0, sql.Length - 4);
            // Newest records come first, which the name-matching loop below depends on.
            sql += ") ORDER BY CreatedDate DESC";

            var dt = adapter.ExecuteSQL(sql);
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            // A single email hit is accepted without comparing names; its Type alone decides
            // IsLead.
            if (dt.Rows.Count == 1)
            {
                if (typeClause != string.Empty && dt.Rows[0]["Type"] != DBNull.Value && _validLeadTypes.Contains((string)dt.Rows[0]["Type"]))
                {
                    data.IsLead = true;
                }
                return (Guid)dt.Rows[0][0];
            }

            string dtFirstName;
            Guid? matchingRecordID = null;

            List<Guid> matchingRecords = new List<Guid>();
            //-- If more than one match is found, then try to match first name, last name also
            foreach (DataRow row in dt.Rows)
            {
                dtFirstName = string.Empty;
                if (row["FirstName"] != DBNull.Value)
                {
                    dtFirstName = (string)row["FirstName"];
                }

                if (string.Compare(dtFirstName, data.FirstName, true) == 0 &&
                    string.Compare((string)row["LastName"], data.LastName, true) == 0)
                {
                    // Rows arrive newest first, so after the loop this holds the oldest matching
                    // row. For example, with rows created in 2023 and 2021, the 2021 row's ID is
                    // kept.
                    matchingRecordID = (Guid)row[0];
                    matchingRecords.Add(matchingRecordID.Value);
                    if (typeClause != string.Empty && row["Type"] != DBNull.Value && _validLeadTypes.Contains((string)row["Type"]))
                    {
                        // IsLead becomes true if any name-matching row is lead-like, not only the
                        // one finally returned.
                        data.IsLead = true;
                    }
                }
            }
            // With two or more name matches, the record whose UserMember row is most recent wins;
            // if none has a user account, the oldest match from the loop stays.
            if (matchingRecords.Count >= 2)
            {
                //Check which of the matching records (the same customer record) has a user account
                //Fetch two records or more and use the first one
                EntityCollection<UserMemberEntity> userMembers = new EntityCollection<UserMemberEntity>(); 
                RelationPredicateBucket bucket = new RelationPredicateBucket(UserMemberFields.Member == (IList)matchingRecords);
                SortExpression sort = new SortExpression(UserMemberFields.CreatedDate | SortOperator.Descending);
                adapter.FetchEntityCollection(userMembers, bucket, 1, sort);
                if (userMembers.Count > 0)
                {
                    matchingRecordID = userMembers[0].Member;

                    // The Type of the chosen record is checked against the result rows to flag it
                    // lead-like.
                    if (typeClause != string.Empty)
                    {
                        //Check if member has type driven by Lead or Inquiry
                        foreach (DataRow row in dt.Rows)
                        {
                            var rowMemberID = (Guid)row[0];
                            if (matchingRecordID == rowMemberID && row["Type"] != DBNull.Value && _validLeadTypes.Contains((string)row["Type"]))
                            {
                                //Member type was leadish so treat as a lead
                                data.IsLead = true;
                                break;
                            }
                        }
                    }
                }
            }
            return matchingRecordID;
        }

        /// <summary>
        /// Normalises options in place and returns false when a named table or the new-record table
        /// is not an object of the organization.
        /// </summary>
        private static bool SetDefaultOptions(SignupOptions options, OrganizationData orgData)
        {
            // IsMerge becomes exactly "Add" or "Edit" regardless of input case; any other
            // non-empty value becomes null, which disables merging.
            if (!string.IsNullOrEmpty(options.IsMerge))
            {
                if (string.Compare(options.IsMerge, "Add", true) == 0)
                {
                    options.IsMerge = "Add";
                }
                else if (string.Compare(options.IsMerge, "Edit", true) == 0)
                {
                    options.IsMerge = "Edit";
                }
                else
                {
                    options.IsMerge = null;
                }
            }

            if (options.PrimaryTableNames == null)
            {
                options.PrimaryTableNames = new List<string>();
            }
            // Lowercasing here is what lets later Contains/Remove calls use "contact" and "lead"
            // literally.
            options.PrimaryTableNames = options.PrimaryTableNames.ConvertAll(c => c.ToLower()).ToList();

            foreach (var tableName in options.PrimaryTableNames)
            {
                if (!orgData.Objects.Any(o => string.Equals(o.TableName, tableName, StringComparison.OrdinalIgnoreCase)))
                {
                    return false;
                }
            }

            // Defaults are added after validation, so "lead" and "contact" are not checked against
            // the organization's objects; FindPrimaryRecord returns null for a missing one.
            if (options.PrimaryTableNames.Count == 0)
            {
                options.PrimaryTableNames.AddRange(_validPrimaryTables);
            }

            // An empty new-record table defaults to "Lead"; any other name is replaced by the
            // object's own casing, for example "contact" becomes "Contact" if that is the stored
            // TableName.
            if (string.IsNullOrEmpty(options.TableNameForNewRecord))
            {
                options.TableNameForNewRecord = "Lead";
            }
            else if (string.Compare(options.TableNameForNewRecord, NoTable, true) == 0)
            {
                options.TableNameForNewRecord = NoTable;
            }
            else
            {
                var object1 = orgData.Objects.FirstOrDefault(o => string.Equals(o.TableName, options.TableNameForNewRecord, StringComparison.OrdinalIgnoreCase));
                if (object1 == null)
                {
                    return false;
                }
                options.TableNameForNewRecord = object1.TableName;
            }
            return true;
        }

        /// <summary>
        /// Splits the input map into the primary record, one related entity per other table, parent
        /// entities from "lookup:field" keys, and decoded images and attachments. It also captures
        /// email and names for matching.
        /// </summary>
        private static ConvertedData ConvertToEntities(Dictionary<string, string> fieldValues, SignupOptions options)
        {
            var orgData = OrganizationData.Current;
            ConvertedData convertedData = new ConvertedData();
            IObjectEntity primaryEntityObject = null;
            if (options.TableNameForNewRecord != NoTable)
            {
                // The primary key is set here so later steps can link to the record before it is
                // saved.
                convertedData.PrimaryRecord = new CustomObjectEntity(options.TableNameForNewRecord, Guid.NewGuid());
                primaryEntityObject = orgData.Objects.FirstOrDefault(o => string.Equals(o.TableName, options.TableNameForNewRecord, StringComparison.OrdinalIgnoreCase));
            }

            Dictionary<string, CommonEntityBase> relatedEntities = new Dictionary<string, CommonEntityBase>();
            Dictionary<string, CommonEntityBase> parentEntities = new Dictionary<string, CommonEntityBase>();

            string primaryTableNameLower = options.TableNameForNewRecord.ToLower();
            foreach (var fieldValue in fieldValues)
            {
                // "[IMAGE]" and "[ATTCH]" are both 7 characters; the rest of the key is the blob
                // name and the value is base64. For example, "[IMAGE]photos/a.png" stores the
                // bytes under "photos/a.png".
                if (fieldValue.Key.StartsWith("[IMAGE]"))
                {
                    var image = new KeyValuePair<string, byte[]>(fieldValue.Key.Substring(7),
                        Convert.FromBase64String(fieldValue.Value));
                    convertedData.ImagesToSave.Add(image);
                }
                else if (fieldValue.Key.StartsWith("[ATTCH]"))
                {
                    var attachment = new KeyValuePair<string, byte[]>(fieldValue.Key.Substring(7),
                        Convert.FromBase64String(fieldValue.Value));
                    convertedData.AttachmentsToSave.Add(attachment);
                }
                else
                {
                    string tableName = options.TableNameForNewRecord.ToLower();
                    string fieldName = fieldValue.Key.ToLower();
                    // A "table.field" key targets another table; only the first two segments are
                    // used. For example, "Address.City" gives table "address" and field "city".
                    if (fieldName.Contains('.'))
                    {
                        var split = fieldName.Split('.');
                        tableName = split[0];
                        fieldName = split[1];
                    }

                    // A colon marks a parent field such as "lookupname:street", set through a
                    // lookup field of the primary object; without a primary record such keys fall
                    // through and their field is not found.
                    if (convertedData.PrimaryRecord != null &&
                        fieldName.Contains(':'))
                    {
                        //Parent Field
                        ConvertParentField(orgData, primaryEntityObject, parentEntities, fieldName, fieldValue.Value, convertedData.PrimaryRecord);
                    }
                    else
                    {
                        //Regular Field
                        var entityObject = orgData.Objects.FirstOrDefault(o => o.TableName.ToLower() == tableName);
                        if (entityObject != null)
                        {
                            //Ignore related tables like billing stuff
                            if (entityObject.ServiceId != BillingServiceID ||
                                entityObject.TableName == "Address")
                            {
                                CommonEntityBase entity = null;
                                // Primary-table values go on the primary record, and the raw
                                // email, first and last name strings are also kept for duplicate
                                // matching.
                                if (tableName == primaryTableNameLower)
                                {
                                    entity = convertedData.PrimaryRecord;
                                    if (fieldName == "email")
                                    {
                                        convertedData.EMail = fieldValue.Value;
                                    }
                                    else if (fieldName == "firstname")
                                    {
                                        convertedData.FirstName = fieldValue.Value;
                                    }
                                    else if (fieldName == "lastname")
                                    {
                                        convertedData.LastName = fieldValue.Value;
                                    }
                                }
                                else if (!relatedEntities.TryGetValue(tableName, out entity))
                                {
                                    entity = new CustomObjectEntity(entityObject.TableName, Guid.NewGuid());
                                    relatedEntities.Add(tableName, entity);
                                }

                                if (entity != null)
                                {
                                    // Field names match case-insensitively; unknown names are
                                    // silently ignored.
                                    var field = FindField(entity, fieldName);

                                    if (field != null)
                                    {
                                        var fld = entityObject.MyFields.FirstOrDefault(f => f.CodeName == field.Name);
                                        var convertToUTC = false;
                                        // Values for fields of type 15 are converted to UTC by
                                        // ConvertValue.
                                        if (fld.FieldTypeID == 15)
                                        {
                                            convertToUTC = true;
                                        }
                                        ConvertValue(field, fieldValue.Value, convertToUTC, fld);

                                        //Add phone without space for phone field
                                        if (fld.FieldTypeID == 17 &&
                                            fieldValue.Value != null)
                                        {
                                            field = FindField(entity, fieldName + "_NoSpace");
                                            if (field != null)
                                            {
                                                ConvertValue(field, GetPhoneWithoutSpace(fieldValue.Value), false, fld);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Dictionary values become lists in unspecified order; save order among related
            // records is not controlled.
            convertedData.RelatedRecords = relatedEntities.Values.ToList();
            convertedData.ParentRecords = parentEntities.Values.ToList();

            //Set default locations
            SetDefaultLocations(convertedData);

            return convertedData;
        }

        /// <summary>
        /// Handles a "lookup:field" key. It finds the primary object's lookup field and the object
        /// that field points to, creates one parent entity per lookup, and points the primary
        /// record's lookup at the parent's new key.
        /// </summary>
        private static void ConvertParentField(OrganizationData orgData, IObjectEntity primaryObj, Dictionary<string, CommonEntityBase> parentEntities,
                                               string fieldName, string value, CommonEntityBase primaryRecord)
        {
            var fieldParts = fieldName.Split(':');
            var tableName = fieldParts[0];
            fieldName = fieldParts[1];

            //Find the look up field
            var lookupField = primaryObj.MyFields.FirstOrDefault(f => f.CodeName.ToLower() == tableName);
            if (lookupField == null)
            {
                return;
            }

            if (lookupField.RelationObjectID == null)
            {
                return;
            }

            //Find the object that the lookup field points to
            var ownedObj = orgData.Objects.FirstOrDefault(o => o.ID == lookupField.RelationObjectID.Value);
            var field = ownedObj.MyFields.FirstOrDefault(f => f.CodeName.ToLower() == fieldName);

            if (field != null)
            {
                CommonEntityBase entity = null;
                // The parent entity is created on the first field seen for the lookup and reused
                // for the rest.
                if (!parentEntities.TryGetValue(tableName, out entity))
                {
                    entity = new CustomObjectEntity(ownedObj.TableName, Guid.NewGuid());
                    //For blank addresses, exclude them
                    if (ownedObj.TableName == "Address" &&
                        IsEmptyAddressFieldValue(fieldName, value))
                    {
                        entity = null;
                    }
                    else
                    {
                        parentEntities.Add(tableName, entity);

                        //Set the relationship between the primary record and this new parent record
                        var lookupFormField = FindField(primaryRecord, tableName);
                        // Setting the lookup here is why ProcessSignup must save parent records
                        // before the primary record.
                        lookupFormField.CurrentValue = entity.Fields.PrimaryKeyFields[0].CurrentValue;

                        if (ownedObj.TableName == "Address")
                        {
                            //Set address object ID
                            entity["Object_ID"] = primaryObj.ID;
                        }
                    }
                }

                if (entity != null)
                {
                    var entityField = FindField(entity, fieldName);
                    // Uses the parent object's field metadata for the UTC and phone rules, the
                    // same as for regular fields.
                    ConvertValue(entityField, value, (field.FieldTypeID == 15), field);

                    //Add phone without space for phone field
                    if (field.FieldTypeID == 17 &&
                        value != null)
                    {
                        entityField = FindField(entity, fieldName + "_NoSpace");
                        if (entityField != null)
                        {
                            ConvertValue(entityField, GetPhoneWithoutSpace(value), false, field);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only characters Char.IsDigit accepts; the capacity of 12 is just an initial size
        /// and longer numbers still fit.
        /// </summary>
        private static string GetPhoneWithoutSpace(string rawValue)
        {
            StringBuilder sb = new StringBuilder(12);
            foreach (var ch in rawValue)
            {
                if (Char.IsDigit(ch))
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Street, City and PostalCode count as empty when null or "", CountryID and StateProvID
        /// also when "0"; any other address field is never treated as empty.
        /// </summary>
        private static bool IsEmptyAddressFieldValue(string fieldName, string value)
        {
            string field = fieldName.ToLower();
            if (field == AddressFields.Street.Name.ToLower() ||
                field == AddressFields.City.Name.ToLower() ||
                field == AddressFields.PostalCode.Name.ToLower())
            {
                return string.IsNullOrEmpty(value);
            }

            if (field == AddressFields.CountryID.Name.ToLower() ||
                field == AddressFields.StateProvID.Name.ToLower())
            {
                return string.IsNullOrEmpty(value) || value == "0";
            }
            return false;
        }

        /// <summary>
        /// Uses the session's primary location, not the location passed to ProcessSignup; parent
        /// records are not given a default.
        /// </summary>
        private static void SetDefaultLocations(ConvertedData data)
        {
            Guid defaultLocationId = SessionInfo.Current.PrimaryLocationId;
            if (data.PrimaryRecord != null)
            {
                SetDefaultLocation(data.PrimaryRecord, defaultLocationId);
            }
            foreach (var entity in data.RelatedRecords)
            {
                SetDefaultLocation(entity, defaultLocationId);
            }
        }

        /// <summary>
        /// Only fills a LocationId that is null or Guid.Empty, and does nothing for entities
        /// without that field.
        /// </summary>
        private static void SetDefaultLocation(CommonEntityBase entity, Guid defaultLocationId)
        {
            IEntityField2 field = FindField(entity, "LocationId");
            if (field != null && 
                (field.CurrentValue == null || (Guid)field.CurrentValue == Guid.Empty))
            {
                field.CurrentValue = defaultLocationId;
            }
        }

        /// <summary>
        /// Linear, case-insensitive search by field name; returns null when absent, which callers
        /// use to skip unknown fields.
        /// </summary>
        private static IEntityField2 FindField(IEntity2 entity, string fieldName)
        {
            foreach (IEntityField2 field in entity.Fields)
            {
                if (string.Equals(field.Name, fieldName, StringComparison.OrdinalIgnoreCase))
                {
                    return field;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses a string into the field's data type and assigns it, skipping read-only fields.
        /// String fields keep the raw value, including "", and non-string fields map "" to null.
        /// </summary>
        private static void ConvertValue(IEntityField2 field, string strValue, bool convertDateToUTC, IFieldEntity fieldEntity)
        {
            if (!field.IsReadOnly)
            {
                object value = strValue;
                if (strValue != null && field.DataType != typeof(string))
                {
                    if (strValue == string.Empty)
                    {
                        value = null;
                    }
                    else if (field.DataType == typeof(Guid) || field.DataType == typeof(Guid?))
                    {
                        value = new Guid(strValue);
                    }
                    else if (field.DataType == typeof(DateTime) || field.DataType == typeof(DateTime?))
                    {
                        // DateTime.Parse gives Kind Local for strings with an offset or "Z", which
                        // are converted through the machine's zone; plain strings are read as the
                        // session user's time zone.
                        if (convertDateToUTC)
                        {
                            DateTime localDate = DateTime.Parse(strValue);
                            if (localDate.Kind == DateTimeKind.Local)
                            {
                                value = localDate.ToUniversalTime();
                            }
                            else
                            {
                                value = localDate.ConvertToUTC(SessionInfo.Current.UserTimeZone);
                            }
                        }
                        else
                        {
                            value = DateTime.Parse(strValue);
                        }
                    }
                    else if (field.DataType == typeof(decimal) || field.DataType == typeof(decimal?))
                    {
                        // Convert.ToDecimal and Convert.ToInt32 parse with the current culture and
                        // throw on malformed text.
                        value = Convert.ToDecimal(strValue);
                    }
                    else if (field.DataType == typeof(int) || field.DataType == typeof(int?))
                    {
                        // For example, a StateProvID or CountryID value "0" on an Address field is
                        // stored as null instead of zero.
                        if (strValue == "0" && fieldEntity.Object_ID == Constants.AddressObjectID &&
                            (string.Compare(field.Name, "StateProvID", true) == 0
                                || string.Compare(field.Name, "CountryID", true) == 0))
                        {
                            //For address, the zero does not mean anything, should be null
                            value = null;
                        }
                        else
                        {
                            value = Convert.ToInt32(strValue);
                        }
                    }
                    else if (field.DataType == typeof(bool) || field.DataType == typeof(bool?))
                    {
                        // Lowercasing lets "True"/"FALSE" pass; XmlConvert.ToBoolean accepts
                        // "true", "false", "1" and "0".
                        value = System.Xml.XmlConvert.ToBoolean(strValue.ToLower());
                    }
                    else if (field.DataType == typeof(byte[]))
                    {
                        // Types not listed, such as long or double, receive the unconverted
                        // string.
                        value = Convert.FromBase64String(strValue);
                    }
                }

                field.CurrentValue = value;
            }
        }

        /// <summary>
        /// Copies changed values from newRecord onto the existing record and saves it. Fields are
        /// paired by index, so both entities must be of the same table. "Edit" overwrites values,
        /// while "Add" only fills null ones.
        /// </summary>
        private static void MergeValues(G4DataAdapter adapter, Guid recordID, CommonEntityBase newRecord, string mergeOption, List<CommonEntityBase> parentRecords)
        {
            bool replaceExisting = mergeOption == "Edit";
            CommonEntityBase existing = new CustomObjectEntity(newRecord.LLBLGenProEntityName, recordID);
            adapter.FetchEntity(existing);
            for (int i = 0; i < existing.Fields.Count; i++)
            {
                var newField = newRecord.Fields[i];
                var existingField = existing.Fields[i];
                // The primary key and location of the existing record are never changed.
                if (newField.Name.ToLower() == "id" || newField.Name.ToLower() == "locationid")
                    continue;  //No change to primary key or location

                // Only fields that conversion actually set are candidates, so absent inputs never
                // clear data.
                if (!newField.IsChanged)
                    continue;

                if (replaceExisting || existingField.CurrentValue == null)
                {
                    //if existing value is null copy the new value 
                    if (newField.DataType == typeof(Guid) || newField.DataType == typeof(Guid?))
                    {
                        // A reference is written only when the existing value is null; its parent
                        // record was not saved on this path, so it is saved first to make the
                        // target exist.
                        if (existingField.CurrentValue == null)
                        {
                            var parent = parentRecords.FirstOrDefault(p => (Guid)p.Fields.PrimaryKeyFields[0].CurrentValue == (Guid)newField.CurrentValue);
                            if (parent != null)
                                adapter.SaveEntity(parent, true, false);
                        }
                        else
                        {
                            // An existing reference is kept even in "Edit" mode, and the new field
                            // is reset to match it.
                            newField.CurrentValue = existingField.CurrentValue;
                            newField.IsChanged = false;
                            continue;
                        }
                    }

                    // Empty strings never overwrite or fill, even in "Edit" mode.
                    if (newField.DataType == typeof(string) && 
                        string.IsNullOrEmpty((string)newField.CurrentValue))
                    {
                        continue;
                    }

                    existing.SetNewFieldValue(existingField.FieldIndex, newField.CurrentValue);
                }
            }
            adapter.SaveEntity(existing, true, false);
        }

        /// <summary>
        /// Maps platform user properties to unqualified field names, so they land on the new-record
        /// table. Null properties become null values, which ConvertValue assigns as null.
        /// </summary>
        private static Dictionary<string, string> ConvertUserInfo(SyteVio.G4Platform.DAL.EntityClasses.UserEntity user, Guid locationID)
        {
            Dictionary<string, string> fieldValues = new Dictionary<string, string>();
            fieldValues.Add("FirstName", user.FirstName);
            fieldValues.Add("MiddleName", user.MiddleName);
            fieldValues.Add("LastName", user.LastName);
            fieldValues.Add("Email", user.Email);
            fieldValues.Add("JobTitle", user.JobTitle);
            fieldValues.Add("Company", user.Company);
            if (user.Birthdate != null)
                fieldValues.Add("Birthdate", user.Birthdate.Value.ToString("s"));
            fieldValues.Add("HomePhone", user.HomePhone);
            fieldValues.Add("WorkPhone", user.WorkPhone);
            fieldValues.Add("MobilePhone", user.MobilePhone);
            fieldValues.Add("FaxNumber", user.FaxNumber);
            fieldValues.Add("LocationId", locationID.ToString());

            return fieldValues;
        }

        /// <summary>
        /// Carries conversion results and matching inputs between ConvertToEntities,
        /// ParseDuplicateFilter, FindPrimaryRecord and ProcessSignup; each of those fills some of
        /// its properties.
        /// </summary>
        internal class ConvertedData
        {
            /// <summary>
            /// Null when TableNameForNewRecord is "None"; its key is set before any save.
            /// </summary>
            public CommonEntityBase PrimaryRecord
            {
                get; set;
            }

            public List<CommonEntityBase> RelatedRecords
            {
                get; set;
            }

            /// <summary>
            /// Saved before the primary record only when a new record is created; MergeValues saves
            /// them on demand when filling null references.
            /// </summary>
            public List<CommonEntityBase> ParentRecords
            {
                get;
                set;
            }

            /// <summary>
            /// Lowercased field names from ParseDuplicateFilter; must be non-null before
            /// FindPrimaryRecord runs.
            /// </summary>
            public List<string> DuplicateFilter
            {
                get; set;
            }

            /// <summary>
            /// Raw email string from the primary table's "email" field, used for record matching
            /// and the platform user lookup.
            /// </summary>
            public string EMail
            {
                get;
                set;
            }

            public string FirstName
            {
                get;
                set;
            }

            public string LastName
            {
                get;
                set;
            }

            /// <summary>
            /// Key is the blob name with the "[IMAGE]" prefix removed, value the decoded bytes.
            /// </summary>
            public List<KeyValuePair<string, byte[]>> ImagesToSave
            {
                get;
                set;
            }

            public List<KeyValuePair<string, byte[]>> AttachmentsToSave
            {
                get;
                set;
            }

            /// <summary>
            /// Set by FindPrimaryRecord from the matched table or the record's Type, and decides
            /// whether a Contact match counts as existing.
            /// </summary>
            public bool IsLead
            {
                get;
                set;
            }

            /// <summary>
            /// Only the blob lists are created here; the other lists stay null until
            /// ConvertToEntities or ParseDuplicateFilter set them.
            /// </summary>
            public ConvertedData()
            {
                ImagesToSave = new List<KeyValuePair<string, byte[]>>();
                AttachmentsToSave = new List<KeyValuePair<string, byte[]>>();
            }
        }
    }
}
