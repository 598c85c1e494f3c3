/*
 * Integration tests of the Lyrics Monitor netcast over real sockets. One helper starts the server
 * on a free port with a given password and client limit. Another connects a NetcastClient and
 * answers the password request. The tests cover password checks, nickname uniqueness, the live
 * client list, and chat broadcast, including packets written together or split across reads. They
 * also cover concurrent large broadcasts and the client limit. Each test stops the netcast in
 * finally so the server state held in gf does not carry into the next test.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dornerex.Tests
{
    public class NetcastTests
    {
        /// <summary>
        /// Name, port, password and limit must be set before StartNetcast. A running status of 1
        /// confirms the server is up before any client connects.
        /// </summary>
        static int StartLyricsMonitorNetcast(string Password, int MaxClients)
        {
            TestHelpers.NewDataFolder();
            gf.NetcastServerName = "TestServer";
            gf.NetcastTxLMPort = TestHelpers.FreePort();
            gf.NetcastTxLMPassword = Password;
            gf.NetcastTxMaxLMClients = MaxClients;
            gf.StartNetcast(gf.NetcastService.LyricsMonitor);
            Assert.Equal(1, gf.NetcastRunningStatus(gf.NetcastService.LyricsMonitor));
            return gf.NetcastTxLMPort;
        }

        /// <summary>
        /// Sends the nickname and password only after the password request arrives. The accept or
        /// refuse reply is left for the caller to read.
        /// </summary>
        static NetcastClient Join(int Port, string Nickname, string Password)
        {
            NetcastClient Client = new NetcastClient(Port);
            Assert.NotNull(Client.NextOf(SocketCommandType.ToClient_ServerRequestConnectPassword));
            Client.Send(SocketCommandType.ToServer_ClientSendConnectPassword, Nickname + "\n" + Password);
            return Client;
        }

        [Fact]
        public void PasswordIsAskedAndNicknamesAreMadeUnique()
        {
            int Port = StartLyricsMonitorNetcast("secret", 5);
            try
            {
                using (NetcastClient First = Join(Port, "Bob", "secret"))
                {
                    // The welcome text starts with the nickname the server assigned, then a
                    // newline, and it includes the server name.
                    string Welcome = First.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection).MessageData1;
                    Assert.StartsWith("Bob\n", Welcome);
                    Assert.Contains("TestServer", Welcome);
                    // A second "Bob" is renamed "Bob1".
                    NetcastClient Second = Join(Port, "Bob", "secret");
                    Assert.StartsWith("Bob1\n", Second.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection).MessageData1);
                    // A wrong password is refused with a reason in MessageData1.
                    NetcastClient Wrong = Join(Port, "Eve", "guess");
                    Assert.Contains("Password not correct", Wrong.NextOf(SocketCommandType.ToClient_ServerRefusedConnection).MessageData1);

                    ListView Clients = new ListView();
                    gf.SetListViewColumns(Clients, 3);
                    // The refused client is not counted, so two rows remain, and column 1 of the
                    // second row holds the renamed nickname.
                    Assert.Equal(2, gf.NetcastLiveClientCount(gf.NetcastService.LyricsMonitor, ref Clients));
                    Assert.Equal("Bob1", Clients.Items[1].SubItems[1].Text);

                    // Stopping the server sends ServerStopped to each client still connected.
                    gf.StopNetcast(gf.NetcastService.LyricsMonitor);
                    Assert.NotNull(First.NextOf(SocketCommandType.ToClient_ServerStopped));
                }
            }
            finally
            {
                gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            }
            // Checks that the server starts again on the same port after a stop. The start is
            // retried inside WaitFor rather than expected to succeed at once.
            Assert.True(TestHelpers.WaitFor(() =>
            {
                gf.StartNetcast(gf.NetcastService.LyricsMonitor);
                return gf.LyricsMonitorNetcastRunning;
            }));
            gf.StopNetcast(gf.NetcastService.LyricsMonitor);
        }

        [Fact]
        public void ChatFromOneMonitorReachesEveryMonitor()
        {
            int Port = StartLyricsMonitorNetcast("", 5);
            try
            {
                using (NetcastClient Ann = Join(Port, "Ann", ""))
                using (NetcastClient Ben = Join(Port, "Ben", ""))
                {
                    Assert.NotNull(Ann.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection));
                    Assert.NotNull(Ben.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection));
                    // The sender also receives its own chat message, and the server keeps it in
                    // NetcastChatHistory.
                    Ann.Send(SocketCommandType.ToServer_NewChatMessage, "Ann> Ready");
                    Assert.Equal("Ann> Ready", Ann.NextOf(SocketCommandType.ToClient_NewChatMessage).MessageData1);
                    Assert.Equal("Ann> Ready", Ben.NextOf(SocketCommandType.ToClient_NewChatMessage).MessageData1);
                    Assert.Contains("Ann> Ready", gf.NetcastChatHistory.ToString());

                    // two messages in one write, then one long enough to split its characters across reads
                    SocketCommand sc = new SocketCommand();
                    // Both packets arrive in one write, and the server must split them into two
                    // messages. Ben must then receive One, Two and the long message in that order.
                    Ann.Send(sc.Command_ToCompleteXMLString(SocketCommandType.ToServer_NewChatMessage, 1, "Ann> One") +
                        sc.Command_ToCompleteXMLString(SocketCommandType.ToServer_NewChatMessage, 1, "Ann> Two"));
                    string Long = "Ann> " + new string('\u4e3b', 2000);
                    Ann.Send(SocketCommandType.ToServer_NewChatMessage, Long);
                    Assert.Equal("Ann> One", Ben.NextOf(SocketCommandType.ToClient_NewChatMessage).MessageData1);
                    Assert.Equal("Ann> Two", Ben.NextOf(SocketCommandType.ToClient_NewChatMessage).MessageData1);
                    Assert.Equal(Long, Ben.NextOf(SocketCommandType.ToClient_NewChatMessage).MessageData1);

                    // long broadcasts sent at the same time each reach a client whole
                    SocketServer Server = (SocketServer)typeof(gf).GetField("LyricsMonitorServer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    // Ten rounds of two 20000-character broadcasts with different commands. Ann
                    // must read 20 messages, each exactly 20000 characters. An interleaved or
                    // truncated packet would change a length or the count.
                    for (int i = 0; i < 10; i++)
                    {
                        Server.SendMsg(SocketCommandType.ToClient_NextItemChanged, 0, sc.Command_ToCompleteXMLString(SocketCommandType.ToClient_NextItemChanged, 0, new string('a', 20000)));
                        Server.SendMsg(SocketCommandType.ToClient_ClockChanged, 0, sc.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, new string('b', 20000)));
                    }
                    for (int i = 0; i < 20; i++)
                        Assert.Equal(20000, Ann.NextOf(SocketCommandType.ToClient_NextItemChanged, SocketCommandType.ToClient_ClockChanged).MessageData1.Length);

                    ListView Clients = new ListView();
                    // Disposing Ben closes his connection. The live count is polled until the
                    // server has dropped him, leaving Ann alone.
                    Ben.Dispose();
                    Assert.True(TestHelpers.WaitFor(() => gf.NetcastLiveClientCount(gf.NetcastService.LyricsMonitor, ref Clients) == 1));
                }
            }
            finally
            {
                gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            }
        }

        [Fact]
        public void ClientPastTheMaximumIsRefused()
        {
            // Limit of one client. Once Ann is accepted, the next connection is refused with the
            // limit reason before it sends any nickname or password.
            int Port = StartLyricsMonitorNetcast("", 1);
            try
            {
                using (NetcastClient Ann = Join(Port, "Ann", ""))
                {
                    Assert.NotNull(Ann.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection));
                    using (NetcastClient Late = new NetcastClient(Port))
                        Assert.Contains("maximum number", Late.NextOf(SocketCommandType.ToClient_ServerRefusedConnection).MessageData1);
                }
            }
            finally
            {
                gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            }
        }
    }
}
