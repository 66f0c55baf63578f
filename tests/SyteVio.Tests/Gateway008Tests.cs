/*
 * Hosts a fake gateway in-process over WCF and checks that APIClientSyteVio logs in through it,
 * passes on the allow-regular-users flag, queries through the proxy it returns and logs out. A
 * second test writes a Contact with DataContractSerializer and cObjectSurrogate, reads it back,
 * and checks that the name and e-mail values survive. The host is opened before the client calls
 * and closed after them, even when an assertion fails.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Server.G4ServiceInterface;
using Xunit;

namespace SyteVio.Tests
{
    public class Gateway008Tests
    {
        /// <summary>
        /// A gateway on this machine that logs one user in and answers queries in that session.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class FakeGateway : IG4ServiceGatewaySyteVio
        {
            /// <summary>
            /// Each Login call overwrites this, so after the client logs in the test can read which
            /// flag reached the service.
            /// </summary>
            public bool AllowRegularUsers;

            public LoginResult Login(string userName, string password, string sessionId, bool allowRegularUsers)
            {
                // The four-argument overload runs the five-argument one with runWorkflow false, so
                // both overloads record the flag the same way.
                return Login(userName, password, sessionId, allowRegularUsers, false);
            }

            public LoginResult Login(string userName, string password, string sessionId, bool allowRegularUsers, bool runWorkflow)
            {
                AllowRegularUsers = allowRegularUsers;
                // Only user name u with password p logs on and gets session S-1; any other pair
                // gives ErrorOccurred and a null session id.
                bool ok = userName == "u" && password == "p";
                return new LoginResult { LoginState = ok ? LoginState.LoggedOn : LoginState.ErrorOccurred, SessionID = ok ? "S-1" : null };
            }

            public LoginResult OrgLogin(string u, string p, string s, Guid o, string sid) { throw new NotSupportedException(); }
            public LoginResult OrgLogin(string u, string p, string s, Guid o, string sid, bool w) { throw new NotSupportedException(); }
            public void Logout() { }
            /// <summary>
            /// Size is the SQL text's length, so the four-character query in Calls comes back as 4.
            /// That shows the call reached this object.
            /// </summary>
            public QueryResult Query(string sql) { return new QueryResult { Size = sql.Length }; }
            public ResponseData Execute(RequestData request) { return null; }
            public void DeleteChangeLog(Guid recordId, DateTime syncDateTimeClient) { }
            public void DeleteChangeLogs(Guid objId) { }
        }

        [Fact]
        public void ApiClientLogsInQueriesAndLogsOut()
        {
            // Mono's WCF leaves an ambient transaction on the thread that opens and calls: the test runs on a
            // thread of its own, so that later tests see none.
            MonoWcf.OnOwnThread(() =>
            {
                var gateway = new FakeGateway();
                // ServiceHost is given this instance, which WCF allows only with the Single
                // instance mode declared on FakeGateway. The test then reads that same object's
                // AllowRegularUsers.
                var host = new ServiceHost(gateway, new Uri("http://127.0.0.1:18931/G4ServiceGateway"));
                // The empty relative address puts the BasicHttpBinding endpoint on the base
                // address itself.
                host.AddServiceEndpoint(typeof(IG4ServiceGatewaySyteVio), new BasicHttpBinding(), "");
                host.Open();
                try
                {
                    Calls(gateway);
                }
                finally
                {
                    // Closing in finally releases the listener even when an assertion in Calls
                    // throws.
                    host.Close();
                }
            });
        }

        [Fact]
        public void ContactKeepsItsNameAndEmailThroughTheSurrogate()
        {
            // The last argument makes the surrogate take part in both WriteObject and ReadObject.
            // The item limit is int.MaxValue, and object references are not preserved.
            var serializer = new DataContractSerializer(typeof(cObject), null, int.MaxValue, false, false, new cObjectSurrogate());
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new Contact { FirstName = "Ann", Email = "ann@example.com" });
            // The stream is rewound so that ReadObject starts at the XML that WriteObject just
            // wrote.
            stream.Position = 0;
            var back = (cObject)serializer.ReadObject(stream);
            Assert.Equal("Ann", back.GetValue("FirstName"));
            Assert.Equal("ann@example.com", back.GetValue("Email"));
        }

        static void Calls(FakeGateway gateway)
        {
            {
                var client = new APIClientSyteVio("u", "p", true);
                IG4ServiceGatewaySyteVio proxy = client.Login();
                // The client is expected to report Success after the gateway answered LoggedOn.
                Assert.Equal(LoginState.Success, client.LoginState);
                Assert.True(gateway.AllowRegularUsers);
                Assert.Equal(4, proxy.Query("abcd").Size);
                Assert.Equal("S-1", client.LoginResult.SessionID);
                client.Logout();
                // After Logout the client is expected to report ErrorOccurred.
                Assert.Equal(LoginState.ErrorOccurred, client.LoginState);
            }
        }
    }
}
