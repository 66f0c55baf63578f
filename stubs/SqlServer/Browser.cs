// Stand-in for SQL Server (see Program.cs): the SQL Server Browser of this machine, which tells a client the TCP port of a
// named instance ("data source=localhost\INSTANCE") over SSRP on UDP port 1434. Every instance named is this stand-in.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Browser
    {
        public static void Start(int port)
        {
            UdpClient udp;
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            }
            catch (SocketException e)
            {
                // Another stand-in of this machine answers for the instances.
                Console.Error.WriteLine("SqlServerStandIn: no SQL Server Browser on UDP 1434: " + e.Message);
                return;
            }
            var thread = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint client = null;
                    byte[] request = udp.Receive(ref client);
                    // CLNT_UCAST_INST: 0x04, the instance name, 0. The answer, SVR_RESP: 0x05, its length, the instance.
                    if (request.Length < 2 || request[0] != 0x04) continue;
                    string instance = Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0');
                    byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;" + instance +
                        ";IsClustered;No;Version;10.50.1600.1;tcp;" + port + ";;");
                    var response = new byte[text.Length + 3];
                    response[0] = 0x05;
                    response[1] = (byte)text.Length;
                    response[2] = (byte)(text.Length >> 8);
                    Array.Copy(text, 0, response, 3, text.Length);
                    udp.Send(response, response.Length, client);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
