/*
 * Provides shared helpers and a TCP test client for tests that drive the static gf state and a
 * netcast server. NewDataFolder resets gf to a fresh settings file and data folder. FreePort and
 * WaitFor support tests that start a server and poll for its effects. NetcastClient connects to
 * that server, splits the incoming stream into EOF-terminated XML messages and records each parsed
 * header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dornerex.Tests
{
    static class TestHelpers
    {
        /// <summary>
        /// A fresh settings file and data folder in a new temporary folder, used by gf.
        /// </summary>
        public static string NewDataFolder()
        {
            // A GUID in the name gives each call its own folder, so leftovers from earlier runs
            // never collide.
            string Dir = Path.Combine(Path.GetTempPath(), "dornerex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            gf.AppSettings = new ApplicationSettings();
            gf.AppSettings.InitialConfigFile = Path.Combine(Dir, "InitialConfig.xml");
            gf.AppSettings.SettingsID = "test";
            gf.AppSettings.DataLocPath = Dir;
            gf.AppSettings.BuildSettingsFilePath(Dir);
            gf.AppSettings.ValidateSettingsFile(true);
            // The display table is built only while its entry [1, 0] is still null, so later calls
            // skip it.
            if (gf.UiDisplay.uiArray[1, 0] == null) gf.UiDisplay.InitAll();
            // xunit runs a shadow copy of the program; its lyric sets stand in the test's folder
            gf.ProgramDir = AppDomain.CurrentDomain.BaseDirectory;
            return Dir;
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system pick an unused port, which is read back and
            // released so a server under test can bind it.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }

        public static bool WaitFor(Func<bool> Condition, int Seconds = 10)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (DateTime.Now < End)
            {
                if (Condition()) return true;
                Thread.Sleep(50);
            }
            // One last check after the deadline lets a condition that became true during the final
            // sleep still count.
            return Condition();
        }
    }

    /// <summary>
    /// A plain TCP client of a netcast, reading whole messages.
    /// </summary>
    class NetcastClient : IDisposable
    {
        TcpClient Client = new TcpClient();
        string Pending = "";
        /// <summary>
        /// A stateful decoder keeps a UTF-8 sequence that is split across two reads, so multi-byte
        /// characters survive buffer edges.
        /// </summary>
        Decoder Utf8 = Encoding.UTF8.GetDecoder();
        public List<SocketCommand.SocketHeader> Received = new List<SocketCommand.SocketHeader>();

        public NetcastClient(int Port)
        {
            Client.Connect(IPAddress.Loopback, Port);
            // Any read that waits longer than 10000 ms fails with an exception instead of hanging
            // the test.
            Client.ReceiveTimeout = 10000;
        }

        public SocketCommand.SocketHeader Next()
        {
            byte[] Buffer = new byte[8192];
            while (Pending.IndexOf(SocketCommand.EOF) < 0)
            {
                int Count = Client.GetStream().Read(Buffer, 0, Buffer.Length);
                // A read of zero bytes means the server closed the connection.
                if (Count <= 0) return null;
                char[] Chars = new char[Count];
                Pending += new string(Chars, 0, Utf8.GetChars(Buffer, 0, Count, Chars, 0));
            }
            // Only the first message, through its EOF marker, is parsed; text after it stays in
            // Pending for the next call, so several messages from one read are returned in turn.
            int End = Pending.IndexOf(SocketCommand.EOF) + SocketCommand.EOF.Length;
            SocketCommand sc = new SocketCommand();
            sc.LoadSocketHeader_FromXMLString(Pending.Substring(0, End));
            Pending = Pending.Substring(End);
            Received.Add(sc.HeaderInfo);
            return sc.HeaderInfo;
        }

        /// <summary>
        /// The next message of one of these types; a message that does not parse is null.
        /// </summary>
        public SocketCommand.SocketHeader NextOf(params SocketCommandType[] Types)
        {
            SocketCommand.SocketHeader Header;
            while ((Header = Next()) != null)
            {
                // Messages of other types are skipped here, but Next has already recorded them in
                // Received.
                if (Array.IndexOf(Types, Header.Command) >= 0) return Header;
                // A header whose command is Nothing ends the search with null.
                if (Header.Command == SocketCommandType.Nothing) return null;
            }
            return null;
        }

        public void Send(SocketCommandType Type, string Data)
        {
            Send(new SocketCommand().Command_ToCompleteXMLString(Type, 1, Data));
        }

        public void Send(string Messages)
        {
            // The text goes out as UTF-8 bytes unchanged, so a test can send several messages
            // joined in one write.
            byte[] Bytes = Encoding.UTF8.GetBytes(Messages);
            Client.GetStream().Write(Bytes, 0, Bytes.Length);
        }

        public void Dispose()
        {
            Client.Close();
        }
    }
}
