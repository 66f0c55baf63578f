using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.Text;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.DBManager.UserServiceAndFranchising;
using SyteVio.G4Client.G4Shared.DataDefinition;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Part 002's franchise filter, sign-up decoding and platform hashing, as the service runs them
    /// inside a call: the session and the organization's cache ride on the operation context.
    /// </summary>
    public class FilterPlatform002Tests
    {
        [ServiceContract]
        public interface ICallContext
        {
            [OperationContract]
            void Call();
        }

        /// <summary>Runs the action with an operation context that carries the session and the organization data.</summary>
        private static void InCall(SessionInfo session, OrganizationData organizationData, Action action)
        {
            var factory = new ChannelFactory<ICallContext>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:9/"));
            var channel = (IClientChannel)factory.CreateChannel();
            try
            {
                using (new OperationContextScope(channel))
                {
                    OperationContext.Current.Extensions.Add(session);
                    OperationContext.Current.Extensions.Add(organizationData);
                    action();
                }
            }
            finally
            {
                channel.Abort();
                factory.Abort();
            }
        }

        private static object CallHidden(Type type, string method, params object[] args)
        {
            try
            {
                return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static SessionInfo NewSession()
        {
            return SessionInfo.GetSession("filter-platform-" + Guid.NewGuid(), 30);
        }

        private static UserProfileEntity Profile(Guid? locationId, ProfileType type)
        {
            return new UserProfileEntity { ID = Guid.NewGuid(), LocationID = locationId, Profile = new ProfileEntity { ID = Guid.NewGuid(), ProfileTypeID = (int)type } };
        }

        /// <summary>
        /// In a multi-location organization a user sees the records of an object with a location
        /// column at the locations where a staff profile (manager or higher) of theirs stands;
        /// profiles below staff level and profiles without a location add none.
        /// </summary>
        [Fact]
        public void TheFilterOfAUserWithLocationsKeepsTheLocationsOfTheirStaffProfiles()
        {
            Guid headOffice = Guid.NewGuid(), branch = Guid.NewGuid(), kiosk = Guid.NewGuid();
            var user = new UserEntity { ID = Guid.NewGuid() };
            user.UserProfile.Add(Profile(headOffice, ProfileType.Owner));
            user.UserProfile.Add(Profile(branch, ProfileType.Admin));
            user.UserProfile.Add(Profile(kiosk, ProfileType.Public));
            user.UserProfile.Add(Profile(null, ProfileType.Admin));

            SessionInfo session = NewSession();
            session.User = user;
            session.UserId = user.ID;
            session.IsOrgSingleLocation = false;
            var organizationData = new OrganizationData { Roles = new EntityCollection<RoleEntity>() };

            var lead = new LightObject
            {
                ID = Guid.NewGuid(),
                SchemaName = "dbo",
                TableName = "Lead",
                MyFields = new IFieldEntity[] { new LightField { ID = Guid.NewGuid(), CodeName = "LocationID" } }
            };
            var withoutLocation = new LightObject
            {
                ID = Guid.NewGuid(),
                SchemaName = "dbo",
                TableName = "Note",
                MyFields = new IFieldEntity[] { new LightField { ID = Guid.NewGuid(), CodeName = "Subject" } }
            };

            InCall(session, organizationData, () =>
            {
                string filter = (string)CallHidden(typeof(LocationAndOwnerFilterHelper), "GetLocationAndOwnerFilter", "Lead", lead, false);
                Assert.Equal(string.Format("WHERE ([Lead].[LocationId] IN ('{0}','{1}'))", headOffice, branch), filter);

                Assert.Equal(string.Empty, CallHidden(typeof(LocationAndOwnerFilterHelper), "GetLocationAndOwnerFilter", "Note", withoutLocation, false));
            });
        }

        /// <summary>
        /// With location filtering asked for, a user with no staff profile at any selected location
        /// gets a filter that matches nothing.
        /// </summary>
        [Fact]
        public void TheFilterMatchesNothingWhenNoSelectedLocationLetsTheUserIn()
        {
            var user = new UserEntity { ID = Guid.NewGuid() };
            SessionInfo session = NewSession();
            session.User = user;
            session.IsOrgSingleLocation = false;
            session.SelectedLocations = new List<Guid>();
            var lead = new LightObject
            {
                ID = Guid.NewGuid(),
                SchemaName = "dbo",
                TableName = "Lead",
                MyFields = new IFieldEntity[] { new LightField { ID = Guid.NewGuid(), CodeName = "locationid" } }
            };

            InCall(session, new OrganizationData { Roles = new EntityCollection<RoleEntity>() }, () =>
                Assert.Equal("WHERE 1 < 0", CallHidden(typeof(LocationAndOwnerFilterHelper), "GetLocationAndOwnerFilter", "Lead", lead, true)));
        }

        /// <summary>
        /// Sign-up takes images and attachments as base64 under "[IMAGE]"/"[ATTCH]" keys, decoded
        /// under the blob name that follows; fields of tables the organization does not have are left out.
        /// </summary>
        [Fact]
        public void SignupDecodesImagesAndAttachmentsAndLeavesOutUnknownTables()
        {
            Type signup = typeof(LocationAndOwnerFilterHelper).Assembly.GetType("SyteVio.G4Client.DBManager.UserServiceAndFranchising.Signup");
            var fieldValues = new Dictionary<string, string>
            {
                { "[IMAGE]org/images/lead/photo.png", Convert.ToBase64String(new byte[] { 137, 80, 78, 71 }) },
                { "[ATTCH]org/attachments/lead/cv.txt", Convert.ToBase64String(Encoding.UTF8.GetBytes("curriculum")) },
                { "Unknown.Name", "ignored" }
            };
            var options = new SignupOptions { TableNameForNewRecord = "None" };

            InCall(NewSession(), new OrganizationData { Objects = new IObjectEntity[0] }, () =>
            {
                object data = CallHidden(signup, "ConvertToEntities", fieldValues, options);
                Type dataType = data.GetType();
                var images = (List<KeyValuePair<string, byte[]>>)dataType.GetProperty("ImagesToSave").GetValue(data, null);
                var attachments = (List<KeyValuePair<string, byte[]>>)dataType.GetProperty("AttachmentsToSave").GetValue(data, null);

                Assert.Equal("org/images/lead/photo.png", Assert.Single(images).Key);
                Assert.Equal(new byte[] { 137, 80, 78, 71 }, images[0].Value);
                Assert.Equal("org/attachments/lead/cv.txt", Assert.Single(attachments).Key);
                Assert.Equal("curriculum", Encoding.UTF8.GetString(attachments[0].Value));
                Assert.Null(dataType.GetProperty("PrimaryRecord").GetValue(data, null));
                Assert.Empty((System.Collections.ICollection)dataType.GetProperty("RelatedRecords").GetValue(data, null));
            });
        }

        /// <summary>
        /// Sign-up turns each text value into its field's type: ids, dates (a date with an offset
        /// kept as its UTC instant), flags; an empty text clears a field that is not text.
        /// </summary>
        [Fact]
        public void SignupConvertsTextValuesToTheirFieldTypes()
        {
            Type signup = typeof(LocationAndOwnerFilterHelper).Assembly.GetType("SyteVio.G4Client.DBManager.UserServiceAndFranchising.Signup");
            var user = new UserEntity();
            var fieldEntity = new LightField { ID = Guid.NewGuid(), Object_ID = Guid.NewGuid() };
            Guid roleId = Guid.NewGuid();

            CallHidden(signup, "ConvertValue", user.Fields["RoleId"], roleId.ToString(), false, fieldEntity);
            CallHidden(signup, "ConvertValue", user.Fields["LockDateTime"], "2026-03-01T10:00:00+02:00", true, fieldEntity);
            CallHidden(signup, "ConvertValue", user.Fields["Active"], "True", false, fieldEntity);
            CallHidden(signup, "ConvertValue", user.Fields["ThemeId"], Guid.NewGuid().ToString(), false, fieldEntity);
            CallHidden(signup, "ConvertValue", user.Fields["ThemeId"], "", false, fieldEntity);
            CallHidden(signup, "ConvertValue", user.Fields["FirstName"], "", false, fieldEntity);

            Assert.Equal(roleId, user.RoleId);
            Assert.Equal(new DateTime(2026, 3, 1, 8, 0, 0, DateTimeKind.Utc), user.LockDateTime.Value.ToUniversalTime());
            Assert.True(user.Active);
            Assert.Null(user.ThemeId);
            Assert.Equal("", user.FirstName);
        }

        /// <summary>
        /// An organization's folder lists every blob below it, nested folders included, by file
        /// name and by its address on the storage endpoint.
        /// </summary>
        [Fact]
        public void TheOrganizationFolderListsEachBlobBelowItByNameAndAddress()
        {
            string organization = Guid.NewGuid().ToString("N");
            string images = Path.Combine(ConfigurationManager.AppSettings["AzureBlobFolder"], organization, "images");
            Directory.CreateDirectory(Path.Combine(images, "thumb"));
            File.WriteAllBytes(Path.Combine(images, "front desk.png"), new byte[] { 1 });
            File.WriteAllBytes(Path.Combine(images, "thumb", "front desk.png"), new byte[] { 2 });

            try
            {
                List<KeyValuePair<string, string>> blobs = AzureStorage.GetOrgnizationFolder(organization + "/images");

                Assert.Equal(new[] { "front desk.png", "front desk.png" }, blobs.Select(b => b.Key));
                Assert.Equal(new[]
                {
                    "http://storageaccount.example/" + organization + "/images/front%20desk.png",
                    "http://storageaccount.example/" + organization + "/images/thumb/front%20desk.png"
                }, blobs.Select(b => b.Value));
                Assert.Empty(AzureStorage.GetOrgnizationFolder(Guid.NewGuid().ToString("N") + "/images"));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(images), true);
            }
        }

        /// <summary>
        /// A publish creates each object on the platform after the objects its lookups display and
        /// its mapped fields point at; objects that need none follow in the order they came.
        /// </summary>
        [Fact]
        public void APublishOrdersObjectsAfterTheObjectsTheirLookupsAndMappedFieldsNeed()
        {
            Guid lead = Guid.NewGuid(), note = Guid.NewGuid(), company = Guid.NewGuid(), contact = Guid.NewGuid(), task = Guid.NewGuid();
            var companyName = new LightField { ID = Guid.NewGuid(), Object_ID = company, CodeName = "Name" };
            var leadCompany = new LightField { ID = Guid.NewGuid(), Object_ID = lead, CodeName = "CompanyID", RelationObjectID = company, LookupDisplayId = companyName.ID };
            var contactCustom = new LightField { ID = Guid.NewGuid(), Object_ID = contact, CodeName = "Custom" };
            var noteService = new LightField { ID = Guid.NewGuid(), Object_ID = note, CodeName = "Service" };
            Func<Guid, string, IFieldEntity[], LightObject> light = (id, table, fields) => new LightObject { ID = id, SchemaName = "dbo", TableName = table, MyFields = fields };
            var organizationData = new OrganizationData
            {
                Objects = new IObjectEntity[]
                {
                    light(lead, "Lead", new IFieldEntity[] { leadCompany }),
                    light(note, "Note", new IFieldEntity[] { noteService }),
                    light(company, "Company", new IFieldEntity[] { companyName }),
                    light(contact, "Contact", new IFieldEntity[] { contactCustom }),
                    light(task, "Task", new IFieldEntity[0])
                },
                FieldMappings = new List<FieldMapData> { new FieldMapData { ServiceFieldId = noteService.ID, CustomFieldId = contactCustom.ID } }
            };
            var objects = new EntityCollection<ObjectEntity>();
            foreach (Guid id in new[] { lead, note, task, company, contact })
                objects.Add(new ObjectEntity { ID = id });
            // What ConvertObjectMetadata starts a publish with before it orders the objects.
            typeof(ClientToPlatformBL).GetField("fieldConversion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Dictionary<Guid, Guid>());

            InCall(NewSession(), organizationData, () =>
            {
                var order = (List<Guid>)CallHidden(typeof(ClientToPlatformBL), "GetTopologicalSortOrder", objects);

                Assert.Equal(5, order.Distinct().Count());
                Assert.True(order.IndexOf(company) < order.IndexOf(lead));
                Assert.True(order.IndexOf(contact) < order.IndexOf(note));
                Assert.Equal(task, order.Last());
            });
        }

        /// <summary>
        /// The platform's record ids made from text (folders of a service, logged errors) are the
        /// MD5 of the text as 32 hex digits, which read as a Guid; no text gives no hash.
        /// </summary>
        [Fact]
        public void TheMd5HashcodeIsTheHexDigestThatServesAsARecordId()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", ClientToPlatformBL.GetMd5Hashcode("abc"));
            Assert.Equal(new Guid("900150983cd24fb0d6963f7d28e17f72"), new Guid(ClientToPlatformBL.GetMd5Hashcode("abc")));
            Assert.Equal("", ClientToPlatformBL.GetMd5Hashcode(""));
            Assert.Equal("", ClientToPlatformBL.GetMd5Hashcode(null));
        }
    }
}
