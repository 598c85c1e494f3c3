/*
 * Connects as a TCP client to a remote server, receives framed command messages, and mirrors what
 * the server reports in a split-pane window: the live slide, the current and next item's lyrics,
 * the worship list, alerts, the clock and chat. Incoming bytes arrive in OnDataReceived on a
 * thread-pool thread. ExtractReceivedStrings cuts them into messages between the SocketCommand.SOC
 * and SocketCommand.EOF markers, and ProcessReceivedString reads each header and calls a Remote_*
 * method, which only stores the payload in a field and raises a public bool flag. Two background
 * threads use BeginInvoke to post UpdateProgress and UpdateProgressChat to the UI thread every 500
 * ms; these clear the flags and run the matching Apply_* methods. Outgoing commands go through
 * SendMsg on the same socket. Splitter positions are saved and restored as per-mille shares of
 * their containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Dornerex {
    /// <summary>
    /// The form has no border and no control box (set in InitializeComponent), so the Escape, minus
    /// and F12 keys or a server close request are the ways to hide it.
    /// </summary>
    public class FrmRemoteLyricsMonitor : Form {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox CurrentItemLyrics;
        private Panel panelTop;
        private Panel panelBottom;
        private SplitContainer splitContainerMain;
        private SplitContainer LyricsMonitorSideWindows;
        private ListView WorshipListItems;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private RichTextBox NextItemLyrics;
        private Panel panelLeft;
        private Panel panelRight;
        /// <summary>
        /// Small icons for WorshipListItems, loaded from the form's resource stream in
        /// InitializeComponent.
        /// </summary>
        private ImageList imageListSys;
        private RichTextBox LyricsChatHistory;
        private SplitContainer splitContainer12;
        private SplitContainer splitContainer34;
        private TextBox textBoxChat;
        private Panel panel3;
        private Panel panel4;
        private Label labelChat;
        private Panel panelChatButtons;
        private Button buttonQuickChat1;
        private Button buttonQuickChat3;
        private Button buttonQuickChat2;
        private Button buttonQuickChat6;
        private Button buttonQuickChat5;
        private Button buttonQuickChat4;
        private Label labelQuickChat;
        private Panel panel2;
        private ToolTip toolTip1;
        private Label labelCapo;
        private NumericUpDown CapoUpDown;

        /// <summary>
        /// Poll threads started in the Load handler. Both are background threads, so they do not
        /// keep the process alive. Each loop ends only when a BeginInvoke call throws, because the
        /// catch blocks then leave the loop.
        /// </summary>
        private Thread timerThread;
        private Thread timerThreadChat;

        public delegate void Message(int MsgCode, string MsgString);
        public event Message OnMessage;

        /// <summary>
        /// The Load handler runs InitForm itself, so the VisibleChanged handler skips InitForm the
        /// first time the form becomes visible and runs it on each later show.
        /// </summary>
        private bool FormFirstLoad = true;
        //Display parameters
        private int ScreenFontSize = 22;
        /// <summary>
        /// The main slide display is created here and not in InitializeComponent, so it gets a
        /// parent panel only when ApplyMainDisplayLocation runs.
        /// </summary>
        private ImageTransitionControl LyricsMonitorScreen = new ImageTransitionControl();
        //end of display parameters

        //Updating parameters
        public bool WorshipListDetailsChanged = false;
        /// <summary>
        /// Each flag marks one pending update, and its data sits in a matching field. The flags are
        /// set by Remote_* methods on the socket callback thread and cleared by UpdateProgress on
        /// the UI thread.
        /// </summary>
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
        public bool ClearChatHistory = false;
        public bool RequestToCloseWindow = false;
        public bool DefaultFormatChanged = false;
        public int TotalWorshipListItems = 0;
        public int LyricsFlashCount = 0;
        //End of updating parameters

        private bool InitFormLoad = true;
        /// <summary>
        /// Format and image strings from the server's default-format message. Apply_SimpleText
        /// passes them into the simple-text display.
        /// </summary>
        private string DefaultFormatString = "";
        private string DefaultImageBackground = "";
        /// <summary>
        /// Pixel lengths of the split containers along their split axis. LoadPositions and
        /// SavePositions refresh them before converting between pixels and per-mille.
        /// </summary>
        private int MainDisplaySize = 30;
        private int SideWindowsMiddleSize = 30;
        private int Container12Size = 30;
        private int Container34Size = 30;
        /// <summary>
        /// Splitter distances in pixels, computed from stored per-mille settings (1 to 1000) of the
        /// matching container length.
        /// </summary>
        private int LMSplitMainSidebar = 500;
        private int LMSplitMainSidebarSub = 500;
        private int LMSplitCurrentItem = 500;
        private int LMSplitWorshipList = 500;
        //positioning parameters - end

        //Control Panel Parameters

        public bool UpdateClientIDReceived = false;
        /// <summary>
        /// The whole framed ItemChanged message, not just its payload. LoadItemForDisplay parses
        /// it, and ReDisplayItem parses it again whenever the colours are re-applied.
        /// </summary>
        private string NewLyricsAndNotationsStream = "";
        private string CurrentLyricsAndNotationsStream = "";
        private string NewNextItemLyrics = "";
        private string NewLyricsAlertDetails = "";
        private string NewWorshipListDetails = "";
        private int NewCurSlide = 1;

        private string ReferenceMessageString = "";
        /// <summary>
        /// Passed by ref to gf.ApplyRemoteSlideAlertString, so that call can change it.
        /// </summary>
        private string AlertString = "";

        private string ClockDataString = "";

        private string SimpleText = "";
        private string MessageString = "";

        private int ChangeToChineseType = 0;

        private string LiveBlackClearChangedString = "";

        private string PreviousText = "";
        private string NewRTFText = "";
        /// <summary>
        /// Starts true, so resizes of the list do not touch column widths until LoadPositions has
        /// placed the splitters and cleared the flag.
        /// </summary>
        private bool DontResizeWorshipList = true;
        /// <summary>
        /// Passed by ref into gf.SetDefaultBackScreen each time the background is reset.
        /// </summary>
        private string BackgroundID = "";
        private DateTime TimeStampStart = new DateTime();
        /// <summary>
        /// One-based position of the current item in WorshipListItems. A value of 0 selects
        /// nothing.
        /// </summary>
        private int CurrentItemNo = 0;

       
        /// <summary>
        /// Holds the id from the server's accept message until Apply_UpdateClientID copies it into
        /// ClientID on the UI thread.
        /// </summary>
        private string UpdateClientID = "";

        //Control Panel Parameters - end

        private bool InitCapoUpDown = true;

        /// <summary>
        /// Ring buffer of 100 chat lines. NewChatIndex is the slot most recently written by
        /// Remote_ChatMessage, and CurChatIndex is the slot most recently shown. Both wrap from 99
        /// to 0. The chat poll shows one slot per tick, so a burst of messages is shown over
        /// several ticks. A writer that gets 100 or more slots ahead overwrites slots not yet
        /// shown.
        /// </summary>
        private string[] ChatArrayMessages = new string[100];
        private int CurChatIndex = 0;
        private int NewChatIndex = 0;

        /// <summary>
        /// Nickname sent with the connect password and put in front of each outgoing chat line. It
        /// is set from gf.FormulateNetcastLMNickname each time the form is shown, and replaced by
        /// the server-assigned id once the connection is accepted.
        /// </summary>
        private string ClientID = "";
        /// <summary>
        /// Client number from the latest incoming header, as text. It is sent back in the
        /// screen-closed message.
        /// </summary>
        private string ClientSocketID = "";
        /// <summary>
        /// NewRemoteItemID is the item id in the latest incoming header, and CurrentRemoteItemID is
        /// the id of the item actually loaded. Apply_SlideChanged draws only when the two match.
        /// Setting -1 when the form is shown keeps them apart until an item is loaded.
        /// </summary>
        private int CurrentRemoteItemID = 0;
        private int NewRemoteItemID = 0;


        /// <summary>
        /// Header parser reused for every incoming message, so its HeaderInfo describes only the
        /// most recent one.
        /// </summary>
        SocketCommand SocketCmd = new SocketCommand();
        /// <summary>
        /// Becomes true after the server accepts the connection. Until then Apply_SlideChanged
        /// neither draws nor sends anything.
        /// </summary>
        private bool ConnectionStatus = false;
        private int TotalItemsOnWorshipList = 0;
        private string LyricsChatMessage = "";
        /// <summary>
        /// Slide number from the latest header, kept as text. It is converted with gf.StringToInt
        /// where used, and echoed in every outgoing header by SendMsg.
        /// </summary>
        private string CurSlideNumber = "";

        public FrmRemoteLyricsMonitor() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order matters. RemoteCamScreen_Loadui and InitForm set texts, lay out and show the
        /// window before the display poll starts, and the chat array is filled with empty strings
        /// before the chat poll thread can read it.
        /// </summary>
        private void FrmRemoteLyricsMonitor_Load(object sender, EventArgs e) {
            RemoteCamScreen_Loadui();

            InitForm();

            timerThread = new Thread(new ThreadStart(ThreadProc));
            timerThread.IsBackground = true;
            timerThread.Start();

            InitChatArray();

            timerThreadChat = new Thread(new ThreadStart(ThreadProcChat));
            timerThreadChat.IsBackground = true;
            timerThreadChat.Start();
        }

        /// <summary>
        /// Runs on first load and again on each later show of the hidden form. It ends with the
        /// modal settings dialog, so the method does not return until the dialog closes, and its OK
        /// path may connect to the server.
        /// </summary>
        private void InitForm() {
            LyricsMonitor_Loadui();

            SetShowWindow();

            gf.LyricsItem.Initialise();
            LyricsMonitorScreen.Monitor = ImageTransitionControl.MonitorStyle.RemoteLyricsMonitor;
            // Goes through UpdateCapoDetails, so setting the spinner does not run ApplyCapo or
            // save the value.
            UpdateCapoDetails(gf.LMRemoteCapoOption);
            Settings();
        }
        /// <summary>
        /// Never touches controls itself. BeginInvoke queues UpdateProgress on the UI thread, and
        /// the 500 ms sleep sets the polling rate. If the form's handle is gone, BeginInvoke throws
        /// and the catch ends the thread.
        /// </summary>
        public void ThreadProc() {
            try {
                MethodInvoker DisplayProgress = new MethodInvoker(UpdateProgress);
                while (true) {
                    BeginInvoke(DisplayProgress);
                    System.Threading.Thread.Sleep(500);
                }
            } catch (ThreadInterruptedException) {
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Applies at most one pending update per tick, in the priority order of this chain, so a
        /// burst of different updates is spread over several 500 ms ticks. Each flag is cleared
        /// before its Apply_* call, so a request that arrives during the call stays pending for a
        /// later tick. Apply methods that set SlideChanged get the slide redrawn on a following
        /// tick. Exceptions are swallowed, which drops that one update.
        /// </summary>
        private void UpdateProgress() {
            try {
                if (WorshipListDetailsChanged) {
                    WorshipListDetailsChanged = false;
                    Apply_WorshipListDetailsChanged();
                } else if (ItemChanged) {
                    ItemChanged = false;
                    Apply_ItemChanged();
                } else if (SlideChanged) {
                    SlideChanged = false;
                    Apply_SlideChanged();
                } else if (NotationsChanged) {
                    NotationsChanged = false;
                    Apply_NotationsChanged();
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
                } else if (NextItemLyricsChanged) {
                    NextItemLyricsChanged = false;
                    Apply_NextItemChanged();
                } else if (ChineseChanged) {
                    ChineseChanged = false;
                    Apply_ChineseChanged();
                } else if (LiveBlackClearChanged) {
                    LiveBlackClearChanged = false;
                    Apply_LiveBlackClearChanged();
                } else if (SimpleTextReceived) {
                    SimpleTextReceived = false;
                    Apply_SimpleText();
                } else if (UpdateClientIDReceived) {
                    UpdateClientIDReceived = false;
                    Apply_UpdateClientID();
                } else if (RequestToCloseWindow) {
                    RequestToCloseWindow = false;
                    Remote_CloseScreen();
                } else if (gf.Options_RLMChanged) {
                    gf.Options_RLMChanged = false;
                    Apply_SettingsChanged();
                } else if (DefaultFormatChanged) {
                    DefaultFormatChanged = false;
                    Apply_DefaultFormatChanged();
                }
            } catch {
            }
        }
        /// <summary>
        /// Separate from ThreadProc, so chat lines keep being shown one per tick even while display
        /// updates wait in UpdateProgress's chain.
        /// </summary>
        public void ThreadProcChat() {
            try {
                MethodInvoker DisplayProgress = new MethodInvoker(UpdateProgressChat);
                while (true) {
                    BeginInvoke(DisplayProgress);
                    System.Threading.Thread.Sleep(500);
                }
            } catch (ThreadInterruptedException) {
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Moves CurChatIndex forward one slot, wrapping 99 to 0, and shows that slot. For example,
        /// with Cur = 99 and New = 1, slot 0 is shown on this tick and slot 1 on the next. A
        /// clear-history request is handled only on a tick when no chat line is waiting.
        /// </summary>
        private void UpdateProgressChat() {
            try {
                if (CurChatIndex!=NewChatIndex) {
                    if (CurChatIndex < 99) CurChatIndex++; else CurChatIndex = 0;
                    Apply_NewMessage(CurChatIndex);
                } else if (ClearChatHistory) {
                    ClearChatHistory = false;
                    Apply_ClearChatHistory();
                }
            } catch {
            }
        }
        /// <summary>
        /// Apply_NewMessage skips empty slots, so filling every slot with an empty string means no
        /// stale text can be shown.
        /// </summary>
        private void InitChatArray() {
            for (int i = 0; i <= 99; i++) {
                ChatArrayMessages[i] = "";
            }
            CurChatIndex = 0;
        }
        private void WorshipListItems_Resize(object sender, EventArgs e) {
            SetWorshipPraiseListColWidth();
        }
        /// <summary>
        /// Only column 0 is visible, because InitializeComponent gives the other six columns a
        /// width of 0. It takes the list width minus 25 pixels, floored at 0; for example, a
        /// 200-pixel list gives a 175-pixel column.
        /// </summary>
        private void SetWorshipPraiseListColWidth() {
            if (!DontResizeWorshipList) {
                if (WorshipListItems.Columns.Count > 0) {
                    WorshipListItems.Columns[0].Width = WorshipListItems.Width - 25 >= 0 ? WorshipListItems.Width - 25 : 0;
                }
            }
        }

        
        /// <summary>
        /// InitFormLoad stays true for the whole method, so splitter moves caused by the re-layout
        /// are not written back by SavePositions. The window bounds come from gf.LM_* after
        /// gf.SizeLaunchScreen. ApplyMainDisplayLocation must set parents and docking before
        /// LoadPositions reads the container sizes.
        /// </summary>
        private void SetShowWindow() {
            InitFormLoad = true;
            gf.SizeLaunchScreen();
            this.Left = gf.LM_Left;
            this.Top = gf.LM_Top;
            this.Width = gf.LM_Width;
            this.Height = gf.LM_Height;

            ApplyMainDisplayLocation();
            this.Visible = true;

            LoadPositions();

            DisplayTextColours();
            UpdateChatButtons();
            SetLyricsFonts(gf.tbLyricsMonitorSpace.Font.Name);
            InitFormLoad = false;
        }
        /// <summary>
        /// Puts the main display opposite the sidebar. For Top and Left it goes in Panel2 with the
        /// sidebar in Panel1; for Bottom and Right it is the reverse. A horizontal main split (Top
        /// and Bottom) sets the side containers to vertical, so the four side panes sit side by
        /// side; a vertical main split stacks them. Any other gf.LMSidebar value leaves parents and
        /// orientations as they were.
        /// </summary>
        private void ApplyMainDisplayLocation() {
            switch ((gf.LMSidebarOption)gf.LMSidebar) {
                case gf.LMSidebarOption.Top:
                    splitContainerMain.Orientation = Orientation.Horizontal;
                    LyricsMonitorScreen.Parent = splitContainerMain.Panel2;
                    LyricsMonitorSideWindows.Parent = splitContainerMain.Panel1;

                    LyricsMonitorSideWindows.Orientation = Orientation.Vertical;
                    splitContainer12.Orientation = Orientation.Vertical;
                    splitContainer34.Orientation = Orientation.Vertical;
                    break;
                case gf.LMSidebarOption.Left:
                    splitContainerMain.Orientation = Orientation.Vertical;
                    LyricsMonitorScreen.Parent = splitContainerMain.Panel2;
                    LyricsMonitorSideWindows.Parent = splitContainerMain.Panel1;

                    LyricsMonitorSideWindows.Orientation = Orientation.Horizontal;
                    splitContainer12.Orientation = Orientation.Horizontal;
                    splitContainer34.Orientation = Orientation.Horizontal;
                    break;
                case gf.LMSidebarOption.Bottom:
                    splitContainerMain.Orientation = Orientation.Horizontal;
                    LyricsMonitorScreen.Parent = splitContainerMain.Panel1;
                    LyricsMonitorSideWindows.Parent = splitContainerMain.Panel2;
                    LyricsMonitorSideWindows.Orientation = Orientation.Vertical;
                    splitContainer12.Orientation = Orientation.Vertical;
                    splitContainer34.Orientation = Orientation.Vertical;
                        break;
                case gf.LMSidebarOption.Right:
                    splitContainerMain.Orientation = Orientation.Vertical;
                    LyricsMonitorScreen.Parent = splitContainerMain.Panel1;
                    LyricsMonitorSideWindows.Parent = splitContainerMain.Panel2;

                    LyricsMonitorSideWindows.Orientation = Orientation.Horizontal;
                    splitContainer12.Orientation = Orientation.Horizontal;
                    splitContainer34.Orientation = Orientation.Horizontal;
                        break;
            }
            splitContainerMain.Dock = DockStyle.Fill;
            LyricsMonitorSideWindows.Dock = DockStyle.Fill;
            splitContainer12.Dock = DockStyle.Fill;
            splitContainer34.Dock = DockStyle.Fill;
            
            NextItemLyrics.Dock = DockStyle.Fill;
            CurrentItemLyrics.Dock = DockStyle.Fill;
            WorshipListItems.Dock = DockStyle.Fill;
            LyricsChatHistory.Dock = DockStyle.Fill;

            // Raised above its panel's other controls before docking to fill, so it is not covered
            // by them.
            LyricsMonitorScreen.BringToFront();
            LyricsMonitorScreen.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Lays out the bottom bar from left to right. The capo label and spinner appear only when
        /// gf.LMShowNotations is set, then the quick-chat label, then six 50-pixel buttons 2 pixels
        /// apart. For example, with the capo hidden and a 63-pixel label, Startpoint is 0 + 63 + 5
        /// = 68, and button 3 starts at 68 + 52 * 2 = 172.
        /// </summary>
        private void UpdateChatButtons() {
            int CapoWidth = LyricsMonitorScreen.Width;
            labelCapo.Left = 0;
            CapoUpDown.Left = labelCapo.Left + labelCapo.Width+3;

            int NewChatButtonsX = 0;
            if (gf.LMShowNotations) {
                labelCapo.Visible = true;
                CapoUpDown.Visible = true;
                NewChatButtonsX = CapoUpDown.Left + CapoUpDown.Width + 5;
            } else {
                labelCapo.Visible = false;
                CapoUpDown.Visible = false;
                NewChatButtonsX  = 0;
            }
            int ButtonWidth = 50;
            labelQuickChat.Left = NewChatButtonsX;
            int Startpoint = labelQuickChat.Left + labelQuickChat.Width + 5;


            buttonQuickChat1.Left = Startpoint;
            buttonQuickChat1.Width = ButtonWidth;
            buttonQuickChat1.Text = "1. " + gf.NetcastChatText1;

            buttonQuickChat2.Left = Startpoint + (ButtonWidth + 2) * 1;
            buttonQuickChat2.Width = ButtonWidth;
            buttonQuickChat2.Text = "2. " + gf.NetcastChatText2;

            buttonQuickChat3.Left = Startpoint + (ButtonWidth + 2) * 2;
            buttonQuickChat3.Width = ButtonWidth;
            buttonQuickChat3.Text = "3. " + gf.NetcastChatText3;

            buttonQuickChat4.Left = Startpoint + (ButtonWidth + 2) * 3;
            buttonQuickChat4.Width = ButtonWidth;
            buttonQuickChat4.Text = "4. " + gf.NetcastChatText4;

            buttonQuickChat5.Left = Startpoint + (ButtonWidth + 2) * 4;
            buttonQuickChat5.Width = ButtonWidth;
            buttonQuickChat5.Text = "5. " + gf.NetcastChatText5;

            buttonQuickChat6.Left = Startpoint + (ButtonWidth + 2) * 5;
            buttonQuickChat6.Width = ButtonWidth;
            buttonQuickChat6.Text = "6. " + gf.NetcastChatText6;



            toolTip1.SetToolTip(buttonQuickChat1, gf.NetcastChatText1);
            toolTip1.SetToolTip(buttonQuickChat2, gf.NetcastChatText2);
            toolTip1.SetToolTip(buttonQuickChat3, gf.NetcastChatText3);
            toolTip1.SetToolTip(buttonQuickChat4, gf.NetcastChatText4);
            toolTip1.SetToolTip(buttonQuickChat5, gf.NetcastChatText5);
            toolTip1.SetToolTip(buttonQuickChat6, gf.NetcastChatText6);
        }

        private void ShowWelcomeMessage() {
            Remote_SimpleText(gf.GetuiUserDefault(ui.RemoteLyricsMonitor_FormTitleText) +
                "\n \n" +
                gf.GetuiUserDefault(ui.RemoteLyricsMonitor_ConnectMessage) + "\n" +
                gf.GetuiUserDefault(ui.RemoteLyricsMonitor_SettingsMessage) + "\n" +
                gf.GetuiUserDefault(ui.RemoteLyricsMonitor_ExitMessage));
        }
        /// <summary>
        /// Resets the main display background to gf.LMBackColour, then calls ReDisplayItem, which
        /// parses the stored item again and raises SlideChanged so the slide is redrawn on a later
        /// tick. Finally it recolours the four side panes.
        /// </summary>
        public void DisplayTextColours() {
            gf.SetDefaultBackScreen(ref LyricsMonitorScreen, gf.LMBackColour, gf.LMBackColour, 11, ref BackgroundID);

            ReDisplayItem();

            WorshipListItems.BackColor = gf.LMBackColour;
            NextItemLyrics.BackColor = gf.LMBackColour;
            CurrentItemLyrics.BackColor = gf.LMBackColour;
            LyricsChatHistory.BackColor = gf.LMBackColour;

            WorshipListItems.ForeColor = gf.LMTextColour;
            NextItemLyrics.ForeColor = gf.LMTextColour;
            CurrentItemLyrics.ForeColor = gf.LMTextColour;
            WorshipListItems.ForeColor = gf.LMTextColour;
            LyricsChatHistory.ForeColor = gf.LMTextColour;
        }

        /// <summary>
        /// The size comes from gf.DisplayFontSize for the current window size and is floored at 2.
        /// The worship list uses 8/9 of it in integer arithmetic, so 22 gives 176 / 9 = 19. Every
        /// pane takes its style from gf.tbLyricsMonitorSpace.
        /// </summary>
        public void SetLyricsFonts(String InFontName) {
            ScreenFontSize = gf.DisplayFontSize(gf.LMSideFontSize, this.Width, this.Height, 1, 1);
            if (ScreenFontSize < 2) ScreenFontSize=2;
            CurrentItemLyrics.Font = new Font(InFontName, ScreenFontSize, gf.tbLyricsMonitorSpace.Font.Style);
            NextItemLyrics.Font = new Font(InFontName, ScreenFontSize, gf.tbLyricsMonitorSpace.Font.Style);

            WorshipListItems.Font = new Font(InFontName, ScreenFontSize * 8 / 9, gf.tbLyricsMonitorSpace.Font.Style);
            LyricsChatHistory.Font = new Font(InFontName, ScreenFontSize, gf.tbLyricsMonitorSpace.Font.Style);
        }

        /// <summary>
        /// Hides the form rather than closing it, so the form and its poll threads stay alive.
        /// Hiding raises VisibleChanged, which sends the screen-closed message and saves the
        /// splitter positions; after that the panes are cleared and DisconnectNetcast closes the
        /// socket.
        /// </summary>
        public void Remote_CloseScreen() {
            this.Hide();

            WorshipListItems.Items.Clear();
            CurrentItemLyrics.Text = "";
            NextItemLyrics.Text = "";
            LyricsChatHistory.Text = "";

            DisconnectNetcast();
        }

        /// <summary>
        /// Like the other Remote_* setters here, it runs on the socket callback thread, so it only
        /// stores data and raises a flag. UpdateProgress does the work later on the UI thread.
        /// </summary>
        public void Remote_DefaultFormatChanged(string InFormatString, string InImageString) {
            DefaultFormatString = InFormatString;
            DefaultImageBackground = InImageString;
            DefaultFormatChanged = true;
        }
        private void Apply_DefaultFormatChanged() {
            
        }

        /// <summary>
        /// Takes the whole framed message, not one payload field, because
        /// Apply_WorshipListDetailsChanged parses it as a whole.
        /// </summary>
        public void Remote_WorshipListChanged(string InWorshipListStream) {
            NewWorshipListDetails = InWorshipListStream;
            WorshipListDetailsChanged = true;
        }

        /// <summary>
        /// Rebuilds WorshipListItems from the stored message, then selects CurrentItemNo again and
        /// resizes column 0.
        /// </summary>
        private void Apply_WorshipListDetailsChanged() {
            gf.ExtractFrom_WorshipListXMLString(NewWorshipListDetails, ref WorshipListItems);
            HighlightStartPresAtItem();
            SetWorshipPraiseListColWidth();
        }
        /// <summary>
        /// CurrentItemNo is one-based, so item n is at index n - 1. A value of 0, or one beyond the
        /// list, selects nothing. Because HideSelection is false, the selection stays visible while
        /// the list does not have focus.
        /// </summary>
        private void HighlightStartPresAtItem() {
            if (CurrentItemNo > 0 && CurrentItemNo <= WorshipListItems.Items.Count && WorshipListItems.Items.Count >0) {
                WorshipListItems.Items[CurrentItemNo - 1].Selected = true;
                WorshipListItems.Items[CurrentItemNo - 1].EnsureVisible();
            }
        }

        public void Remote_NotationsChanged() {
            NotationsChanged = true;
        }


        private void Apply_NotationsChanged() {
        }

        /// <summary>
        /// Like Remote_WorshipListChanged, it keeps the whole framed message, which
        /// LoadItemForDisplay parses later.
        /// </summary>
        public void Remote_ItemChanged(string InLyricsAndNotationsStream) {
            NewLyricsAndNotationsStream = InLyricsAndNotationsStream;
            ItemChanged = true;
        }
        private void Apply_ItemChanged() {
            LoadItemForDisplay();
        }

        /// <summary>
        /// The slide number comes from the header, which ProcessReceivedString has already stored
        /// in CurSlideNumber before calling this.
        /// </summary>
        public void Remote_SlideChanged(string InData) {
            SlideChanged = true;
        }
        /// <summary>
        /// Draws only after the server has accepted the connection. If the header's item id differs
        /// from the loaded item's id, it asks the server to send the current item again instead of
        /// drawing; loading that item sets CurrentRemoteItemID and raises SlideChanged again. A
        /// slide number of 0 or less keeps the previous CurSlide.
        /// </summary>
        private void Apply_SlideChanged() {
            gf.LyricsItem.TotalItems = TotalItemsOnWorshipList;
            if (gf.StringToInt(CurSlideNumber) > 0) gf.LyricsItem.CurSlide = gf.StringToInt(CurSlideNumber);
            if (ConnectionStatus) {
                if (CurrentRemoteItemID == NewRemoteItemID) {
                    gf.LyricsItem.MessagesFormat.ReferenceMessageString = ReferenceMessageString;
                    gf.LyricsItem.UseDefaultFormat = false;
                    gf.ShowDBSlide(ref gf.LyricsItem, ref LyricsMonitorScreen, ReferenceMessageString != "", ImageTransitionControl.TransitionAction.AsStored, false, gf.LyricsMonitorDisplayPanel);
                     
                    gf.HighlightDisplaySlidesText(gf.LyricsItem, ref CurrentItemLyrics, true, gf.LMTextColour, gf.LMHighlightColour, 1);
                    CurrentItemLyrics.ScrollToCaret();
                    // The reference message goes with one drawn slide only, so both copies are
                    // cleared right after drawing.
                    ReferenceMessageString = "";
                    gf.LyricsItem.MessagesFormat.ReferenceMessageString = "";
                } else {
                    SendMsg(SocketCommandType.ToServer_RefreshCurrentItem, 1, "");
                }
            }
        }

        public void Remote_StopReferenceAlert(string InData) {
            StopReferenceAlert = true;
        }
        private void Apply_StopReferenceAlert() {
            LyricsMonitorScreen.StopRef();
        }

        public void Remote_AlertChanged(string InData) {
            AlertString = InData;
            AlertChanged = true;
        }

        public void Apply_AlertChanged() {
            // AlertString is passed by ref, so after this call it holds whatever the callee left
            // in it.
            gf.ApplyRemoteSlideAlertString(gf.LyricsItem,ref LyricsMonitorScreen, ref AlertString);
        }
        public void Remote_StopGeneralAlert(string InData) {
            StopGeneralAlert = true;
        }
        public void Apply_StopGeneralAlert() {
            LyricsMonitorScreen.RemoteGeneralAlertLive = false;
        }
        
        public void Remote_ClockChanged(string InData) {
            ClockDataString = InData;
            ClockChanged = true;
        }
        /// <summary>
        /// An empty clock string turns the remote clock off. Any other string turns it on and is
        /// handed to gf.ApplyClockChanged.
        /// </summary>
        public void Apply_ClockChanged() {
            if (ClockDataString == "") {
                LyricsMonitorScreen.RemoteClockLive = false;
            } else {
                LyricsMonitorScreen.RemoteClockLive = true;
                gf.ApplyClockChanged(ref gf.LyricsItem, ref LyricsMonitorScreen, ClockDataString);
            }
        }
        /// <summary>
        /// Runs on the socket callback thread. The write index wraps from 99 to 0, so the message
        /// after slot 99 goes into slot 0.
        /// </summary>
        public void Remote_ChatMessage(string InMessage) {
            // The slot is written before its index is published to the chat poll.
            int Index = (NewChatIndex < 99) ? NewChatIndex + 1 : 0;
            ChatArrayMessages[Index] = InMessage;
            NewChatIndex = Index;
        }
        /// <summary>
        /// Appends the slot's text and a CRLF, then puts the caret at the end and scrolls, so the
        /// newest line is in view. Errors are swallowed, so a failed append loses only that line.
        /// </summary>
        private void Apply_NewMessage(int InIndex){
            try {
                if (ChatArrayMessages[InIndex] != "") {
                    LyricsChatHistory.Text = LyricsChatHistory.Text + ChatArrayMessages[InIndex] + "\r\n";
                    LyricsChatHistory.Select(LyricsChatHistory.Text.Length, 0);
                    LyricsChatHistory.ScrollToCaret();
                }
            } catch {
            }
        }
        public void Remote_ClearChatHistory(){
            ClearChatHistory=true;
        }
        public void Apply_ClearChatHistory() {
            LyricsChatHistory.Text = "";
        }

        public void Remote_NextItemChanged(string InNewNextItemLyrics) {
            NewNextItemLyrics = InNewNextItemLyrics;
            NextItemLyricsChanged = true;
        }

        private void Apply_NextItemChanged() {
            LoadNextItemLyrics();
        }
        /// <summary>
        /// The caret goes to the start, so the preview pane shows the first line of the next item.
        /// </summary>
        private void LoadNextItemLyrics() {
            NextItemLyrics.Text = NewNextItemLyrics;
            NextItemLyrics.SelectionStart = 0;
            NextItemLyrics.SelectionLength = 0;
            NextItemLyrics.ScrollToCaret();
        }
        public void Remote_ChineseChanged(string InChineseType) {
            ChangeToChineseType = gf.StringToInt(InChineseType);
            ChineseChanged = true;
        }
        /// <summary>
        /// Switches the loaded item, then raises SlideChanged, so the next tick redraws the slide
        /// with it.
        /// </summary>
        private void Apply_ChineseChanged() {
            gf.SwitchChineseLyricsNotationListView(ref gf.LyricsItem, ChangeToChineseType, true);
            SlideChanged = true;
        }
        public void Remote_LiveBlackClearChanged(string InData) {
            LiveBlackClearChangedString = InData;
            LiveBlackClearChanged = true;
        }
        /// <summary>
        /// Reads three fields from the same '&gt;'-separated string, passed by ref, in this order:
        /// live black, live clear and gap-item fade. Each becomes true when its number is above 0.
        /// SlideChanged is then raised, so the change shows on a later tick.
        /// </summary>
        private void Apply_LiveBlackClearChanged() {
            gf.LMShowLiveBlack= gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString,'>'))>0;
            gf.LMShowLiveClear= gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString,'>'))>0;
            gf.LMGapItemUseFade = gf.ExtractNumericData(gf.ExtractOneInfo(ref LiveBlackClearChangedString, '>')) > 0;
            SlideChanged = true;
        }


        /// <summary>
        /// The order matters. The stored message is parsed and formatted, the capo spinner is set
        /// without running ApplyCapo, CurSlide takes the header's slide number, and the
        /// current-item pane is filled. Only then does CurrentRemoteItemID take the header's id, so
        /// the SlideChanged raised here draws on a later tick. Finally the server is told which
        /// item id was loaded.
        /// </summary>
        private void LoadItemForDisplay(){
            gf.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref gf.LyricsItem);
            CurrentItemNo = gf.LyricsItem.CurItemNo;
            gf.FormatTextForLyricsMonitor(LyricsMonitorScreen,ref gf.LyricsItem);
            UpdateCapoDetails(gf.LMRemoteCapoNumber);
            gf.LyricsItem.CurSlide = gf.StringToInt(CurSlideNumber);
            CurrentLyricsAndNotationsStream = NewLyricsAndNotationsStream;
            HighlightStartPresAtItem();
            PreviousText = CurrentItemLyrics.Text;
            NewRTFText = gf.DisplayRemoteSlidesLyrics(ref gf.LyricsItem, CurrentItemLyrics, (int)CurrentItemLyrics.Font.Size, true, true,false);
            CurrentRemoteItemID = NewRemoteItemID;
            SlideChanged = true;
            SendMsg(SocketCommandType.ToServer_ConfirmRemoteItemID, 1, CurrentRemoteItemID.ToString());

        }
        /// <summary>
        /// The spinner is set to the value gf.Update_LMRemoteCapoDetails returns when given -1. It
        /// goes through UpdateCapoDetails, so ApplyCapo does not run.
        /// </summary>
        private void Apply_SettingsChanged() {
            SetShowWindow();
            UpdateCapoDetails(gf.Update_LMRemoteCapoDetails(ref gf.LyricsItem, -1));
           
            UpdateChatButtons();

        }
        /// <summary>
        /// Raises InitCapoUpDown around the assignment, so CapoUpDown_ValueChanged ignores it; only
        /// user edits reach ApplyCapo. The spinner's range is 0 to 12, and NumericUpDown throws on
        /// a value outside its range.
        /// </summary>
        private void UpdateCapoDetails(int NewValue) {
            InitCapoUpDown = true;
            CapoUpDown.Value = NewValue;
            InitCapoUpDown = false;
        }

        /// <summary>
        /// Parses and formats the stored item again and refills the current-item pane. Unlike
        /// LoadItemForDisplay, it leaves CurrentItemNo, CurrentRemoteItemID and the capo alone and
        /// sends nothing to the server.
        /// </summary>
        private void ReDisplayItem() {
            gf.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref gf.LyricsItem);
            gf.FormatTextForLyricsMonitor(LyricsMonitorScreen,ref gf.LyricsItem);
            NewRTFText = gf.DisplayRemoteSlidesLyrics(ref gf.LyricsItem, CurrentItemLyrics, (int)CurrentItemLyrics.Font.Size, true, false,false);
            SlideChanged = true;
        }

        public void Remote_SimpleText(string InMessage) {
            SimpleText = InMessage;
            SimpleTextReceived = true;
        }
        private void Apply_SimpleText() {
            gf.LoadSimpleItem(ref LyricsMonitorScreen, ref gf.LyricsItem, SimpleText, gf.LyricsMonitorDisplayPanel, DefaultFormatString, DefaultImageBackground);
        }

        public void Remote_UpdateClientID(string InMessage) {
            UpdateClientID = InMessage;
            UpdateClientIDReceived = true;
        }
        /// <summary>
        /// The server-assigned id replaces the local nickname and is saved through
        /// gf.SaveNetcastData.
        /// </summary>
        private void Apply_UpdateClientID(){
            ClientID = UpdateClientID;
            gf.NetcastLMNickname = ClientID;
             gf.SaveNetcastData();
        }

        public void Remote_RequestCloseScreen() {
            RequestToCloseWindow = true;
        }

        /// <summary>
        /// Each show resets the nickname, sets CurrentRemoteItemID to -1 so no slide is drawn until
        /// an item with a matching id is loaded, and queues an empty simple text for the display.
        /// Shows after the first also re-run InitForm, which includes the settings dialog. On hide,
        /// the server is told the screen closed and the splitter positions are saved.
        /// </summary>
        private void FrmRemoteLyricsMonitor_VisibleChanged(object sender, EventArgs e) { //After Opening Form
            if (this.Visible) {
                if (FormFirstLoad) {
                    FormFirstLoad = false;
                } else {
                    InitForm();
                }
                ClientID = gf.FormulateNetcastLMNickname();
                CurrentRemoteItemID = -1;
                Remote_SimpleText("");
            } else {
                SendRemoteScreenClosingMessage();
                SavePositions();
            }
        }

        /// <summary>
        /// Like SetShowWindow, it holds InitFormLoad true while fonts, parents, splitters and
        /// colours are re-applied, so the splitter moves this causes are not saved.
        /// </summary>
        private void Apply_LyricsSettingsChanged() {
            InitFormLoad = true;
            SetLyricsFonts(CurrentItemLyrics.Font.Name);
            ApplyMainDisplayLocation();
            LoadPositions();
            DisplayTextColours();
            InitFormLoad = false;
        }

        private void CapoUpDown_ValueChanged(object sender, EventArgs e) {
            if (!InitCapoUpDown) ApplyCapo();
        }

        /// <summary>
        /// The value chosen by the user is handed to gf.Update_LMRemoteCapoDetails and saved with
        /// the monitor data. The slide is then redrawn on the next tick.
        /// </summary>
        private void ApplyCapo() {
            gf.Update_LMRemoteCapoDetails(ref gf.LyricsItem, (int)CapoUpDown.Value);
            gf.SaveMonitorsData();
            SlideChanged = true;
        }

        /// <summary>
        /// Each stored setting is a per-mille share of its container's length along the split axis:
        /// height when the sidebar is Top or Bottom, width otherwise. Out-of-range stored values
        /// fall back to 700 for the main split and 500 for the others, and results under 30 pixels
        /// become 30. The main value is the sidebar's share, so for Right and Bottom, where the
        /// sidebar is Panel2, it is flipped. For example, a 400-pixel height, a stored 700 and a
        /// Bottom sidebar give 400 * 300 / 1000 = 120 pixels to the display in Panel1.
        /// </summary>
        private void LoadPositions() {
                if (gf.LMSidebar == (int)gf.LMSidebarOption.Top || gf.LMSidebar == (int)gf.LMSidebarOption.Bottom) {
                    MainDisplaySize = splitContainerMain.Height;
                    SideWindowsMiddleSize = splitContainerMain.Width;
                    Container12Size = splitContainer12.Width;
                    Container34Size = splitContainer34.Width;
                } else {
                    MainDisplaySize = splitContainerMain.Width;
                    SideWindowsMiddleSize = splitContainerMain.Height;
                    Container12Size = splitContainer12.Height;
                    Container34Size = splitContainer34.Height;
                }
                if (SideWindowsMiddleSize < 1) SideWindowsMiddleSize = 1;

                //LyricsMonitorSplitMainSidebar
                LMSplitMainSidebar = gf.ObjToInt(gf.GetUserSettings("Monitors", "LyricsMonitorSplitMainSidebar", 700));
                if (LMSplitMainSidebar < 1 || LMSplitMainSidebar > 1000) LMSplitMainSidebar = 700;
                if (gf.LMSidebar == (int)gf.LMSidebarOption.Right || gf.LMSidebar == (int)gf.LMSidebarOption.Bottom) {
                    LMSplitMainSidebar = MainDisplaySize * (1000 - LMSplitMainSidebar) / 1000;
                } else {
                    LMSplitMainSidebar = MainDisplaySize * LMSplitMainSidebar / 1000;
                }
                if (LMSplitMainSidebar < 30) LMSplitMainSidebar = 30;
                


                //LyricsMonitorSplitMainSidebarSub
                LMSplitMainSidebarSub = gf.ObjToInt(gf.GetUserSettings("Monitors", "LyricsMonitorSplitMainSidebarSub", 500));
                if (LMSplitMainSidebarSub < 1 || LMSplitMainSidebarSub > 1000) LMSplitMainSidebarSub = 500;
                LMSplitMainSidebarSub = SideWindowsMiddleSize * LMSplitMainSidebarSub / 1000;
                if (LMSplitMainSidebarSub < 30) LMSplitMainSidebarSub = 30;

                //LyricsMonitorSplitCurrentItem
                LMSplitCurrentItem = gf.ObjToInt(gf.GetUserSettings("Monitors", "LyricsMonitorSplitCurrentItem", 500));
                if (LMSplitCurrentItem < 1 || LMSplitCurrentItem > 1000) LMSplitCurrentItem = 500;
                LMSplitCurrentItem = Container12Size * LMSplitCurrentItem / 1000;
                if (LMSplitCurrentItem < 30) LMSplitCurrentItem = 30;

                
                //LyricsMonitorSplitWorshipList
                LMSplitWorshipList = gf.ObjToInt(gf.GetUserSettings("Monitors", "LyricsMonitorSplitWorshipList", 500));
                if (LMSplitWorshipList < 1 || LMSplitWorshipList > 1000) LMSplitWorshipList = 500;
                LMSplitWorshipList = Container34Size * LMSplitWorshipList / 1000;
                if (LMSplitWorshipList < 30) LMSplitWorshipList = 30;
                
                //now set the window display positionings
                splitContainerMain.SplitterDistance = LMSplitMainSidebar;

                // Assignments that move a splitter can raise SplitterMoved, whose handlers call
                // SavePositions, and for the main split also ResizeMainDisplay. Both callers of
                // this method hold InitFormLoad true, so these moves are not written back.
                LyricsMonitorSideWindows.SplitterDistance=LMSplitMainSidebarSub;
                splitContainer12.SplitterDistance = LMSplitCurrentItem;
                splitContainer34.SplitterDistance = LMSplitWorshipList;
                
                DontResizeWorshipList = true;
                SetWorshipPraiseListColWidth();
                // From here on, each resize of the list sets the width of column 0.
                DontResizeWorshipList = false;

        }
        /// <summary>
        /// Does the reverse of LoadPositions. Each splitter distance becomes a per-mille share of
        /// its container length, and the main value is flipped for Right and Bottom so it stays the
        /// sidebar's share. For example, distance 120 in a 400-pixel container with a Bottom
        /// sidebar stores 1000 - 300 = 700. Nothing is saved while InitFormLoad is true.
        /// </summary>
        private void SavePositions() {
            if (!InitFormLoad) {
                    if (gf.LMSidebar == (int)gf.LMSidebarOption.Top || gf.LMSidebar == (int)gf.LMSidebarOption.Bottom) {

                        MainDisplaySize = splitContainerMain.Height;
                        SideWindowsMiddleSize = splitContainerMain.Width;
                        Container12Size = splitContainer12.Width;
                        Container34Size = splitContainer34.Width;
                    } else {
                        MainDisplaySize = splitContainerMain.Width;
                        SideWindowsMiddleSize = splitContainerMain.Height;
                        Container12Size = splitContainer12.Height;
                        Container34Size = splitContainer34.Height;
                    }

                    int iTmp = splitContainerMain.SplitterDistance * 1000 / MainDisplaySize;
                    if (gf.LMSidebar == (int)gf.LMSidebarOption.Right || gf.LMSidebar == (int)gf.LMSidebarOption.Bottom) iTmp = 1000 - iTmp;
                    gf.SaveUserSettings("Monitors", "LyricsMonitorSplitMainSidebar", iTmp);

                    iTmp = LyricsMonitorSideWindows.SplitterDistance * 1000 / SideWindowsMiddleSize;
                    gf.SaveUserSettings("Monitors", "LyricsMonitorSplitMainSidebarSub", iTmp);

                    iTmp = splitContainer12.SplitterDistance * 1000 / Container12Size;
                    gf.SaveUserSettings("Monitors", "LyricsMonitorSplitCurrentItem", iTmp);

                    iTmp = splitContainer34.SplitterDistance * 1000 / Container34Size;
                    gf.SaveUserSettings("Monitors", "LyricsMonitorSplitWorshipList", iTmp);
            }
        }

        private void LyricsMonitor_Loadui() {
            this.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_FormTitleText);
            CurrentItemLyrics.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_OutputLyrics);
            NextItemLyrics.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_PreviewLyrics);
            LyricsChatHistory.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_LyricsChatHistory);
        }

        /// <summary>
        /// Runs on a real close, as opposed to Remote_CloseScreen, which only hides. It keeps the
        /// layout and disconnects from the server.
        /// </summary>
        private void FrmRemoteLyricsMonitor_FormClosing(object sender, FormClosingEventArgs e){
            SavePositions();
            DisconnectNetcast();
        }

        /// <summary>
        /// Formats the item text again against the display, queues a slide redraw for a later tick,
        /// and rebuilds the clock images only if a clock has already been set up.
        /// </summary>
        private void ResizeMainDisplay() {
            gf.FormatTextForLyricsMonitor(LyricsMonitorScreen,ref gf.LyricsItem);
            SlideChanged = true;

            if (LyricsMonitorScreen.ClockInitiated) LyricsMonitorScreen.SetupClockImages();
        }
        private void splitContainer12_SplitterMoved(object sender, SplitterEventArgs e) {
            SavePositions();
        }

        /// <summary>
        /// In a vertical split, panel3 (the chat entry area, docked right in the bottom bar) takes
        /// the width of the chat history pane, which is Panel2 of splitContainer34. Any error while
        /// resizing is ignored, and the position is still saved.
        /// </summary>
        private void splitContainer34_SplitterMoved(object sender, SplitterEventArgs e) {
            if (splitContainer34.Orientation == Orientation.Vertical) {
                try {
                    panel3.Size = new Size(splitContainer34.Panel2.Width, panel3.Size.Height);
                } catch {
                }
            }
            SavePositions();
        }

        /// <summary>
        /// Also formats the main display again, because moving this splitter changes the display's
        /// size.
        /// </summary>
        private void splitContainerMain_SplitterMoved(object sender, SplitterEventArgs e) {
            if (splitContainerMain.Orientation == Orientation.Vertical) {
                try {
                    panel3.Size = new Size(splitContainer34.Panel2.Width, panel3.Size.Height);
                } catch {
                }
            }
            ResizeMainDisplay();
            SavePositions();
        }
        /// <summary>
        /// Sees command keys before the focused control, so the shortcuts work from any pane. The
        /// key is still passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
            ItemKeyPressed(gf.LyricsItem, keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The key is first remapped by gf.ReMapKeyBoard, by ref. Escape, minus and F12 hide the
        /// screen and disconnect. F1 connects, F2 opens the settings dialog, and F5 asks the server
        /// to send everything again.
        /// </summary>
        private void ItemKeyPressed(gf.SongSettings InItem, Keys KeyCode) {
            gf.ReMapKeyBoard(ref KeyCode);
            // A minus typed into the chat box is text, not the close key.
            if (KeyCode == Keys.Escape || ((KeyCode == Keys.Subtract || KeyCode == Keys.OemMinus) && ActiveControl != textBoxChat) || KeyCode == Keys.F12) {
                Remote_CloseScreen();
            } else if (KeyCode == Keys.F1) {
                ConnectToNetcast();
            } else if (KeyCode == Keys.F2) {
                Settings();
            } else if (KeyCode == Keys.F5) {
                SendMsg(SocketCommandType.ToServer_RefreshAll, 1, "");
            }
        }

        /// <summary>
        /// Saves the connection settings, requires a non-blank IP and a valid port, and tells the
        /// server on any live connection that this screen is closing. It then replaces the socket
        /// and connects synchronously, which blocks the UI thread until the connection succeeds or
        /// fails. On success WaitForData starts the receive chain. A SocketException is shown in a
        /// message box.
        /// </summary>
        private void ConnectToNetcast() {
            try {
                UpdateControls(false);
                SaveConnectionSettings();
                if (gf.RemoteLMIP.Trim() == "") {
                    MessageBox.Show(gf.GetuiUserDefault(ui.RemoteLyricsMonitor_SpecifyIP) + "\n");
                    return;
                }
                if (gf.ValidatePortNumber(gf.RemoteLMPort) < 1) return;

                if (ConnectStatus()) {
                    SendRemoteScreenClosingMessage();
                }
                if (receive_clientSocket != null) receive_clientSocket.Close();

                receive_clientSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                IPAddress ipAdd = gf.ValidateIP(gf.RemoteLMIP);
                IPEndPoint remoteEP = new IPEndPoint(ipAdd, gf.RemoteLMPort);
                receive_clientSocket.Connect(remoteEP);
                if (receive_clientSocket.Connected) {
                    UpdateControls(true);
                    WaitForData();
                }
            } catch (SocketException e) {
                string FailMessage = "\n" + gf.GetuiUserDefault(ui.RemoteLyricsMonitor_ConnectionFailed) + "\n" + e.Message;
                MessageBox.Show(FailMessage);
                UpdateControls(false);
            }
        }

        private void CheckForDisconnection() {
            bool blockingState = receive_clientSocket.Blocking;
            try {
                byte[] tmp = new byte[1];

                receive_clientSocket.Blocking = false;
                receive_clientSocket.Send(tmp, 0, SocketFlags.None);
                Console.WriteLine(gf.GetuiUserDefault(ui.RemoteLyricsMonitor_ConnectedExc));
            } catch (SocketException) {
            } finally {
                receive_clientSocket.Blocking = blockingState;
            }
        }
        //Start waiting for data
        //START OF SOCKET LISTENING FUNCTIONS 
        public Socket receive_clientSocket;
        /// <summary>
        /// Created once by WaitForData and reused for each first read. OnDataReceived builds a new
        /// callback for every later read.
        /// </summary>
        public AsyncCallback m_pfnCallBack;
        private IAsyncResult m_result;
        public IPAddress ReceiveIP = null;


        /// <summary>
        /// Receive state for one connection: a 4096-byte buffer reused by every read, the
        /// unfinished message text carried between reads, and the socket being read.
        /// </summary>
        public class SocketPacket {
            public Socket thisSocket;
            public byte[] dataBuffer = new byte[4096];
            public string CompleteReceivedString = "";
            public Decoder dataDecoder = Encoding.UTF8.GetDecoder(); // keeps a character split across two reads
            public SocketPacket(){

            }
        }
        /// <summary>
        /// A new SocketPacket for each connection starts with no leftover text and a fresh decoder.
        /// Later reads are chained from OnDataReceived, not started here.
        /// </summary>
        public void WaitForData() {
            try {
                if (m_pfnCallBack == null) {
                    m_pfnCallBack = new AsyncCallback(OnDataReceived);
                }
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.thisSocket = receive_clientSocket;
                // Start listening to the data asynchronously
                m_result = receive_clientSocket.BeginReceive(theSocPkt.dataBuffer,
                            0, theSocPkt.dataBuffer.Length,
                            SocketFlags.None,
                            m_pfnCallBack,
                            theSocPkt);
            } catch (SocketException ) {
            }
        }

        // Called when data arrives from the server
        public void OnDataReceived(IAsyncResult asyn) {
            // Runs on a thread-pool thread. A zero-byte read means the server closed its side, so
            // the socket is closed and no further read is issued. The next read is issued only
            // when ExtractReceivedStrings returns true, so a refused connection ends the loop.
            // Closing the socket in DisconnectNetcast ends a pending read through the
            // ObjectDisposedException catch.
            try {
                SocketPacket theSockId = (SocketPacket)asyn.AsyncState;
                int iRx = theSockId.thisSocket.EndReceive(asyn);
                if (iRx == 0) { //the server closed the connection
                    theSockId.thisSocket.Close();
                    return;
                }
                char[] chars = new char[iRx];
                string szData = new string(chars, 0, theSockId.dataDecoder.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0));
                string tmp = theSockId.CompleteReceivedString;
                bool Process = ExtractReceivedStrings(ref tmp, szData);
                theSockId.CompleteReceivedString = tmp;
                if (Process) {
                    theSockId.thisSocket.BeginReceive(theSockId.dataBuffer, 0, theSockId.dataBuffer.Length, SocketFlags.None, new AsyncCallback(OnDataReceived), theSockId);
                }
            } catch (ObjectDisposedException) {
            } catch (SocketException ) {
            }
        }

        /// <summary>
        /// Cuts the text into messages that run from SocketCommand.SOC to SocketCommand.EOF,
        /// carrying any unfinished tail in CurrentStoredData between reads. Only the first start
        /// marker and the first end marker in NewInComingData are located. Each complete message
        /// goes to ProcessReceivedString, and the method calls itself while the stored text still
        /// holds an end marker. It returns false as soon as ProcessReceivedString does.
        /// </summary>
        private bool ExtractReceivedStrings(ref string CurrentStoredData, string NewInComingData) {
            const string S_EndDorneRex = SocketCommand.EOF;
            //read data per Dornerex buffered strings
            //separate well defined Dornerex messages and pass them on to the program
            int iStart = NewInComingData.IndexOf(SocketCommand.SOC);
            int iEnd = NewInComingData.IndexOf(S_EndDorneRex);
            string Tmp = "";
            string StoredData = "";
            bool Success = true;
            if (iStart >= 0) { //there is a new start
                if (iEnd >= 0) {//there is a complete message...
                    // The end marker closes the stored message and a new one starts after it. For
                    // example, stored "SOC a" plus new "b EOF SOC c" processes "SOC a b EOF " and
                    // keeps "SOC c" as the new stored tail.
                    if (iEnd < iStart) { //we need to stored iEnd+S_EndDorneRex.Length + data up to iEnd to complete the instruction before iStart
                        Tmp = NewInComingData.Substring(iStart);
                        StoredData = CurrentStoredData + NewInComingData.Remove(iStart);
                        Success = ProcessReceivedString(StoredData);
                        CurrentStoredData = Tmp;
                    } else {
                        // A start marker before the end marker: the message runs from the new
                        // start through the end marker, and the text after the marker becomes the
                        // stored tail.
                        Tmp = NewInComingData.Substring(iEnd + S_EndDorneRex.Length);
                        StoredData = NewInComingData.Substring(iStart, (iEnd + S_EndDorneRex.Length) - iStart);
                        Success = ProcessReceivedString(StoredData);
                        CurrentStoredData = Tmp;
                    }
                } else { //store the instruction
                    // A start marker with no end yet: storage restarts at the new start marker.
                    CurrentStoredData = NewInComingData.Substring(iStart);
                }
            } else { // no new start detected
                if (iEnd >= 0) { //We still need to complete the current instruction
                    Tmp = NewInComingData.Substring(iEnd + S_EndDorneRex.Length);
                    // Remove(iEnd) also cuts off the end marker, so it is appended again to keep
                    // the message complete.
                    StoredData = CurrentStoredData + NewInComingData.Remove(iEnd) + S_EndDorneRex;
                    Success = ProcessReceivedString(StoredData);
                    CurrentStoredData = Tmp;
                } else { // store the whole instruction
                    // Neither marker is present, so the whole piece belongs to the message already
                    // being stored.
                    CurrentStoredData = CurrentStoredData + NewInComingData;
                }
            }
            if (Success && CurrentStoredData.IndexOf(S_EndDorneRex)>=0) { //did not manage to process all complete information, so try again
                NewInComingData = CurrentStoredData;
                CurrentStoredData = "";
                Success = ExtractReceivedStrings(ref CurrentStoredData, NewInComingData); //reprocess this string to extract the full instruction, and recurse ...
            }
            return Success;
        }
        /// <summary>
        /// Runs on the socket callback thread. Every message with a command first updates the
        /// shared header fields: client number, slide number, remote item id and total items. The
        /// switch then hands payloads to the Remote_* setters. It returns false only when the
        /// server refuses the connection, and messages whose command is Nothing are ignored.
        /// </summary>
        private bool ProcessReceivedString(string InString) {
            bool ReturnStatus = true;
            SocketCmd.LoadSocketHeader_FromXMLString(InString);
            if (SocketCmd.HeaderInfo.Command != SocketCommandType.Nothing) {
                ClientSocketID = SocketCmd.HeaderInfo.ClientNo.ToString();
                bool ShowRunning = SocketCmd.HeaderInfo.ShowRunning;
                CurSlideNumber = SocketCmd.HeaderInfo.CurSlideNo.ToString();
                NewRemoteItemID = SocketCmd.HeaderInfo.RemoteItemID;
                TotalItemsOnWorshipList = SocketCmd.HeaderInfo.TotalItems;
                string Messagedata1 = SocketCmd.HeaderInfo.MessageData1;
                string Messagedata2 = SocketCmd.HeaderInfo.MessageData2;
                switch (SocketCmd.HeaderInfo.Command) {
                    // Shows the server's prompt text, then answers with the nickname and the
                    // trimmed password, separated by a newline.
                    case SocketCommandType.ToClient_ServerRequestConnectPassword:
                        Remote_SimpleText(Messagedata1);
                        SendMsg(SocketCommandType.ToServer_ClientSendConnectPassword, 1, ClientID + "\n" + gf.RemoteLMPassword.Trim());
                        break;
                    // The first '\n' field of the payload goes to Remote_UpdateClientID, and what
                    // Messagedata1 holds after that call goes to the chat. The 1.5-second sleep
                    // blocks this receive callback before the connected notice is sent;
                    // ConnectionStatus becomes true only after that.
                    case SocketCommandType.ToClient_ServerAcceptsConnection:
                        Remote_UpdateClientID(gf.ExtractOneInfo(ref Messagedata1, '\n'));
                        Remote_ChatMessage(Messagedata1);
                        System.Threading.Thread.Sleep(1500);
                        SendMsg(SocketCommandType.ToServer_RemoteScreenConnected, 1, "");
                        ConnectionStatus = true;
                        break;
                    // Returning false here stops OnDataReceived from issuing another read.
                    case SocketCommandType.ToClient_ServerRefusedConnection:
                        Remote_ChatMessage(Messagedata1);
                        ReturnStatus = false;
                        break;

                    case SocketCommandType.ToClient_DefaultFormatSettings:
                        Remote_DefaultFormatChanged(Messagedata1, Messagedata2);
                        break;
                    case SocketCommandType.ToClient_ItemChanged:
                        Remote_ItemChanged(InString);
                        break;
                    case SocketCommandType.ToClient_NextItemChanged:
                        Remote_NextItemChanged(Messagedata1);
                        break;
                    case SocketCommandType.ToClient_SlideChanged:
                        Remote_SlideChanged(Messagedata1);
                        break;
                    case SocketCommandType.ToClient_WorshipListChanged:
                        Remote_WorshipListChanged(InString);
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

                    case SocketCommandType.ToClient_ReferenceAlertHide:
                        Remote_StopReferenceAlert(Messagedata1);
                        break;

                    case SocketCommandType.ToClient_NewChatMessage:
                        Remote_ChatMessage(Messagedata1);
                        break;
                    case SocketCommandType.ToClient_ClearChatHistory:
                        Remote_ClearChatHistory();
                        break;
                    case SocketCommandType.ToClient_SystemChatMessage:
                        Remote_ChatMessage(Messagedata1);
                        break;
                    case SocketCommandType.ToClient_ServerStopped:
                        Remote_ChatMessage(Messagedata1);
                        break;
                    case SocketCommandType.ToClient_ClockChanged:
                        Remote_ClockChanged(Messagedata1);
                        break;
                }
            }
            return ReturnStatus;
        }

        /// <summary>
        /// Builds a complete framed message carrying the current slide number and
        /// CurrentRemoteItemID, and writes it straight to the socket. It is called from both the UI
        /// thread and the socket callback thread. Any failure, including a null socket before
        /// connecting, is swallowed, so the send simply does not happen.
        /// </summary>
        private void SendMsg(SocketCommandType InCommand, int clientNumber, string msg) {
            try {
                SocketCommand Cmd = new SocketCommand();

                String OutputBuffer;
                NetworkStream newStream = new NetworkStream(receive_clientSocket);
                StreamWriter SW = new StreamWriter(newStream);
                // StreamWriter writes UTF-8 by default, which matches the UTF-8 decoder used on
                // the receive side.
                OutputBuffer = Cmd.Command_ToCompleteXMLString(InCommand, clientNumber, false, gf.StringToInt(CurSlideNumber), CurrentRemoteItemID, 0, 0,  msg);
                SW.Write(OutputBuffer);
                SW.Flush();
            } catch {
            }
        }

        private string CharCodeToString(Char InChar) {
            string ReturnValue = "";
            try {
                int CharCode = InChar;
                ReturnValue = CharCode.ToString();

            } catch {
            }
            return ReturnValue;
        }


        private void UpdateControls(bool connected) {
        }
        /// <summary>
        /// The closing notice is sent while the socket is still open. The socket is then closed and
        /// the field set to null, so SendMsg fails quietly and ConnectStatus reports false until
        /// the next connect.
        /// </summary>
        private void DisconnectNetcast() {
            SendRemoteScreenClosingMessage();
            if (receive_clientSocket != null) {
                receive_clientSocket.Close();
                receive_clientSocket = null;
                UpdateControls(false);
            }
        }

        private bool ConnectStatus() {
            if (receive_clientSocket != null) {
                if (receive_clientSocket.Connected) return true; else return false;
            } else return false;
        }


        /// <summary>
        /// A modal dialog. On OK, both option flags are raised, so UpdateProgress later runs
        /// Apply_SettingsChanged; layout, chat buttons and fonts are re-applied now, and a
        /// connection is opened when there is no socket or it is not connected. Cancel changes
        /// nothing.
        /// </summary>
        private DialogResult Settings() {
            FrmRemoteLyricsMonitorSettings SettingsDialog = new FrmRemoteLyricsMonitorSettings();
            if (SettingsDialog.ShowDialog() == DialogResult.OK) {
                gf.Options_RLMChanged = true;
                gf.Options_LMChanged = true;
                Apply_LyricsSettingsChanged();
                UpdateChatButtons();
                SetLyricsFonts(gf.tbLyricsMonitorSpace.Font.Name);
                if (receive_clientSocket == null) {
                    ConnectToNetcast();
                } else {
                    if (!receive_clientSocket.Connected) ConnectToNetcast();
                }
                return DialogResult.OK;
            } else return DialogResult.Cancel;
        }



        private void btnClose_Click(object sender, EventArgs e) {
            Remote_CloseScreen();
        }
        private void SaveConnectionSettings() {
            gf.SaveNetcastData();
        }

        /// <summary>
        /// KeyUp is used, so the Return key is acted on after it is released. Other keys only edit
        /// the text box.
        /// </summary>
        private void textBoxChat_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                SendChatMessageFromChatBox();
            }
        }
        /// <summary>
        /// The box is cleared before sending, so the text is not sent twice if Return is pressed
        /// again.
        /// </summary>
        private void SendChatMessageFromChatBox() {
            LyricsChatMessage = gf.Trim(textBoxChat.Text);
            textBoxChat.Text = "";
            SendChatMessage(LyricsChatMessage);
        }
        /// <summary>
        /// Each line starts with the nickname; for example, ClientID "LM1" and "ready" send
        /// "LM1&gt; ready".
        /// </summary>
        private void SendChatMessage(string ChatMessage) {
                SendMsg(SocketCommandType.ToServer_NewChatMessage, 1, ClientID + "> "+ChatMessage);
        }

        /// <summary>
        /// Sends the client number from the last incoming header, so the server can tell which
        /// screen closed.
        /// </summary>
        private void SendRemoteScreenClosingMessage() {
                SendMsg(SocketCommandType.ToServer_RemoteScreenClosed, 1,ClientSocketID);
        }

        /// <summary>
        /// Each button's Tag holds its number, "1" to "6", set in InitializeComponent. A tag
        /// outside 1 to 6 sends nothing.
        /// </summary>
        private void buttonQuickChat_Click(object sender, EventArgs e) {
            Button button = (Button)sender;
            switch (gf.ObjToInt(button.Tag)) {
                case 1:
                    SendChatMessage(gf.NetcastChatText1);
                    break;
                case 2:
                    SendChatMessage(gf.NetcastChatText2);
                    break;
                case 3:
                    SendChatMessage(gf.NetcastChatText3);
                    break;
                case 4:
                    SendChatMessage(gf.NetcastChatText4);
                    break;
                case 5:
                    SendChatMessage(gf.NetcastChatText5);
                    break;
                case 6:
                    SendChatMessage(gf.NetcastChatText6);
                    break;
            }
        }
        private void RemoteCamScreen_Loadui() {
            this.Text =  gf.GetuiUserDefault(ui.RemoteLyricsMonitor_FormTitleText);
            CurrentItemLyrics.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_OutputLyrics);
            NextItemLyrics.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_PreviewLyrics);
            LyricsChatHistory.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_LyricsChatHistory);

            labelChat.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_labelChat);
            labelQuickChat.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_labelQuickChat);

            labelCapo.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitor_labelCapo);
  
        }

        /// <summary>
        /// Builds the control tree. Panel1 of splitContainerMain is left empty for the main
        /// display, which ApplyMainDisplayLocation parents later; Panel2 holds the side windows. Of
        /// the list's seven columns, only column 0 has a nonzero width. The capo spinner's range is
        /// 0 to 12. The chat entry box fills panel3, which is docked right in the bottom bar, and
        /// all six quick-chat buttons share one click handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemoteLyricsMonitor));
            this.CurrentItemLyrics = new RichTextBox();
            this.panelTop = new Panel();
            this.panelBottom = new Panel();
            this.splitContainerMain = new SplitContainer();
            this.LyricsMonitorSideWindows = new SplitContainer();
            this.splitContainer12 = new SplitContainer();
            this.NextItemLyrics = new RichTextBox();
            this.splitContainer34 = new SplitContainer();
            this.WorshipListItems = new ListView();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.imageListSys = new ImageList(this.components);
            this.LyricsChatHistory = new RichTextBox();
            this.panelChatButtons = new Panel();
            this.CapoUpDown = new NumericUpDown();
            this.labelCapo = new Label();
            this.panel3 = new Panel();
            this.textBoxChat = new TextBox();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.labelChat = new Label();
            this.buttonQuickChat6 = new Button();
            this.buttonQuickChat5 = new Button();
            this.buttonQuickChat4 = new Button();
            this.buttonQuickChat3 = new Button();
            this.buttonQuickChat2 = new Button();
            this.buttonQuickChat1 = new Button();
            this.labelQuickChat = new Label();
            this.panelLeft = new Panel();
            this.panelRight = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.LyricsMonitorSideWindows.Panel1.SuspendLayout();
            this.LyricsMonitorSideWindows.Panel2.SuspendLayout();
            this.LyricsMonitorSideWindows.SuspendLayout();
            this.splitContainer12.Panel1.SuspendLayout();
            this.splitContainer12.Panel2.SuspendLayout();
            this.splitContainer12.SuspendLayout();
            this.splitContainer34.Panel1.SuspendLayout();
            this.splitContainer34.Panel2.SuspendLayout();
            this.splitContainer34.SuspendLayout();
            this.panelChatButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CapoUpDown)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // CurrentItemLyrics
            // 
            this.CurrentItemLyrics.BackColor = SystemColors.Window;
            this.CurrentItemLyrics.Dock = DockStyle.Fill;
            this.CurrentItemLyrics.Location = new Point(0, 0);
            this.CurrentItemLyrics.Name = "CurrentItemLyrics";
            this.CurrentItemLyrics.ReadOnly = true;
            this.CurrentItemLyrics.Size = new Size(93, 93);
            this.CurrentItemLyrics.TabIndex = 1;
            this.CurrentItemLyrics.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(489, 3);
            this.panelTop.TabIndex = 6;
            // 
            // panelBottom
            // 
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 311);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(489, 3);
            this.panelBottom.TabIndex = 7;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Location = new Point(39, 27);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = Orientation.Horizontal;
            this.splitContainerMain.Panel2.BackColor = SystemColors.Control;
            this.splitContainerMain.Panel2.Controls.Add(this.LyricsMonitorSideWindows);
            this.splitContainerMain.Size = new Size(363, 259);
            this.splitContainerMain.SplitterDistance = 163;
            this.splitContainerMain.SplitterWidth = 3;
            this.splitContainerMain.TabIndex = 8;
            this.splitContainerMain.SplitterMoved += new SplitterEventHandler(this.splitContainerMain_SplitterMoved);
            // 
            // LyricsMonitorSideWindows
            // 
            this.LyricsMonitorSideWindows.Dock = DockStyle.Fill;
            this.LyricsMonitorSideWindows.Location = new Point(0, 0);
            this.LyricsMonitorSideWindows.Name = "LyricsMonitorSideWindows";
            this.LyricsMonitorSideWindows.Panel1.Controls.Add(this.splitContainer12);
            this.LyricsMonitorSideWindows.Panel2.Controls.Add(this.splitContainer34);
            this.LyricsMonitorSideWindows.Size = new Size(363, 93);
            this.LyricsMonitorSideWindows.SplitterDistance = 195;
            this.LyricsMonitorSideWindows.SplitterWidth = 3;
            this.LyricsMonitorSideWindows.TabIndex = 9;
            // 
            // splitContainer12
            // 
            this.splitContainer12.Dock = DockStyle.Fill;
            this.splitContainer12.Location = new Point(0, 0);
            this.splitContainer12.Name = "splitContainer12";
            this.splitContainer12.Panel1.Controls.Add(this.CurrentItemLyrics);
            this.splitContainer12.Panel2.Controls.Add(this.NextItemLyrics);
            this.splitContainer12.Size = new Size(195, 93);
            this.splitContainer12.SplitterDistance = 93;
            this.splitContainer12.SplitterWidth = 3;
            this.splitContainer12.TabIndex = 11;
            this.splitContainer12.SplitterMoved += new SplitterEventHandler(this.splitContainer12_SplitterMoved);
            // 
            // NextItemLyrics
            // 
            this.NextItemLyrics.BackColor = SystemColors.Window;
            this.NextItemLyrics.Dock = DockStyle.Fill;
            this.NextItemLyrics.Location = new Point(0, 0);
            this.NextItemLyrics.Name = "NextItemLyrics";
            this.NextItemLyrics.ReadOnly = true;
            this.NextItemLyrics.Size = new Size(99, 93);
            this.NextItemLyrics.TabIndex = 2;
            this.NextItemLyrics.Text = "";
            // 
            // splitContainer34
            // 
            this.splitContainer34.Dock = DockStyle.Fill;
            this.splitContainer34.Location = new Point(0, 0);
            this.splitContainer34.Name = "splitContainer34";
            this.splitContainer34.Panel1.Controls.Add(this.WorshipListItems);
            this.splitContainer34.Panel2.Controls.Add(this.LyricsChatHistory);
            this.splitContainer34.Size = new Size(165, 93);
            this.splitContainer34.SplitterDistance = 87;
            this.splitContainer34.SplitterWidth = 3;
            this.splitContainer34.TabIndex = 12;
            this.splitContainer34.SplitterMoved += new SplitterEventHandler(this.splitContainer34_SplitterMoved);
            // 
            // WorshipListItems
            // 
            this.WorshipListItems.AllowDrop = true;
            this.WorshipListItems.BackColor = SystemColors.Window;
            this.WorshipListItems.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.WorshipListItems.Dock = DockStyle.Fill;
            this.WorshipListItems.FullRowSelect = true;
            this.WorshipListItems.HeaderStyle = ColumnHeaderStyle.None;
            this.WorshipListItems.HideSelection = false;
            this.WorshipListItems.LabelWrap = false;
            this.WorshipListItems.Location = new Point(0, 0);
            this.WorshipListItems.MultiSelect = false;
            this.WorshipListItems.Name = "WorshipListItems";
            this.WorshipListItems.ShowGroups = false;
            this.WorshipListItems.Size = new Size(87, 93);
            this.WorshipListItems.SmallImageList = this.imageListSys;
            this.WorshipListItems.TabIndex = 2;
            this.WorshipListItems.UseCompatibleStateImageBehavior = false;
            this.WorshipListItems.View = View.Details;
            this.WorshipListItems.Resize += new EventHandler(this.WorshipListItems_Resize);
            // 
            // columnHeader9 - columnHeader14
            // 
            this.columnHeader9.Width = 0;
            this.columnHeader10.Width = 0;
            this.columnHeader11.Width = 0;
            this.columnHeader12.Width = 0;
            this.columnHeader13.Width = 0;
            this.columnHeader14.Width = 0;
            // 
            // imageListSys
            // 
            this.imageListSys.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListSys.ImageStream")));
            this.imageListSys.TransparentColor = Color.Transparent;
            this.imageListSys.Images.SetKeyName(0, "");
            this.imageListSys.Images.SetKeyName(1, "");
            this.imageListSys.Images.SetKeyName(2, "");
            this.imageListSys.Images.SetKeyName(3, "");
            this.imageListSys.Images.SetKeyName(4, "");
            this.imageListSys.Images.SetKeyName(5, "");
            this.imageListSys.Images.SetKeyName(6, "");
            this.imageListSys.Images.SetKeyName(7, "");
            this.imageListSys.Images.SetKeyName(8, "");
            this.imageListSys.Images.SetKeyName(9, "");
            this.imageListSys.Images.SetKeyName(10, "");
            this.imageListSys.Images.SetKeyName(11, "");
            this.imageListSys.Images.SetKeyName(12, "");
            this.imageListSys.Images.SetKeyName(13, "");
            this.imageListSys.Images.SetKeyName(14, "");
            this.imageListSys.Images.SetKeyName(15, "");
            this.imageListSys.Images.SetKeyName(16, "");
            this.imageListSys.Images.SetKeyName(17, "");
            this.imageListSys.Images.SetKeyName(18, "");
            this.imageListSys.Images.SetKeyName(19, "");
            this.imageListSys.Images.SetKeyName(20, "");
            this.imageListSys.Images.SetKeyName(21, "");
            this.imageListSys.Images.SetKeyName(22, "");
            this.imageListSys.Images.SetKeyName(23, "");
            this.imageListSys.Images.SetKeyName(24, "");
            this.imageListSys.Images.SetKeyName(25, "");
            this.imageListSys.Images.SetKeyName(26, "");
            this.imageListSys.Images.SetKeyName(27, "");
            this.imageListSys.Images.SetKeyName(28, "");
            this.imageListSys.Images.SetKeyName(29, "");
            this.imageListSys.Images.SetKeyName(30, "play-32x32.png");
            // 
            // LyricsChatHistory
            // 
            this.LyricsChatHistory.BackColor = SystemColors.Window;
            this.LyricsChatHistory.Dock = DockStyle.Fill;
            this.LyricsChatHistory.Location = new Point(0, 0);
            this.LyricsChatHistory.Name = "LyricsChatHistory";
            this.LyricsChatHistory.ReadOnly = true;
            this.LyricsChatHistory.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.LyricsChatHistory.Size = new Size(75, 93);
            this.LyricsChatHistory.TabIndex = 2;
            this.LyricsChatHistory.Text = "";
            // 
            // panelChatButtons
            // 
            this.panelChatButtons.BackColor = SystemColors.ButtonFace;
            this.panelChatButtons.Controls.Add(this.CapoUpDown);
            this.panelChatButtons.Controls.Add(this.labelCapo);
            this.panelChatButtons.Controls.Add(this.panel3);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat6);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat5);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat4);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat3);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat2);
            this.panelChatButtons.Controls.Add(this.buttonQuickChat1);
            this.panelChatButtons.Controls.Add(this.labelQuickChat);
            this.panelChatButtons.Dock = DockStyle.Bottom;
            this.panelChatButtons.Location = new Point(0, 314);
            this.panelChatButtons.Name = "panelChatButtons";
            this.panelChatButtons.Size = new Size(489, 23);
            this.panelChatButtons.TabIndex = 5;
            // 
            // CapoUpDown
            // 
            this.CapoUpDown.Location = new Point(44, 0);
            this.CapoUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.CapoUpDown.Name = "CapoUpDown";
            this.CapoUpDown.Size = new Size(37, 20);
            this.CapoUpDown.TabIndex = 18;
            this.CapoUpDown.ValueChanged += new EventHandler(this.CapoUpDown_ValueChanged);
            // 
            // labelCapo
            // 
            this.labelCapo.AutoSize = true;
            this.labelCapo.Location = new Point(3, 2);
            this.labelCapo.Name = "labelCapo";
            this.labelCapo.Size = new Size(35, 13);
            this.labelCapo.TabIndex = 7;
            this.labelCapo.Text = "Capo:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxChat);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(393, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(96, 23);
            this.panel3.TabIndex = 3;
            // 
            // textBoxChat
            // 
            this.textBoxChat.Dock = DockStyle.Fill;
            this.textBoxChat.Location = new Point(44, 0);
            this.textBoxChat.Name = "textBoxChat";
            this.textBoxChat.Size = new Size(52, 20);
            this.textBoxChat.TabIndex = 0;
            this.textBoxChat.WordWrap = false;
            this.textBoxChat.KeyUp += new KeyEventHandler(this.textBoxChat_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(44, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(52, 3);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelChat);
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(44, 23);
            this.panel4.TabIndex = 4;
            // 
            // labelChat
            // 
            this.labelChat.AutoSize = true;
            this.labelChat.Location = new Point(3, 4);
            this.labelChat.Name = "labelChat";
            this.labelChat.Size = new Size(30, 13);
            this.labelChat.TabIndex = 0;
            this.labelChat.Text = "Msg:";
            // 
            // buttonQuickChat6
            // 
            this.buttonQuickChat6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat6.Location = new Point(326, -1);
            this.buttonQuickChat6.Name = "buttonQuickChat6";
            this.buttonQuickChat6.Size = new Size(30, 21);
            this.buttonQuickChat6.TabIndex = 5;
            this.buttonQuickChat6.Tag = "6";
            this.buttonQuickChat6.Text = "1.";
            this.buttonQuickChat6.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat6.UseVisualStyleBackColor = true;
            this.buttonQuickChat6.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat5
            // 
            this.buttonQuickChat5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat5.Location = new Point(296, -1);
            this.buttonQuickChat5.Name = "buttonQuickChat5";
            this.buttonQuickChat5.Size = new Size(30, 21);
            this.buttonQuickChat5.TabIndex = 4;
            this.buttonQuickChat5.Tag = "5";
            this.buttonQuickChat5.Text = "1.";
            this.buttonQuickChat5.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat5.UseVisualStyleBackColor = true;
            this.buttonQuickChat5.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat4
            // 
            this.buttonQuickChat4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat4.Location = new Point(268, -1);
            this.buttonQuickChat4.Name = "buttonQuickChat4";
            this.buttonQuickChat4.Size = new Size(30, 21);
            this.buttonQuickChat4.TabIndex = 3;
            this.buttonQuickChat4.Tag = "4";
            this.buttonQuickChat4.Text = "1.";
            this.buttonQuickChat4.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat4.UseVisualStyleBackColor = true;
            this.buttonQuickChat4.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat3
            // 
            this.buttonQuickChat3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat3.Location = new Point(237, -1);
            this.buttonQuickChat3.Name = "buttonQuickChat3";
            this.buttonQuickChat3.Size = new Size(30, 21);
            this.buttonQuickChat3.TabIndex = 2;
            this.buttonQuickChat3.Tag = "3";
            this.buttonQuickChat3.Text = "1.";
            this.buttonQuickChat3.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat3.UseVisualStyleBackColor = true;
            this.buttonQuickChat3.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat2
            // 
            this.buttonQuickChat2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat2.Location = new Point(212, -1);
            this.buttonQuickChat2.Name = "buttonQuickChat2";
            this.buttonQuickChat2.Size = new Size(30, 21);
            this.buttonQuickChat2.TabIndex = 1;
            this.buttonQuickChat2.Tag = "2";
            this.buttonQuickChat2.Text = "1.";
            this.buttonQuickChat2.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat2.UseVisualStyleBackColor = true;
            this.buttonQuickChat2.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat1
            // 
            this.buttonQuickChat1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat1.Location = new Point(188, -1);
            this.buttonQuickChat1.Name = "buttonQuickChat1";
            this.buttonQuickChat1.Size = new Size(30, 21);
            this.buttonQuickChat1.TabIndex = 0;
            this.buttonQuickChat1.Tag = "1";
            this.buttonQuickChat1.Text = "1.";
            this.buttonQuickChat1.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonQuickChat1.UseVisualStyleBackColor = true;
            this.buttonQuickChat1.Click += new EventHandler(this.buttonQuickChat_Click);
            // 
            // labelQuickChat
            // 
            this.labelQuickChat.AutoSize = true;
            this.labelQuickChat.Location = new Point(119, 2);
            this.labelQuickChat.Name = "labelQuickChat";
            this.labelQuickChat.Size = new Size(63, 13);
            this.labelQuickChat.TabIndex = 6;
            this.labelQuickChat.Text = "Quick Chat:";
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(3, 308);
            this.panelLeft.TabIndex = 9;
            // 
            // panelRight
            // 
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Location = new Point(486, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(3, 308);
            this.panelRight.TabIndex = 10;
            // 
            // FrmRemoteLyricsMonitor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(489, 337);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelChatButtons);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemoteLyricsMonitor";
            this.ShowIcon = false;
            this.Text = "Remote Lyrics Monitor";
            this.Load += new EventHandler(this.FrmRemoteLyricsMonitor_Load);
            this.VisibleChanged += new EventHandler(this.FrmRemoteLyricsMonitor_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.FrmRemoteLyricsMonitor_FormClosing);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.LyricsMonitorSideWindows.Panel1.ResumeLayout(false);
            this.LyricsMonitorSideWindows.Panel2.ResumeLayout(false);
            this.LyricsMonitorSideWindows.ResumeLayout(false);
            this.splitContainer12.Panel1.ResumeLayout(false);
            this.splitContainer12.Panel2.ResumeLayout(false);
            this.splitContainer12.ResumeLayout(false);
            this.splitContainer34.Panel1.ResumeLayout(false);
            this.splitContainer34.Panel2.ResumeLayout(false);
            this.splitContainer34.ResumeLayout(false);
            this.panelChatButtons.ResumeLayout(false);
            this.panelChatButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CapoUpDown)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
