/*
 * Keeps the netcast server and Message Pad settings in static fields, reading and writing them
 * through the gf settings helpers under the "Netcast" and "Options" sections. Each service has one
 * SocketServer slot that is non-null only after StartServer succeeded; running status, client
 * counts, detail updates and sends all go through those slots. The stored messages of running
 * servers are read back on demand, and the slide number for outgoing commands is parsed from them
 * each time. Message Pad codes become general alert show or hide commands for the connected remote
 * windows.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Dornerex
{
    /// <summary>
    /// The netcast servers, their settings, what the running servers stored for new connections,
    /// and the Message Pad alerts sent through them.
    /// </summary>
    public static partial class gf
    {
        /// <summary>
        /// Chooses one of the two server slots; NetcastServer maps any value but LyricsMonitor to
        /// the Live Show slot.
        /// </summary>
        public enum NetcastService
        {
            LyricsMonitor,
            LiveShow
        }

        /// <summary>
        /// Which stored message GetCachedXMLString returns; ReferenceData reads the server's
        /// SlideData.
        /// </summary>
        public enum CachedXMLString
        {
            WorshipList,
            CurrentItem,
            NextItem,
            ReferenceData
        }

        // Netcast server settings
        public static string NetcastServerName = "";
        /// <summary>
        /// These initial values match the defaults LoadNetcastSettings uses, except ServerName,
        /// which loads with the machine name as its default.
        /// </summary>
        public static bool NetcastTxEnableLM = true;
        public static bool NetcastTxEnableLS = true;
        public static int NetcastTxLMPort = 9701;
        public static int NetcastTxLSPort = 9702;
        public static string NetcastTxLMPassword = "";
        public static string NetcastTxLSPassword = "";
        public static int NetcastTxMaxLMClients = 5;
        public static int NetcastTxMaxLSClients = 5;

        // What the presenter has live; the presenter is not part of this code, so these stay at
        // their defaults unless something sets them.
        public static bool ShowRunning = false;
        /// <summary>
        /// These go into the header of every command SendToNetcasts builds.
        /// </summary>
        public static int RemoteItemID = 0;
        public static int TotalWorshipListItems = 0;
        public static string RemoteClockFormat = "";

        /// <summary>
        /// Appended under a lock on itself, so readers on other threads should lock the same
        /// object.
        /// </summary>
        public static StringBuilder NetcastChatHistory = new StringBuilder();

        /// <summary>
        /// Null while the service is not running; the slot is the only running flag.
        /// </summary>
        static SocketServer LyricsMonitorServer = null;
        static SocketServer LiveShowServer = null;

        // Message Pad
        public static string MessageAlertDetails = "";
        public static bool MessageAlertFlash = false;
        public static bool MessageAlertScroll = false;
        public static bool MessageAlertTransparent = false;
        /// <summary>
        /// Set true by codes 4 and 5 of MessagePad_OnMessage.
        /// </summary>
        public static bool MessageAlertLive = false;
        public static string ParentalAlertDetails = "";
        public static bool ParentalAlertFlash = false;
        public static bool ParentalAlertScroll = false;
        public static bool ParentalAlertTransparent = false;
        public static bool ParentalAlertLive = false;
        public static string ParentalAlertHeading = "Parental Alert:";
        public static string QuickMessageDetails = "";
        public static bool AlertFormOpen = false;
        public static bool AlertRestoreWindow = false;
        public static bool MessagePad_LanguageChanged = false;

        /// <summary>
        /// Both alert files live in DataDir, e.g. DataDir\MessageAlerts.txt.
        /// </summary>
        public static string AlertsDataFile
        {
            get { return Path.Combine(DataDir, "MessageAlerts.txt"); }
        }

        public static string ParentalDataFile
        {
            get { return Path.Combine(DataDir, "ParentalAlerts.txt"); }
        }

        #region Settings
        static void LoadNetcastSettings()
        {
            // The sections, keys and defaults here must match those in SaveNetcastData for values
            // to round-trip.
            NetcastServerName = GetString("Netcast", "ServerName", Environment.MachineName);
            NetcastTxEnableLM = GetBool("Netcast", "EnableLM", true);
            NetcastTxEnableLS = GetBool("Netcast", "EnableLS", true);
            NetcastTxLMPort = GetInt("Netcast", "LMPort", 9701);
            NetcastTxLSPort = GetInt("Netcast", "LSPort", 9702);
            NetcastTxLMPassword = GetString("Netcast", "LMPassword", "");
            NetcastTxLSPassword = GetString("Netcast", "LSPassword", "");
            NetcastTxMaxLMClients = GetInt("Netcast", "MaxLMClients", 5);
            NetcastTxMaxLSClients = GetInt("Netcast", "MaxLSClients", 5);
            RemoteLMIP = GetString("Netcast", "RemoteLMIP", "");
            RemoteLMPort = GetInt("Netcast", "RemoteLMPort", 9701);
            RemoteLMPassword = GetString("Netcast", "RemoteLMPassword", "");
            RemoteLSIP = GetString("Netcast", "RemoteLSIP", "");
            RemoteLSPort = GetInt("Netcast", "RemoteLSPort", 9702);
            RemoteLSPassword = GetString("Netcast", "RemoteLSPassword", "");
            NetcastLMNickname = GetString("Netcast", "LMNickname", "");
            NetcastChatText1 = GetString("Netcast", "ChatText1", "I am connected!");
            NetcastChatText2 = GetString("Netcast", "ChatText2", "Yes");
            NetcastChatText3 = GetString("Netcast", "ChatText3", "No");
            NetcastChatText4 = GetString("Netcast", "ChatText4", "Please wait");
            NetcastChatText5 = GetString("Netcast", "ChatText5", "Ready");
            NetcastChatText6 = GetString("Netcast", "ChatText6", "Thank you");
        }

        /// <summary>
        /// Keeps the netcast server values, the remote windows' connection and chat values and,
        /// through SaveMonitorsData, the Lyrics Monitor display values.
        /// </summary>
        public static void SaveNetcastData()
        {
            SaveUserSettings("Netcast", "ServerName", NetcastServerName);
            SaveBool("Netcast", "EnableLM", NetcastTxEnableLM);
            SaveBool("Netcast", "EnableLS", NetcastTxEnableLS);
            SaveUserSettings("Netcast", "LMPort", NetcastTxLMPort);
            SaveUserSettings("Netcast", "LSPort", NetcastTxLSPort);
            SaveUserSettings("Netcast", "LMPassword", NetcastTxLMPassword);
            SaveUserSettings("Netcast", "LSPassword", NetcastTxLSPassword);
            SaveUserSettings("Netcast", "MaxLMClients", NetcastTxMaxLMClients);
            SaveUserSettings("Netcast", "MaxLSClients", NetcastTxMaxLSClients);
            SaveUserSettings("Netcast", "RemoteLMIP", RemoteLMIP);
            SaveUserSettings("Netcast", "RemoteLMPort", RemoteLMPort);
            SaveUserSettings("Netcast", "RemoteLMPassword", RemoteLMPassword);
            SaveUserSettings("Netcast", "RemoteLSIP", RemoteLSIP);
            SaveUserSettings("Netcast", "RemoteLSPort", RemoteLSPort);
            SaveUserSettings("Netcast", "RemoteLSPassword", RemoteLSPassword);
            SaveUserSettings("Netcast", "LMNickname", NetcastLMNickname);
            SaveUserSettings("Netcast", "ChatText1", NetcastChatText1);
            SaveUserSettings("Netcast", "ChatText2", NetcastChatText2);
            SaveUserSettings("Netcast", "ChatText3", NetcastChatText3);
            SaveUserSettings("Netcast", "ChatText4", NetcastChatText4);
            SaveUserSettings("Netcast", "ChatText5", NetcastChatText5);
            SaveUserSettings("Netcast", "ChatText6", NetcastChatText6);
            SaveMonitorsData();
        }

        static void LoadOptionsSettings()
        {
            // Only the alert texts and styles are kept; the Live flags and window state start
            // false on every run.
            MessageAlertDetails = GetString("Options", "MessageAlertDetails", "");
            MessageAlertFlash = GetBool("Options", "MessageAlertFlash", false);
            MessageAlertScroll = GetBool("Options", "MessageAlertScroll", false);
            MessageAlertTransparent = GetBool("Options", "MessageAlertTransparent", false);
            ParentalAlertDetails = GetString("Options", "ParentalAlertDetails", "");
            ParentalAlertFlash = GetBool("Options", "ParentalAlertFlash", false);
            ParentalAlertScroll = GetBool("Options", "ParentalAlertScroll", false);
            ParentalAlertTransparent = GetBool("Options", "ParentalAlertTransparent", false);
            ParentalAlertHeading = GetString("Options", "ParentalAlertHeading", "Parental Alert:");
            QuickMessageDetails = GetString("Options", "QuickMessageDetails", "");
        }

        /// <summary>
        /// Writes back the same ten Options keys LoadOptionsSettings reads.
        /// </summary>
        public static void SaveOptionsData()
        {
            SaveUserSettings("Options", "MessageAlertDetails", MessageAlertDetails);
            SaveBool("Options", "MessageAlertFlash", MessageAlertFlash);
            SaveBool("Options", "MessageAlertScroll", MessageAlertScroll);
            SaveBool("Options", "MessageAlertTransparent", MessageAlertTransparent);
            SaveUserSettings("Options", "ParentalAlertDetails", ParentalAlertDetails);
            SaveBool("Options", "ParentalAlertFlash", ParentalAlertFlash);
            SaveBool("Options", "ParentalAlertScroll", ParentalAlertScroll);
            SaveBool("Options", "ParentalAlertTransparent", ParentalAlertTransparent);
            SaveUserSettings("Options", "ParentalAlertHeading", ParentalAlertHeading);
            SaveUserSettings("Options", "QuickMessageDetails", QuickMessageDetails);
        }
        #endregion

        #region Netcast servers
        static SocketServer NetcastServer(NetcastService InService)
        {
            return InService == NetcastService.LyricsMonitor ? LyricsMonitorServer : LiveShowServer;
        }

        public static void StartNetcast(NetcastService InService)
        {
            // Starting a running service does nothing, so a changed port needs StopNetcast first;
            // name, password and client limit can go through
            // UpdateNetcastServersConnectionDetails.
            if (NetcastServer(InService) != null) return;
            SocketServer Server = new SocketServer();
            // Each service starts with its own port, client limit and password; both share
            // NetcastServerName.
            bool Started = (InService == NetcastService.LyricsMonitor)
                ? Server.StartServer(SocketServer.NetcastType.LyricsMonitor, NetcastServerName, NetcastTxLMPort, NetcastTxMaxLMClients, NetcastTxLMPassword)
                : Server.StartServer(SocketServer.NetcastType.LiveShow, NetcastServerName, NetcastTxLSPort, NetcastTxMaxLSClients, NetcastTxLSPassword);
            // A failed start leaves the slot null, so the service still reports stopped; nothing
            // is shown to the user here.
            if (!Started) return;
            if (InService == NetcastService.LyricsMonitor)
                LyricsMonitorServer = Server;
            else
                LiveShowServer = Server;
        }

        public static void StopNetcast(NetcastService InService)
        {
            SocketServer Server = NetcastServer(InService);
            if (Server == null) return;
            // The slot is cleared before StopListener, so status checks and sends stop using the
            // server even while it shuts down.
            if (InService == NetcastService.LyricsMonitor)
                LyricsMonitorServer = null;
            else
                LiveShowServer = null;
            Server.StopListener();
        }

        public static int NetcastRunningStatus(NetcastService InService)
        {
            // 1 while the slot holds a server, else 0.
            return NetcastServer(InService) != null ? 1 : 0;
        }

        public static bool LyricsMonitorNetcastRunning
        {
            get { return LyricsMonitorServer != null; }
        }

        public static bool LiveShowNetcastRunning
        {
            get { return LiveShowServer != null; }
        }

        public static int NetcastLiveClientCount(NetcastService InService, ref ListView InListView)
        {
            SocketServer Server = NetcastServer(InService);
            // With no server, 0 is returned and the list view is left untouched.
            return Server == null ? 0 : Server.TotalLiveConnections(ref InListView);
        }

        public static void UpdateNetcastServersConnectionDetails()
        {
            // The port is not changed on a running server; only a restart applies it.
            if (LyricsMonitorServer != null)
            {
                LyricsMonitorServer.UpdateServerName(NetcastServerName);
                LyricsMonitorServer.UpdatePassword(NetcastTxLMPassword);
                LyricsMonitorServer.UpdateMaxLiveClients(NetcastTxMaxLMClients);
            }
            if (LiveShowServer != null)
            {
                LiveShowServer.UpdateServerName(NetcastServerName);
                LiveShowServer.UpdatePassword(NetcastTxLSPassword);
                LiveShowServer.UpdateMaxLiveClients(NetcastTxMaxLSClients);
            }
        }

        /// <summary>
        /// The whole message the running servers stored for new connections, the Live Show
        /// server's first.
        /// </summary>
        static string StoredMessage(CachedXMLString InType)
        {
            // The Live Show server is asked first; an empty value falls through to the Lyrics
            // Monitor server, and an empty string is returned when neither has one.
            foreach (SocketServer Server in new SocketServer[] { LiveShowServer, LyricsMonitorServer })
            {
                if (Server == null) continue;
                string Stored = "";
                switch (InType)
                {
                    case CachedXMLString.WorshipList: Stored = Server.WorshipListData; break;
                    case CachedXMLString.CurrentItem: Stored = Server.CurrentItemData; break;
                    case CachedXMLString.NextItem: Stored = Server.NextItemData; break;
                    case CachedXMLString.ReferenceData: Stored = Server.SlideData; break;
                }
                if (Stored != "") return Stored;
            }
            return "";
        }

        static SocketCommand.SocketHeader StoredHeader(CachedXMLString InType)
        {
            SocketCommand sc = new SocketCommand();
            // Parses a whole stored message to read its header fields.
            sc.LoadSocketHeader_FromXMLString(StoredMessage(InType));
            return sc.HeaderInfo;
        }

        /// <summary>
        /// What the running servers stored for new connections. The next item and the reference
        /// data are the text they carried, the others whole messages.
        /// </summary>
        public static string GetCachedXMLString(CachedXMLString InType)
        {
            // For these two, only the header's MessageData1 is returned, not the whole message.
            if (InType == CachedXMLString.NextItem || InType == CachedXMLString.ReferenceData)
                return StoredHeader(InType).MessageData1;
            return StoredMessage(InType);
        }

        /// <summary>
        /// The slide number of the last slide change the running servers sent.
        /// </summary>
        public static int Item_GetCurrentSlideNumber()
        {
            // Parsed afresh from the stored reference message on every call.
            return StoredHeader(CachedXMLString.ReferenceData).CurSlideNo;
        }

        public static string SetRemoteClockDataString()
        {
            // Returns the clock format as set; it stays empty until something sets
            // RemoteClockFormat.
            return RemoteClockFormat;
        }

        public static void LoadNewChatMessage(string InMessage)
        {
            lock (NetcastChatHistory)
            {
                // Each message ends with CR LF.
                NetcastChatHistory.Append(InMessage).Append("\r\n");
            }
        }

        static void SendToNetcasts(SocketCommandType InCommand, string InData, bool LyricsMonitorOnly)
        {
            // The Lyrics Monitor server is always included, the Live Show server only when
            // LyricsMonitorOnly is false; stopped servers are skipped.
            foreach (SocketServer Server in new SocketServer[] { LyricsMonitorServer, LyricsMonitorOnly ? null : LiveShowServer })
            {
                if (Server == null) continue;
                // The header is rebuilt per server, so the current slide number is parsed once per
                // send target.
                string Msg = new SocketCommand().Command_ToCompleteXMLString(InCommand, 0, ShowRunning, Item_GetCurrentSlideNumber(), RemoteItemID, TotalWorshipListItems, 0, InData);
                Server.SendMsg(InCommand, 0, Msg);
            }
        }
        #endregion

        #region Alerts
        /// <summary>
        /// The general alert as sent to the remote windows: scroll, flash and transparent as 1 or
        /// 0, then the text, each ended by '&gt;' but the text, e.g. "1>0>0>Car ABC 123 please".
        /// ApplyRemoteSlideAlertString reads it.
        /// </summary>
        public static string SetRemoteSlideAlertString(string InText, bool Scroll, bool Flash, bool Transparent)
        {
            // E.g. Scroll true, Flash false, Transparent true and "Exit 3" give "1>0>1>Exit 3".
            return (Scroll ? "1" : "0") + ">" + (Flash ? "1" : "0") + ">" + (Transparent ? "1" : "0") + ">" + InText;
        }

        /// <summary>
        /// The start's handler of the Message Pad: 4 general alert, 5 parental alert, 6 stop, 27
        /// quick message to the Lyrics Monitor netcast.
        /// </summary>
        public static void MessagePad_OnMessage(int MsgCode, string MsgString)
        {
            switch (MsgCode)
            {
                case 4:
                    MessageAlertLive = true;
                    // Both servers get the alert, built from the general alert text and styles
                    // stored in gf.
                    SendToNetcasts(SocketCommandType.ToClient_GeneralAlertShow, SetRemoteSlideAlertString(MessageAlertDetails, MessageAlertScroll, MessageAlertFlash, MessageAlertTransparent), false);
                    break;
                case 5:
                    ParentalAlertLive = true;
                    // The heading and details are joined by one space, e.g. "Parental Alert:" and
                    // "12" give "Parental Alert: 12".
                    SendToNetcasts(SocketCommandType.ToClient_GeneralAlertShow, SetRemoteSlideAlertString(ParentalAlertHeading + " " + ParentalAlertDetails, ParentalAlertScroll, ParentalAlertFlash, ParentalAlertTransparent), false);
                    break;
                case 6:
                    // Only the hide is sent; MessageAlertLive and ParentalAlertLive keep the
                    // values set by codes 4 and 5.
                    SendToNetcasts(SocketCommandType.ToClient_GeneralAlertHide, "", false);
                    break;
                case 27:
                    // The quick message reaches only the Lyrics Monitor clients: an empty text
                    // hides their alert, and any other text shows it without scroll, flash or
                    // transparency. Other codes are ignored.
                    if (QuickMessageDetails == "")
                        SendToNetcasts(SocketCommandType.ToClient_GeneralAlertHide, "", true);
                    else
                        SendToNetcasts(SocketCommandType.ToClient_GeneralAlertShow, SetRemoteSlideAlertString(QuickMessageDetails, false, false, false), true);
                    break;
            }
        }
        #endregion
    }
}
