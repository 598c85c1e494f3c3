/*
 * A borderless full-window form that shows a live presentation streamed from a remote server over
 * TCP. A socket callback thread reassembles XML messages from the byte stream, parses each header,
 * and hands the payload to a Remote_* method that stores it in a field and raises a flag. A
 * background thread posts UpdateProgress to the UI thread every 500 ms, which clears one raised
 * flag and runs the matching Apply_* method to redraw the shared display control. The socket side
 * and the UI side share gf.RemoteLiveItem and the reference message under LiveItemLock, and
 * replies to the server go out through SendMsg on the same socket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace Dornerex
{
	/// <summary>
	/// The form owns a single ImageTransitionControl docked in panelMain, and that control draws
	/// every slide, alert and clock.
	/// </summary>
	public class FrmRemoteLiveShow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Lets the first VisibleChanged skip InitForm, because the Load handler already ran it;
		/// later re-shows reinitialise the form.
		/// </summary>
		private bool FormFirstLoad = true;
		/// <summary>
		/// Recomputed by SetLyricsFonts and never below 2.
		/// </summary>
		private int ScreenFontSize = 22;
        /// <summary>
        /// Created with the form and given a parent only in SetShowWindow, so it becomes visible
        /// after InitForm runs.
        /// </summary>
        private ImageTransitionControl LiveShowScreen= new ImageTransitionControl();
		public FrmRemoteLiveShow()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// InitForm runs before the timer thread starts, so the first UpdateProgress tick finds the
		/// flags set by the initial load and the welcome message.
		/// </summary>
		private void FrmRemoteLiveShow_Load(System.Object sender, System.EventArgs e)
		{
			InitForm();
			// IsBackground lets the process exit while this endless loop is still running.
			timerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
			timerThread.IsBackground = true;
			timerThread.Start();
		}

		/// <summary>
		/// The order matters: the window is placed and the display control is parented before
		/// anything is formatted against its size. LoadItemForDisplay raises SlideChanged before
		/// ShowWelcomeMessage raises SimpleTextReceived, so UpdateProgress applies the slide on one
		/// tick and the welcome text on a later tick. Settings comes last and opens a modal dialog
		/// each time the form initialises.
		/// </summary>
		private void InitForm()
		{
			RemoteLiveShow_Loadui();
			SetShowWindow();
            gf.RemoteLiveItem.Initialise();
            LiveShowScreen.Monitor = ImageTransitionControl.MonitorStyle.RemoteLiveShow;
			ResizeMainDisplay();
			LoadItemForDisplay();
			ShowWelcomeMessage();
			Settings();
		}
		public delegate void Message(int MsgCode, string MsgString);
		public event Message OnMessage;
		private System.Threading.Thread timerThread;
		/// <summary>
		/// Runs on timerThread. BeginInvoke queues UpdateProgress on the UI thread without waiting
		/// for it. Any exception, such as one raised by BeginInvoke once the form's window handle
		/// is gone, ends the loop and the thread.
		/// </summary>
		public void ThreadProc()
		{
			try {
				MethodInvoker DisplayProgress = UpdateProgress;
				while (true) {
					this.BeginInvoke(DisplayProgress);
					System.Threading.Thread.Sleep(500);
				}
			} catch (System.Threading.ThreadInterruptedException) {
			} catch (System.Exception) {
			}
		}
		/// <summary>
		/// Public change flags. A Remote_* method sets a flag from the socket thread, and
		/// UpdateProgress clears it on the UI thread before applying the change.
		/// </summary>
		public bool WorshipListDetailsChanged = false;
		public bool ItemChanged = false;
		public bool SlideChanged = false;
		public bool NotationsChanged = false;
		public bool NextItemLyricsChanged = false;
		public bool AlertChanged = false;
		public bool StopReferenceAlert = false;
		public bool StopGeneralAlert = false;
		public bool ClockChanged = false;
		public bool SimpleTextReceived = false;
		public bool ChineseChanged = false;
		public bool LiveBlackClearChanged = false;
		public bool RequestToCloseWindow = false;
		public bool DefaultFormatChanged = false;
		public bool RemoteShowLive = false;
		public int TotalWorshipListItems = 0;
		public int LyricsFlashCount = 0;
		/// <summary>
		/// True only while SetShowWindow is placing and styling the window.
		/// </summary>
		private bool InitFormLoad = true;
		private string DefaultFormatString = "";
		private string DefaultImageBackground = "";
		/// <summary>
		/// Holds the whole ItemChanged XML message. The item is parsed from it in
		/// LoadItemForDisplay, and it is empty until the first item arrives.
		/// </summary>
		private string NewLyricsAndNotationsStream = "";
        private string ReferenceMessageString = "";
		private string ClockDataString = "";
		private string AlertString = "";
		private string SimpleText = "";
		private int ChangeToChineseType = 0;
		private string LiveBlackClearChangedString = "";
		private string ClientID = "";
        private string ClientSocketID = "";
		/// <summary>
		/// CurrentRemoteItemID is the item now loaded, and NewRemoteItemID is the item named in the
		/// latest message header. A slide is drawn only while the two match.
		/// </summary>
		private int CurrentRemoteItemID = 0;
		private int NewRemoteItemID = 0;
		private int TotalItemsOnWorshipList = 0;
		/// <summary>
		/// Reused for every incoming message, so its HeaderInfo describes only the most recent
		/// message parsed.
		/// </summary>
		private SocketCommand SocketCmd = new SocketCommand();
		private string LyricsChatMessage = "";
		/// <summary>
		/// Kept as a string from the header; a value of 0 or less is not applied to CurSlide in
		/// Apply_SlideChanged.
		/// </summary>
		private string CurSlideNumber = "";
        private int CurTransition = 0;
		// The socket thread and the UI thread both change gf.RemoteLiveItem and the reference
		// message; each does so only while holding this lock.
		private object LiveItemLock = new object();

		/// <summary>
		/// Applies at most one change per tick, and the else-if order sets the priority. For
		/// example, if ItemChanged and AlertChanged are both set, the item loads on this tick and
		/// the alert waits about 500 ms for the next. Loading the item raises SlideChanged, so the
		/// slide is then drawn ahead of the waiting alert. Exceptions are swallowed so that one
		/// failed apply does not stop later ticks.
		/// </summary>
		private void UpdateProgress()
		{
			try {
				if (ItemChanged) {
					ItemChanged = false;
					Apply_ItemChanged();
				} else if (SlideChanged) {
					SlideChanged = false;
					Apply_SlideChanged();
				} else if (AlertChanged) {
					AlertChanged = false;
					Apply_AlertChanged();
				} else if (StopReferenceAlert) {
					StopReferenceAlert = false;
					Apply_StopReferenceAlert();
				} else if (StopGeneralAlert) {
					StopGeneralAlert = false;
					Apply_StopGeneralAlert();
				} else if (ClockChanged) {
					ClockChanged = false;
					Apply_ClockChanged();
				} else if (ChineseChanged) {
					ChineseChanged = false;
					Apply_ChineseChanged();
				} else if (LiveBlackClearChanged) {
					LiveBlackClearChanged = false;
					Apply_LiveBlackClearChanged();
				} else if (SimpleTextReceived) {
					SimpleTextReceived = false;
					Apply_SimpleText();
				} else if (RequestToCloseWindow) {
					RequestToCloseWindow = false;
					Remote_CloseScreen();
				} else if (DefaultFormatChanged) {
					DefaultFormatChanged = false;
					Apply_DefaultFormatChanged();
				}
			} catch {
			}
		}

		/// <summary>
		/// Sizes the window from the launch-screen values that gf.SizeLaunchScreen computes, then
		/// docks the display control to fill the panel before colours and fonts are applied.
		/// </summary>
		private void SetShowWindow()
		{
			InitFormLoad = true;
			gf.SizeLaunchScreen();
			this.Left = gf.LS_Left;
			this.Top = gf.LS_Top;
			this.Width = gf.LS_Width;
			this.Height = gf.LS_Height;
			this.Visible = true;
			LiveShowScreen.Parent = panelMain;
			LiveShowScreen.Dock = DockStyle.Fill;
			DisplayTextColours();
			LoadPositions();
			SetLyricsFonts(gf.tbLyricsMonitorSpace.Font.Name);
			InitFormLoad = false;
		}

		/// <summary>
		/// Builds one message from several localised lines and routes it through the simple-text
		/// path, so it appears on a later UpdateProgress tick.
		/// </summary>
		private void ShowWelcomeMessage()
		{
			Remote_SimpleText(gf.GetuiUserDefault(ui.RemoteLiveShow_FormTitleText) + "\n \n" + gf.GetuiUserDefault(ui.RemoteLiveShow_ConnectMessage) + "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_SettingsMessage) + "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_ReloadMessage) + "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_ExitMessage));
		}

		public void DisplayTextColours()
		{
			gf.SetDefaultBackScreen(ref LiveShowScreen);
		}

		/// <summary>
		/// The size is derived from the lyrics side font setting and the current size of the
		/// display control, and it is floored at 2.
		/// </summary>
		public void SetLyricsFonts(string InFontName)
		{
			ScreenFontSize = gf.DisplayFontSize(gf.LMSideFontSize, LiveShowScreen, 1, 1);
			if (ScreenFontSize < 2)
				ScreenFontSize = 2;
		}

		/// <summary>
		/// Hides the window, which makes VisibleChanged send the closing message, and then drops
		/// the connection.
		/// </summary>
		public void Remote_CloseScreen()
		{
			this.Hide();
			DisconnectNetcast();
		}

		/// <summary>
		/// Stores the format and background image that Apply_SimpleText later passes to
		/// gf.LoadSimpleItem.
		/// </summary>
		public void Remote_DefaultFormatChanged(string InFormatString, string InImageString)
		{
			DefaultFormatString = InFormatString;
			DefaultImageBackground = InImageString;
			DefaultFormatChanged = true;
		}

		private void Apply_DefaultFormatChanged()
		{
		}

		/// <summary>
		/// Called on the socket thread and receives the whole XML message.
		/// </summary>
		public void Remote_ItemChanged(string InLyricsAndNotationsStream)
		{
			NewLyricsAndNotationsStream = InLyricsAndNotationsStream;
			ItemChanged = true;
		}

		private void Apply_ItemChanged()
		{
			LoadItemForDisplay();
		}

		/// <summary>
		/// Runs on the socket thread: the reference data and the transition go into the live item
		/// under the lock, and drawing waits for the UI thread.
		/// </summary>
		public void Remote_SlideChanged(string InData)
		{
			lock (LiveItemLock) {
				gf.ExtractRemoteSlideReferenceData(ref gf.RemoteLiveItem, InData, ref ReferenceMessageString);
				gf.AssignSlideTransition(ref gf.RemoteLiveItem, CurTransition);
				SlideChanged = true;
			}
		}

		/// <summary>
		/// If the slide belongs to an item that is not loaded, the server is asked to resend the
		/// current item instead of drawing a mismatched slide. A reference message is shown once:
		/// it is passed to ShowDBSlide as a non-empty flag and then cleared both here and in the
		/// item.
		/// </summary>
		private void Apply_SlideChanged()
		{
			lock (LiveItemLock) {
				Apply_LiveShowStatus();
				gf.RemoteLiveItem.TotalItems = TotalItemsOnWorshipList;
				if (gf.StringToInt(CurSlideNumber) > 0)
					gf.RemoteLiveItem.CurSlide = gf.StringToInt(CurSlideNumber);
				if (CurrentRemoteItemID == NewRemoteItemID) {
					gf.RemoteLiveItem.MessagesFormat.ReferenceMessageString = ReferenceMessageString;
					gf.ShowDBSlide(ref gf.RemoteLiveItem, ref LiveShowScreen, ReferenceMessageString != "", ImageTransitionControl.TransitionAction.AsStored, false, gf.RemoteLiveShowDisplayPanel);
					ReferenceMessageString = "";
					gf.RemoteLiveItem.MessagesFormat.ReferenceMessageString = "";
				} else {
					SendMsg(SocketCommandType.ToServer_RefreshCurrentItem, 1, "");
				}
			}
		}

		/// <summary>
		/// Seeds ReferenceMessageString with the raw data before extraction, then reuses the
		/// slide-change path to draw it.
		/// </summary>
		public void Remote_ShowReferenceAlert(string InData)
		{
			lock (LiveItemLock) {
				ReferenceMessageString = InData;
				gf.ExtractRemoteSlideReferenceData(ref gf.RemoteLiveItem, InData, ref ReferenceMessageString);
				SlideChanged = true;
			}
		}

		public void Remote_StopReferenceAlert(string InData)
		{
			StopReferenceAlert = true;
		}

		private void Apply_StopReferenceAlert()
		{
			LiveShowScreen.StopRef();
		}

		/// <summary>
		/// AlertString is passed by reference to gf.ApplyRemoteSlideAlertString when the alert is
		/// applied.
		/// </summary>
		public void Remote_AlertChanged(string InData)
		{
			AlertString = InData;
			AlertChanged = true;
		}
		public void Apply_AlertChanged() {
            gf.ApplyRemoteSlideAlertString(gf.RemoteLiveItem, ref LiveShowScreen, ref AlertString);
		}

		public void Remote_StopGeneralAlert(string InData)
		{
			StopGeneralAlert = true;
		}
		public void Apply_StopGeneralAlert() {
			LiveShowScreen.RemoteGeneralAlertLive = false;
		}
		
		public void Remote_ClockChanged(string InData)
		{
			ClockDataString = InData;
			ClockChanged = true;
		}
		/// <summary>
		/// An empty clock string switches the remote clock off; any other value turns it on and
		/// passes the data on.
		/// </summary>
		public void Apply_ClockChanged()
		{
            if (ClockDataString == "")
            {
                LiveShowScreen.RemoteClockLive = false;
                return;
            }
            LiveShowScreen.RemoteClockLive = true;
            gf.ApplyClockChanged(ref gf.RemoteLiveItem, ref LiveShowScreen, ClockDataString);
		}

        /// <summary>
        /// The clock runs only while the remote show is live and the screen is neither blacked out
        /// nor cleared. For example, live with black off and clear off gives SuspendClock false,
        /// while a black screen suspends the clock.
        /// </summary>
        private void Apply_LiveShowStatus()
        {
            LiveShowScreen.SuspendClock = !(RemoteShowLive && !gf.LMShowLiveBlack && !gf.LMShowLiveClear);
        }

		public void Remote_ChineseChanged(string InChineseType)
		{
			ChangeToChineseType = gf.StringToInt(InChineseType);
			ChineseChanged = true;
		}
		/// <summary>
		/// Switches the lyrics variant in the live item, then raises SlideChanged so the next tick
		/// redraws with it.
		/// </summary>
		private void Apply_ChineseChanged()
		{
            gf.SwitchChineseLyricsNotationListView(ref gf.RemoteLiveItem, ChangeToChineseType, true);
			SlideChanged = true;
		}

		public void Remote_LiveBlackClearChanged(string InData)
		{
			LiveBlackClearChangedString = InData;
			LiveBlackClearChanged = true;
		}

		/// <summary>
		/// The data holds three '&gt;'-separated numeric fields read in order: black, clear and gap
		/// fade. Any value above 0 switches the setting on. The redraw is left to SlideChanged.
		/// </summary>
		private void Apply_LiveBlackClearChanged()
		{
			gf.LMShowLiveBlack = gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString, '>')) > 0;
			gf.LMShowLiveClear = gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString, '>')) > 0;
			gf.LMGapItemUseFade = gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString, '>')) > 0;
			SlideChanged = true;
		}

		public void Remote_RequestCloseScreen()
		{
			RequestToCloseWindow = true;
		}
		/// <summary>
		/// Everything that changes the live item happens under the lock. The item ID is confirmed
		/// to the server only after the lock is released. On the first call
		/// NewLyricsAndNotationsStream is still empty.
		/// </summary>
		private void LoadItemForDisplay()
		{
			lock (LiveItemLock) {
				gf.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref gf.RemoteLiveItem);
				gf.FormatTextForRemoteLiveShow(LiveShowScreen, ref gf.RemoteLiveItem);
				gf.ExtractRemoteSlideReferenceData(ref gf.RemoteLiveItem, gf.RemoteLiveItem.MessagesFormat.ReferenceMessageString, ref ReferenceMessageString);
				gf.AssignSlideTransition(ref gf.RemoteLiveItem, CurTransition);
				gf.RemoteLiveItem.CurSlide = gf.StringToInt(CurSlideNumber);
				CurrentRemoteItemID = NewRemoteItemID;
				SlideChanged = true;
			}
			SendMsg(SocketCommandType.ToServer_ConfirmRemoteItemID, 1, CurrentRemoteItemID.ToString());
		}

		public void Remote_SimpleText(string InMessage)
		{
			SimpleText = InMessage;
			SimpleTextReceived = true;
		}

		/// <summary>
		/// Replaces the live item with a simple text item built from the stored default format and
		/// background.
		/// </summary>
		private void Apply_SimpleText()
		{
			lock (LiveItemLock)
				gf.LoadSimpleItem(ref LiveShowScreen, ref gf.RemoteLiveItem, SimpleText, gf.RemoteLiveShowDisplayPanel, DefaultFormatString, DefaultImageBackground);
		}

		/// <summary>
		/// Each show resets CurrentRemoteItemID to -1, so the next slide is treated as belonging to
		/// an unloaded item and triggers a refresh request. The empty simple text clears the
		/// screen. Hiding the form tells the server this screen has closed.
		/// </summary>
		private void FrmRemoteLiveShow_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			if (this.Visible) {
				if (FormFirstLoad) {
					FormFirstLoad = false;
				} else {
					InitForm();
				}
				ClientID = gf.FormulateNetcastLSNickname();
				CurrentRemoteItemID = -1;
				Remote_SimpleText("");
			} else {
				SendRemoteScreenClosingMessage();
			}
		}

		private void LoadPositions()
		{
		}

		private void FrmRemoteLiveShow_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			DisconnectNetcast();
		}

        /// <summary>
        /// Formats only once the live item's first lyric has a font, which means an item has
        /// already been loaded.
        /// </summary>
        private void ResizeMainDisplay()
		{
			if (gf.RemoteLiveItem.Lyrics[0].FS_Font != null) {
				gf.FormatTextForRemoteLiveShow(LiveShowScreen, ref gf.RemoteLiveItem);
				SlideChanged = true;
			}
		}
		/// <summary>
		/// Every key is offered to ItemKeyPressed first, and the base result is returned, so this
		/// method does not mark keys as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			ItemKeyPressed(gf.RemoteLiveItem, keyData);
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// After remapping, Escape, both minus keys and F12 close the screen, F1 connects, F2 opens
		/// settings and F5 asks the server to resend the current item.
		/// </summary>
		private void ItemKeyPressed(gf.SongSettings InItem, System.Windows.Forms.Keys KeyCode)
		{
			gf.ReMapKeyBoard(ref KeyCode);
			if (KeyCode == System.Windows.Forms.Keys.Escape || KeyCode == System.Windows.Forms.Keys.Subtract || KeyCode == System.Windows.Forms.Keys.OemMinus || KeyCode == System.Windows.Forms.Keys.F12) {
				Remote_CloseScreen();
			} else if (KeyCode == System.Windows.Forms.Keys.F1) {
				ConnectToNetcast();
			} else if (KeyCode == System.Windows.Forms.Keys.F2) {
				Settings();
			} else if (KeyCode == System.Windows.Forms.Keys.F5) {
				SendMsg(SocketCommandType.ToServer_RefreshCurrentItem, 1, "");
			}

		}

        /// <summary>
        /// Connect is synchronous and runs on the UI thread. Receiving starts only after a
        /// successful connection. Socket errors are shown to the user, and an empty IP or a port
        /// that fails validation stops the method before any socket is created.
        /// </summary>
        private void ConnectToNetcast()
        {
            try
            {
                SaveConnectionSettings();
                if (gf.RemoteLSIP.Trim() == "")
                {
                    MessageBox.Show(gf.GetuiUserDefault(ui.RemoteLiveShow_SpecifyIP) + "\n");
                    return;
                }
                if (gf.ValidatePortNumber(gf.RemoteLSPort) < 1)
                    return;
                // An existing connection is told this screen is closing before a new socket
                // replaces it, and the old socket is closed.
                if (ConnectStatus())
                {
                    SendRemoteScreenClosingMessage();
                }
                if (receive_clientSocket != null)
                    receive_clientSocket.Close();

                receive_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,ProtocolType.Tcp);
                IPAddress ip = gf.ValidateIP(gf.RemoteLSIP);
                IPEndPoint ep = new IPEndPoint(ip, gf.RemoteLSPort);

                receive_clientSocket.Connect(ep);
                if (receive_clientSocket.Connected)
                {
                    WaitForData();
                }
            }
            catch (SocketException e)
            {
                string FailMessage = "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_ConnectionFailed) + "\n" + e.Message;
                MessageBox.Show(FailMessage);
            }
        }

        /// <summary>
        /// Probes the connection with a zero-byte non-blocking send, which throws a SocketException
        /// if the link is known to be broken. The original blocking mode is restored in every case.
        /// </summary>
        private void CheckForDisconnection()
        {
            bool blockingState = receive_clientSocket.Blocking;
            try
            {
                byte[] tmp = new byte[1];

                receive_clientSocket.Blocking = false;
                receive_clientSocket.Send(tmp, 0, SocketFlags.None);
                Console.WriteLine(gf.GetuiUserDefault(ui.RemoteLiveShow_ConnectedExc));
            }
            catch (SocketException)
            {
            }
            finally
            {
                receive_clientSocket.Blocking = blockingState;
            }
        }

        /// <summary>
        /// Receive state passed as AsyncState between reads. WaitForData creates a new packet for
        /// each connection, so every connection starts with an empty tail and a fresh decoder.
        /// </summary>
        public class SocketPacket
        {
            public Socket thisSocket;
            /// <summary>
            /// The maximum number of bytes taken by one read.
            /// </summary>
            public byte[] dataBuffer = new byte[4096];
            /// <summary>
            /// The unfinished message text carried from one read to the next by
            /// ExtractReceivedStrings.
            /// </summary>
            public string CompleteReceivedString = "";
            public Decoder dataDecoder = Encoding.UTF8.GetDecoder(); // keeps a character split across two reads
        }

        public SocketPacket s1;
        public Socket receive_clientSocket;
        System.IAsyncResult m_result;
        public System.AsyncCallback m_pfnCallBack;
        public IPAddress ReceiveIP;

        /// <summary>
        /// Starts the receive chain on the current socket. Each later read is started from
        /// OnDataReceived.
        /// </summary>
        public void WaitForData()
        {
            try
            {
                if (m_pfnCallBack == null)
                {
                    m_pfnCallBack = new System.AsyncCallback(OnDataReceived);
                }
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.thisSocket = receive_clientSocket;
                m_result = receive_clientSocket.BeginReceive(theSocPkt.dataBuffer, 0, theSocPkt.dataBuffer.Length, SocketFlags.None, m_pfnCallBack, theSocPkt);
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Returns the character's numeric code in decimal, for example "65" for 'A'.
        /// </summary>
        private string CharCodeToString(char InChar)
        {
            try
            {
                int code = InChar;
                return code.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread for each completed read. A buffer of iRx characters is
        /// enough because UTF-8 never decodes to more characters than bytes. Reading stops after
        /// the peer closes, after a message that ends the session, or after any exception, such as
        /// one from a socket already closed by DisconnectNetcast.
        /// </summary>
        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                SocketPacket theSockId = (SocketPacket)asyn.AsyncState;
                // EndReceive returns 0 when the peer closes, and the socket is then closed.
                int iRx = theSockId.thisSocket.EndReceive(asyn);
                if (iRx == 0)
                {
                    theSockId.thisSocket.Close();
                    return;
                }

                // The packet's decoder keeps a multi-byte UTF-8 character split across two reads.
                char[] chars = new char[iRx];
                string szData = new string(chars, 0, theSockId.dataDecoder.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0));

                string StoredData = theSockId.CompleteReceivedString;
                bool KeepOn = ExtractReceivedStrings(ref StoredData, szData);
                theSockId.CompleteReceivedString = StoredData;

                if (KeepOn)
                theSockId.thisSocket.BeginReceive(theSockId.dataBuffer, 0, theSockId.dataBuffer.Length, SocketFlags.None, new AsyncCallback(OnDataReceived), theSockId);
                //Listening for more messages
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reassembles complete "&lt;?xml ... &lt;/DorneRex&gt;" messages from a TCP stream whose
        /// reads can split a message or hold several. CurrentStoredData carries the unfinished tail
        /// between reads. Returns false once a processed message says to stop receiving.
        /// </summary>
        private bool ExtractReceivedStrings(ref string CurrentStoredData, string NewInComingData)
        {
            // Four cases follow, depending on which tags this chunk contains. With only a start
            // tag, earlier stored text and anything before the tag are discarded. With neither
            // tag, the chunk is appended. An end tag that comes before a start tag finishes the
            // stored message.
            int StartPosition = NewInComingData.IndexOf(SocketCommand.SOC);
            int EndPosition = NewInComingData.IndexOf(SocketCommand.EOF);
            string RemainingData = "";
            string CompleteData = "";
            bool KeepOn = true;
            if (StartPosition >= 0)
            {
                if (EndPosition >= 0)
                {
                    // For example, with the end tag at 5 and the start tag at 16, the stored text
                    // plus characters 0 to 15 form the message, and the text from the start tag on
                    // is kept.
                    if (EndPosition < StartPosition)
                    {
                        RemainingData = NewInComingData.Substring(StartPosition);
                        CompleteData = CurrentStoredData + NewInComingData.Remove(StartPosition);
                        KeepOn = ProcessReceivedString(CompleteData);
                        CurrentStoredData = RemainingData;
                    }
                    else
                    {
                        // Both tags are in this chunk in order, so the whole message lies in the
                        // chunk and any stored partial data is dropped. For example, with
                        // StartPosition 0 and EndPosition 40, characters 0 to 50 are processed (40
                        // plus the 11-character end tag), and the rest is kept.
                        RemainingData = NewInComingData.Substring(EndPosition + SocketCommand.EOF.Length);
                        CompleteData = NewInComingData.Substring(StartPosition, (EndPosition + SocketCommand.EOF.Length) - StartPosition);
                        KeepOn = ProcessReceivedString(CompleteData);
                        CurrentStoredData = RemainingData;
                    }
                }
                else
                {
                    CurrentStoredData = NewInComingData.Substring(StartPosition);
                }
            }
            else
            {
                // With only an end tag, the message began in earlier reads, so the stored text is
                // prepended.
                if (EndPosition >= 0)
                {
                    RemainingData = NewInComingData.Substring(EndPosition + SocketCommand.EOF.Length);
                    // Remove(EndPosition) also cuts off the end tag, so it is appended again to
                    // keep the processed text a whole document.
                    CompleteData = CurrentStoredData + NewInComingData.Remove(EndPosition) + SocketCommand.EOF;
                    KeepOn = ProcessReceivedString(CompleteData);
                    CurrentStoredData = RemainingData;
                }
                else
                {
                    CurrentStoredData = CurrentStoredData + NewInComingData;
                }
            }

            // A single read can hold several messages, so the leftover text is scanned again while
            // it still contains an end tag. A message that ends the session stops this, and the
            // rest is kept unprocessed.
            if (KeepOn && CurrentStoredData.IndexOf(SocketCommand.EOF) >= 0)
            {
                NewInComingData = CurrentStoredData;
                CurrentStoredData = "";
                KeepOn = ExtractReceivedStrings(ref CurrentStoredData, NewInComingData);
            }
            return KeepOn;
        }
        /// <summary>
        /// Messages whose header parses to Nothing are ignored. For every other command the header
        /// values are copied into the form's fields before the switch runs, so the slide number,
        /// item ID, item count, live state and transition are updated even for commands that do not
        /// use them.
        /// </summary>
        private bool ProcessReceivedString(string InString)
        {
            bool KeepRunning = true;

            SocketCmd.LoadSocketHeader_FromXMLString(InString);

            if (SocketCmd.HeaderInfo.Command != SocketCommandType.Nothing)
            {
                ClientSocketID = SocketCmd.HeaderInfo.ClientNo.ToString();
                RemoteShowLive = SocketCmd.HeaderInfo.ShowRunning;
                CurSlideNumber = SocketCmd.HeaderInfo.CurSlideNo.ToString();
                NewRemoteItemID = SocketCmd.HeaderInfo.RemoteItemID;
                TotalItemsOnWorshipList = SocketCmd.HeaderInfo.TotalItems;
                string Messagedata1 = SocketCmd.HeaderInfo.MessageData1;
                string Messagedata2 = SocketCmd.HeaderInfo.MessageData2;
                CurTransition = SocketCmd.HeaderInfo.SlideTransition;
                switch (SocketCmd.HeaderInfo.Command)
                {
                    // << From Server >>
                    case SocketCommandType.ToClient_ServerRequestConnectPassword:
                        // Server Request for Password
                        SendMsg(SocketCommandType.ToServer_ClientSendConnectPassword, 1, ClientID + "\n" + gf.RemoteLSPassword.Trim());
                        break;

                    case SocketCommandType.ToClient_ServerAcceptsConnection:
                        // Connection Accepted
                        ClientID = gf.ExtractOneInfo(ref Messagedata1,'\n');
                        Remote_SimpleText(Messagedata1);

                        // These sleeps block the receive callback, so no further data is read
                        // until they end.
                        System.Threading.Thread.Sleep(1500);
                        SendMsg(SocketCommandType.ToServer_RefreshCurrentItem, 1, "");
                        if (!RemoteShowLive)
                        {
                            System.Threading.Thread.Sleep(1500);
                        }
                        break;

                    case SocketCommandType.ToClient_ServerRefusedConnection:
                        // Connection Refused
                        Remote_SimpleText(Messagedata1);
                        KeepRunning = false;
                        break;

                    case SocketCommandType.ToClient_DefaultFormatSettings:
                        Remote_DefaultFormatChanged(Messagedata1, Messagedata2);
                        break;

                    case SocketCommandType.ToClient_ItemChanged:
                        // The whole message is passed, not Messagedata1, because the item is loaded
                        // from the full XML.
                        Remote_ItemChanged(InString);
                        break;

                    case SocketCommandType.ToClient_SlideChanged:
                        Remote_SlideChanged(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_ChineseChanged:
                        Remote_ChineseChanged(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_GeneralAlertShow:
                        Remote_AlertChanged(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_GeneralAlertHide:
                        Remote_StopGeneralAlert(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_LiveBlackClearChanged:
                        Remote_LiveBlackClearChanged(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_ReferenceAlertShow:
                        Remote_ShowReferenceAlert(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_ReferenceAlertHide:
                        Remote_StopReferenceAlert(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_EndShow:
                        Remote_SimpleText(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_ServerStopped:
                        Remote_SimpleText("...");
                        break;

                    case SocketCommandType.ToClient_ClockChanged:
                        Remote_ClockChanged(Messagedata1);
                        break;

                }
                // Called after every command because any header may change ShowRunning.
                Apply_LiveShowStatus();
            }
            return KeepRunning;
        }

        /// <summary>
        /// Wraps the socket in a new NetworkStream and writer on each call and flushes at once.
        /// Each message carries the current slide number and the loaded item ID. Any failure,
        /// including a null or closed socket, is swallowed, so a send with no connection does
        /// nothing.
        /// </summary>
        private void SendMsg(SocketCommandType InCommand, int clientNumber, string msg)
        {
            try
            {
                SocketCommand Data = new SocketCommand();
                NetworkStream ClientStream = new NetworkStream(receive_clientSocket);
                System.IO.StreamWriter ClientSW = new System.IO.StreamWriter(ClientStream);

                ClientSW.Write(Data.Command_ToCompleteXMLString(InCommand, clientNumber, false, gf.StringToInt(CurSlideNumber), CurrentRemoteItemID, 0, 0, msg));
                ClientSW.Flush();
            }
            catch 
            { 
            }
        }

		/// <summary>
		/// The closing message goes out while the socket still exists. The field is then set to
		/// null, so ConnectStatus reports false and Settings will reconnect.
		/// </summary>
		private void DisconnectNetcast()
		{
			SendRemoteScreenClosingMessage();
			if (receive_clientSocket != null) {
				receive_clientSocket.Close();
                receive_clientSocket = null;
			}
		}

		/// <summary>
		/// True only when a socket exists and its Connected property is set, which reflects the
		/// socket's last operation.
		/// </summary>
		private bool ConnectStatus()
		{
            if (receive_clientSocket != null)
            {
                if (receive_clientSocket.Connected)
                    return true;
                else
                    return false;
            }
            else
                return false;
		}

		/// <summary>
		/// On OK, the colours, item and font size are refreshed, and a connection is attempted only
		/// when there is no socket or it is not connected. Cancel changes nothing.
		/// </summary>
		private DialogResult Settings()
		{
			FrmRemoteLiveShowSettings SettingsDialog = new FrmRemoteLiveShowSettings();

			if (SettingsDialog.ShowDialog() == DialogResult.OK) {
				DisplayTextColours();
				LoadItemForDisplay();
				SetLyricsFonts(gf.tbLyricsMonitorSpace.Font.Name);
                if (receive_clientSocket == null)
                {
                    ConnectToNetcast();
                }
                else
                {
                    if (!receive_clientSocket.Connected)
                        ConnectToNetcast();
                }
				return DialogResult.OK;
			} else
				return DialogResult.Cancel;
		}

		private void SaveConnectionSettings()
		{
			gf.SaveNetcastData();
		}

		/// <summary>
		/// ClientSocketID is the client number from the last header received, so it stays empty
		/// until a message arrives.
		/// </summary>
		private void SendRemoteScreenClosingMessage()
		{
            SendMsg(SocketCommandType.ToServer_RemoteScreenClosed, 1, ClientSocketID);
		}

		private void RemoteLiveShow_Loadui()
		{
			this.Text = gf.GetuiUserDefault(ui.RemoteLiveShow_FormTitleText);
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new 
                System.ComponentModel.ComponentResourceManager(typeof(FrmRemoteLiveShow));
            this.panelMain = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(290, 198);
            this.panelMain.TabIndex = 0;
            // 
            // FrmRemoteLiveShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 198);
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemoteLiveShow";
            this.ShowIcon = false;
            this.Text = "Remote Live Show";
            this.Load += new System.EventHandler(this.FrmRemoteLiveShow_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmRemoteLiveShow_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRemoteLiveShow_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Holds designer components; Dispose releases them.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The docked host panel that SetShowWindow makes the display control's parent.
        /// </summary>
        private Panel panelMain;
	}
}
