/*
 * Checks two platform data-layer behaviours without a database server. The first round-trips an
 * ApplicationMetadata graph through the binary part serializer that the SaveEntity operation of
 * IPlatformService uses, with LLBLGen fast serialization switched on and then restored. The second
 * builds a user fetch joined to active organizations and inspects the SQL it produces. For that, a
 * nested adapter subclass skips opening a connection and records the command text and parameters
 * of the retrieval query, then returns an empty reader, so the test looks at generated SQL rather
 * than at results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Parallel runs are disabled because the serialization test changes
    /// SerializationHelper.Optimization, a static setting that tests running at the same time would
    /// also see.
    /// </summary>
    [CollectionDefinition("PlatformDal007FastSerialization", DisableParallelization = true)]
    public class PlatformDal007FastSerializationCollection
    {
    }

    [Collection("PlatformDal007FastSerialization")]
    public class PlatformDal007Tests
    {
        /// <summary>The platform adapter, with the query it would run kept instead of sent to a server.</summary>
        private class QueryRecordingAdapter : DataAccessAdapter
        {
            /// <summary>
            /// Holds the command text of the last query that reached FetchDataReader; each call
            /// overwrites it.
            /// </summary>
            public string Sql;
            /// <summary>
            /// Parameters are appended on every call, so a new adapter per test keeps them to one
            /// query.
            /// </summary>
            public List<IDataParameter> Parameters = new List<IDataParameter>();

            /// <summary>
            /// The connection string is needed only to construct the adapter; OpenConnection below
            /// does nothing, so no server is contacted.
            /// </summary>
            public QueryRecordingAdapter() : base("Data Source=127.0.0.1")
            {
            }

            public override void OpenConnection()
            {
            }

            /// <summary>
            /// The test's fetch with fields and a bucket arrives here with the query already built,
            /// so its command carries the final SQL and parameter values.
            /// </summary>
            public override IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
            {
                Sql = queryToExecute.Command.CommandText;
                Parameters.AddRange(queryToExecute.Command.Parameters.Cast<IDataParameter>());
                // A reader over an empty DataTable has no rows, so the caller gets an empty result
                // instead of a failure.
                return new DataTable().CreateDataReader();
            }
        }

        [Fact]
        public void ApplicationMetadataSurvivesTheSerializerOfThePlatformContract()
        {
            var deployment = new DeploymentEntity(Guid.NewGuid());
            deployment.ServiceId = Guid.NewGuid();
            deployment.Version = "2.1";
            var requirement = new DeploymentRequirementEntity(Guid.NewGuid());
            requirement.RecordId = Guid.NewGuid();
            deployment.DeploymentRequirement.Add(requirement);
            var user = new UserEntity(Guid.NewGuid());
            user.Username = "platform.admin";
            var metadata = new ApplicationMetadata
            {
                Deployment = deployment,
                Objects = new EntityCollection<ObjectEntity>(),
                Users = new EntityCollection<UserEntity> { user },
            };
            var contact = new ObjectEntity(Guid.NewGuid());
            contact.Name = "Contact";
            metadata.Objects.Add(contact);

            // IPlatformService.SaveEntity carries [NetDataContract]: its formatter writes each part with a
            // BinaryPartSerializer named after the part.
            OperationDescription operation = ContractDescription.GetContract(typeof(IPlatformService)).Operations.Find("SaveEntity");
            // Exactly one NetDataContract behaviour must be on the operation, so the serializer
            // created by hand next matches what its formatter uses.
            Assert.Single(operation.Behaviors.OfType<NetDataContractAttribute>());
            XmlObjectSerializer serializer = new NetDataContractAttribute.BinaryPartSerializer("entity", "http://tempuri.org/");

            // The platform client (PlatformClient) switches the entities to fast serialization.
            SerializationOptimization previous = SerializationHelper.Optimization;
            // Fast mode covers both the write and the read, so both sides use the same format; the
            // finally puts the earlier value back even if serialization throws.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            ApplicationMetadata copy;
            try
            {
                var stream = new MemoryStream();
                serializer.WriteObject(stream, metadata);
                // Rewinds the stream so ReadObject starts at the first byte written.
                stream.Position = 0;
                copy = (ApplicationMetadata)serializer.ReadObject(stream);
            }
            finally
            {
                SerializationHelper.Optimization = previous;
            }

            Assert.Equal(deployment.ID, copy.Deployment.ID);
            Assert.Equal(deployment.ServiceId, copy.Deployment.ServiceId);
            Assert.Equal("2.1", copy.Deployment.Version);
            Assert.Equal(requirement.RecordId, copy.Deployment.DeploymentRequirement.Single().RecordId);
            Assert.Equal("Contact", copy.Objects.Single().Name);
            Assert.Equal("platform.admin", copy.Users.Single().Username);
            // Forms was never assigned, so after the round trip it must still be null rather than
            // an empty collection.
            Assert.Null(copy.Forms);
        }

        [Fact]
        public void UsersOfAnActiveOrganizationAreSelectedFromThePlatformCatalogWithAJoinAndParameters()
        {
            var organization = new OrganizationEntity(Guid.NewGuid());
            // The bucket from GetRelationInfoUser filters users by this organization's ID; the
            // relation and the IsActive predicate added next turn it into a join with a second
            // condition.
            IRelationPredicateBucket bucket = organization.GetRelationInfoUser();
            bucket.Relations.Add(UserEntity.Relations.OrganizationEntityUsingOrganizationId);
            bucket.PredicateExpression.Add(OrganizationFields.IsActive == true);

            var adapter = new QueryRecordingAdapter();
            adapter.FetchDataReader(EntityFieldsFactory.CreateEntityFieldsObject(EntityType.UserEntity), bucket, CommandBehavior.Default, 0, true);

            string sql = adapter.Sql;
            Assert.Contains("[G4Platform].[User].[User]", sql);
            Assert.Contains("JOIN [G4Platform].[dbo].[Organization]", sql);
            // The join condition may be written with either side first, so the pattern accepts
            // both orders.
            Assert.Matches(@"\[User\]\.\[OrganizationId\]\s*=\s*\[Organization\]\.\[ID\]|\[Organization\]\.\[ID\]\s*=\s*\[User\]\.\[OrganizationId\]", sql);
            Assert.Matches(@"\[User\]\.\[OrganizationId\]\s*=\s*@", sql);
            Assert.Matches(@"\[Organization\]\.\[IsActive\]\s*=\s*@", sql);
            // The ID must not appear as a literal in the SQL; the next two checks find it, and the
            // true of the IsActive filter, among the recorded parameter values.
            Assert.DoesNotContain(organization.ID.ToString(), sql);
            Assert.Contains(adapter.Parameters, p => organization.ID.Equals(p.Value));
            Assert.Contains(adapter.Parameters, p => true.Equals(p.Value));
        }
    }
}
