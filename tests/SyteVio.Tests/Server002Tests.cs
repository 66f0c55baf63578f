/*
 * Hosts DBService in-process on a fixed loopback address and calls it through a ChannelFactory
 * channel, using BasicHttpBinding with the NetDataContract behavior on both ends. Each test gets a
 * fresh host and channel from CallService, and both are aborted when the test's calls return.
 * Sessions are made directly in the static SessionInfo and OrganizationData stores, which the
 * in-process host shares, with no log-on. CallInSession attaches the SessionId header that the
 * service reads. The mail test runs a minimal SMTP server on a second port so it can see what
 * SendEmail sends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The data service hosted as its host program does (ServiceHost over DBService), called
    /// through a channel, for the jobs that need no database.
    /// </summary>
    public class Server002Tests
    {
        /// <summary>
        /// This is only the namespace of the SessionId header; nothing is contacted at this
        /// address.
        /// </summary>
        private const string HeaderNamespace = "http://localhost:8080/DBManager";
        /// <summary>
        /// The port is fixed, which works because the assembly runs its tests one after another.
        /// </summary>
        private static readonly Uri ServiceAddress = new Uri("http://127.0.0.1:18942/DBManager");

        /// <summary>
        /// The whole host and channel life runs on a dedicated thread, and the call runs on that
        /// same thread.
        /// </summary>
        private static void CallService(Action<IDBService> call)
        {
            MonoWcf.OnOwnThread(() => CallServiceOnThisThread(call));
        }

        private static void CallServiceOnThisThread(Action<IDBService> call)
        {
            var host = new ServiceHost(typeof(DBService), ServiceAddress);
            // The service's own host setup is applied before the endpoint is added and before
            // Open.
            DBService.PrepareHost(host);
            // The wire of the programs' configurations: their IDBService endpoints name the netDataContract behavior.
            host.AddServiceEndpoint(typeof(IDBService), new BasicHttpBinding(), "").Behaviors.Add(new NetDataContractBehaviorElement());
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it: a thread of its own,
            // not a pool thread that WCF would then dispatch a call on.
            MonoWcf.OnOwnThread(host.Open);
            // The client must use the same binding and behavior as the endpoint, or the two sides
            // would not agree on the message format.
            var factory = new ChannelFactory<IDBService>(new BasicHttpBinding(), new EndpointAddress(ServiceAddress));
            factory.Endpoint.Behaviors.Add(new NetDataContractBehaviorElement());
            try
            {
                call(factory.CreateChannel());
            }
            finally
            {
                // Abort is used rather than Close, so nothing waits on pending work, and it runs
                // even when the call throws, for example on a failed assertion.
                factory.Abort();
                host.Abort();
            }
        }

        private static T CallInSession<T>(IDBService channel, string sessionId, Func<T> call)
        {
            // The scope makes the channel's context current, so the header added below goes out
            // with every call made inside call(). Once the scope is disposed, later calls carry no
            // header.
            using (new OperationContextScope((IContextChannel)channel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("SessionId", HeaderNamespace, sessionId));
                return call();
            }
        }

        [Fact]
        public void AnExceptionOfAnOperationReachesTheClientAsAFaultWithItsMessage()
        {
            CallService(channel =>
            {
                // A null regionOrLocationId makes the operation throw ArgumentNullException. The
                // client sees it as a fault whose detail keeps the server exception's type name
                // and message.
                var fault = Assert.Throws<FaultException<ExceptionDetail>>(
                    () => channel.FetchEffectivePermissions(null, null, Guid.Empty, true));
                Assert.Equal(typeof(ArgumentNullException).FullName, fault.Detail.Type);
                Assert.Contains("regionOrLocationId", fault.Message);
            });
        }

        /// <summary>
        /// A session of a new organization whose cache changes are tracked, as log-on leaves it
        /// (SessionInfo.GetSession, CacheRefreshManager.AddUser).
        /// </summary>
        private static string LogOnSession(Guid organizationId)
        {
            var organizationData = new OrganizationData();
            OrganizationData.SetOrganizationData(organizationId, organizationData);
            // The id is derived from the organization, so each fresh Guid gives a distinct
            // session.
            string sessionId = "session-" + organizationId;
            SessionInfo session = SessionInfo.GetSession(sessionId, 30);
            session.OrganizationId = organizationId;
            // An empty change list is registered for the session in the organization's
            // CacheChanges, as the log-on's AddUser step leaves it.
            organizationData.CacheChanges.MergeSafe(sessionId, new Collection<CacheChangeInfo>());
            return sessionId;
        }

        private static CacheChangeInfo ObjectChange(Guid objectId)
        {
            var change = new CacheChangeInfo(EntityType.ObjectEntity, CacheChangeType.Unknown, false);
            change.Ids.Add(CacheIdType.ObjectId, objectId);
            return change;
        }

        [Fact]
        public void ACacheChangeAnotherServiceReportsReachesEachSessionOfTheOrganizationOnce()
        {
            Guid organizationId = Guid.NewGuid();
            // The receiving session is created before the host opens, in the static store that the
            // hosted service reads.
            string sessionId = LogOnSession(organizationId);
            Guid objectId = Guid.NewGuid();

            CallService(channel =>
            {
                // The other service calls in a session of its own.
                CallInSession(channel, LogOnSession(Guid.NewGuid()), () =>
                {
                    channel.RefreshCacheData(organizationId, ObjectChange(objectId));
                    return 0;
                });

                Collection<CacheChangeInfo> received = CallInSession(channel, sessionId, () => channel.GetRefreshCacheInfo());
                Assert.Single(received);
                Assert.Equal(EntityType.ObjectEntity, received[0].EntityType);
                Assert.Equal(objectId, received[0].Ids[0].Value);

                // A second fetch returns null rather than an empty collection, which shows a
                // change is handed out once and then removed.
                Assert.Null(CallInSession(channel, sessionId, () => channel.GetRefreshCacheInfo()));
            });
        }

        [Fact]
        public void ACallInAnExpiredSessionIsRefusedAndDoesNothing()
        {
            Guid organizationId = Guid.NewGuid();
            string sessionId = LogOnSession(organizationId);

            CallService(channel =>
            {
                // .NET answers with the "Session Expired" fault; Mono's dispatcher sends back an
                // empty reply instead. Either way the operation must not run.
                try
                {
                    // This id was never created by GetSession, so the service treats it as an
                    // expired session.
                    CallInSession(channel, "session-that-expired", () =>
                    {
                        channel.RefreshCacheData(organizationId, ObjectChange(Guid.NewGuid()));
                        return 0;
                    });
                }
                catch (FaultException fault)
                {
                    // The message is checked only where a fault actually arrives; on Mono no
                    // exception is thrown.
                    Assert.Contains("Session Expired: RefreshCacheData", fault.Message);
                }

                // Null here shows that the refused RefreshCacheData added no change to the
                // organization's live session.
                Assert.Null(CallInSession(channel, sessionId, () => channel.GetRefreshCacheInfo()));
            });
        }

        [Fact]
        public void SendEmailHandsTheMessageToTheSmtpServerOfTheSettings()
        {
            // App.config points system.net/mailSettings at 127.0.0.1:18943.
            var listener = new TcpListener(IPAddress.Loopback, 18943);
            // The listener starts before the service is called, so the SMTP client's connection
            // finds it accepting.
            listener.Start();
            // Accepting runs on a pool task because the test thread stays blocked inside
            // CallService until SendEmail returns.
            Task<string> received = Task.Run(() => ReceiveOneMail(listener));
            try
            {
                bool sent = false;
                CallService(channel => sent = channel.SendEmail(new List<string> { "member@example.test" }, "Welcome", "<html>Hello</html>"));

                Assert.True(sent);
                // Result blocks until ReceiveOneMail returns, which happens when the client sends
                // QUIT or closes the connection.
                string mail = received.Result;
                Assert.Contains("RCPT TO:<member@example.test>", mail);
                Assert.Contains("Subject: Welcome", mail);
                Assert.Contains("text/html", mail);
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails.
                listener.Stop();
            }
        }

        /// <summary>
        /// Speaks the server side of one SMTP session and returns what the client sent.
        /// </summary>
        private static string ReceiveOneMail(TcpListener listener)
        {
            // Only one connection is accepted, so the method serves a single mail.
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                // SMTP uses CRLF line ends, and AutoFlush sends each reply before the next read
                // waits on the client.
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                var log = new StringBuilder();
                // The greeting goes first because the client waits for the 220 line before it
                // sends any command.
                writer.WriteLine("220 127.0.0.1 ready");
                bool inData = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    // Inside DATA, every line is logged but gets no reply until the lone "." line
                    // that ends the message.
                    if (inData)
                    {
                        if (line == ".")
                        {
                            inData = false;
                            writer.WriteLine("250 queued");
                        }
                        continue;
                    }
                    // Only the first four characters are compared, uppercased: "ehlo host" gives
                    // "EHLO", and a line shorter than four characters is compared whole.
                    string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (command == "DATA")
                    {
                        inData = true;
                        writer.WriteLine("354 go ahead");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                    {
                        // Every other command, such as EHLO, MAIL FROM or RCPT TO, is simply
                        // accepted.
                        writer.WriteLine("250 ok");
                    }
                }
                return log.ToString();
            }
        }
    }
}
