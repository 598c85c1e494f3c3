/*
 * Tests the remote viewer side. Item and worship list packets are parsed into gf structures, and
 * chord notations follow the capo when slides are shown. The Lyrics Monitor and Live Show windows
 * connect to a netcast started locally, and Live Show settings are saved. Private form members are
 * reached through the reflection helpers Call and Field. Packet builds a complete message and
 * inserts an extra XML element right after the opening DorneRex tag.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dornerex.Tests
{
    public class RemoteTests
    {
        /// <summary>
        /// Format holds font, size, text colour and back colour separated by semicolons. Lines
        /// starting with '@' in the first slide hold chord notations above the lyric lines.
        /// </summary>
        const string Item = "<Item><ItemNo>2</ItemNo><Title>Amazing Grace</Title><Format>Arial;30;Yellow;Navy</Format>" +
            "<Slide>@G      C\nAmazing grace\n@G   D/F#\nhow sweet</Slide><Slide>I once was lost</Slide></Item>";

        static string Packet(SocketCommandType InType, string InData, string InElement)
        {
            // Fixed header values: client 0, show running, slide 1, item 7, total 3, transition 0.
            string Msg = new SocketCommand().Command_ToCompleteXMLString(InType, 0, true, 1, 7, 3, 0, InData);
            return Msg.Insert(Msg.IndexOf("<DorneRex>") + "<DorneRex>".Length, InElement);
        }

        /// <summary>
        /// Invokes a private instance method by name. InArgs must match its parameters.
        /// </summary>
        static object Call(object InForm, string InMethod, params object[] InArgs)
        {
            return InForm.GetType().GetMethod(InMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(InForm, InArgs);
        }

        static object Field(object InForm, string InName)
        {
            return InForm.GetType().GetField(InName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(InForm);
        }

        [Fact]
        public void ItemAndWorshipListAreReadAndNotationsFollowTheCapo()
        {
            TestHelpers.NewDataFolder();
            gf.SongSettings Song = gf.LyricsItem;
            // CurItemNo comes out as 2 from the ItemNo element, not 7 from the header. The fourth
            // Format value becomes BackColour and the first becomes FontName.
            gf.LoadItemFrom_XMLString(Packet(SocketCommandType.ToClient_ItemChanged, "", Item), ref Song);
            Assert.Equal(2, Song.CurItemNo);
            Assert.Equal("Amazing Grace", Song.Title);
            Assert.Equal(2, Song.Slides.Count);
            Assert.Equal("Arial", Song.FontName);
            Assert.Equal(System.Drawing.Color.Navy.ToArgb(), Song.BackColour.ToArgb());

            ListView WorshipList = new ListView();
            gf.ExtractFrom_WorshipListXMLString(Packet(SocketCommandType.ToClient_WorshipListChanged, "", "<WorshipList><Title>Welcome</Title><Title>Amazing Grace</Title></WorshipList>"), ref WorshipList);
            Assert.Equal(new[] { "Welcome", "Amazing Grace" }, new[] { WorshipList.Items[0].Text, WorshipList.Items[1].Text });

            ImageTransitionControl Screen = new ImageTransitionControl();
            gf.LMShowNotations = true;
            gf.FormatTextForLyricsMonitor(Screen, ref Song);
            // Capo 2 transposes notations down two semitones: G to F, C to A#, D to C, F# to E.
            // The '@' marker is removed and the spacing between chords is kept.
            Assert.Equal(2, gf.Update_LMRemoteCapoDetails(ref Song, 2));
            // CurSlide 1 is the first slide, and the panel shows the title followed by "1/2".
            Song.CurSlide = 1;
            gf.ShowDBSlide(ref Song, ref Screen, false, ImageTransitionControl.TransitionAction.AsStored, false, true);
            Assert.Equal(new[] { "F      A#", "Amazing grace", "F   C/E", "how sweet" }, Screen.TextLines);
            Assert.Equal("Amazing Grace   1/2", Screen.PanelText);
            // Passing -1 returns the capo still set, 2.
            Assert.Equal(2, gf.Update_LMRemoteCapoDetails(ref Song, -1));

            // With notations hidden, only the lyric lines are shown.
            gf.LMShowNotations = false;
            gf.FormatTextForLyricsMonitor(Screen, ref Song);
            gf.ShowDBSlide(ref Song, ref Screen, false, ImageTransitionControl.TransitionAction.AsStored, false, true);
            Assert.Equal(new[] { "Amazing grace", "how sweet" }, Screen.TextLines);

            // LMShowLiveBlack makes the screen show black and is reset afterwards so later tests
            // are unaffected.
            gf.LMShowLiveBlack = true;
            gf.ShowDBSlide(ref Song, ref Screen, false, ImageTransitionControl.TransitionAction.AsStored, false, true);
            Assert.True(Screen.ShowBlack);
            gf.LMShowLiveBlack = false;
        }

        [Fact]
        public void LyricsMonitorConnectsAndChats()
        {
            TestHelpers.NewDataFolder();
            // Server and remote settings share one free port and password, so the monitor connects
            // to the local netcast.
            gf.NetcastTxLMPort = gf.RemoteLMPort = TestHelpers.FreePort();
            gf.NetcastTxLMPassword = gf.RemoteLMPassword = "pw";
            gf.RemoteLMIP = "localhost";
            gf.StartNetcast(gf.NetcastService.LyricsMonitor);
            try
            {
                using (FrmRemoteLyricsMonitor Monitor = new FrmRemoteLyricsMonitor())
                {
                    // ClientID is set directly and becomes the nickname the monitor sends.
                    Monitor.GetType().GetField("ClientID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Monitor, "Ann");
                    Call(Monitor, "ConnectToNetcast");
                    // The array is filled as messages arrive, so the checks below poll it with
                    // WaitFor instead of reading it once.
                    string[] Chat = (string[])Field(Monitor, "ChatArrayMessages");
                    Assert.True(TestHelpers.WaitFor(() => Array.Exists(Chat, m => m != null && m.Contains("Welcome Client Ann"))));
                    // SendChatMessage adds the "Ann> " prefix, and the server echoes the message
                    // back to the sender.
                    Call(Monitor, "SendChatMessage", "Ready");
                    Assert.True(TestHelpers.WaitFor(() => Array.IndexOf(Chat, "Ann> Ready") >= 0));
                    // long enough to split its characters across the monitor's reads
                    string Long = new string('\u4e3b', 3000);
                    Call(Monitor, "SendChatMessage", Long);
                    Assert.True(TestHelpers.WaitFor(() => Array.IndexOf(Chat, "Ann> " + Long) >= 0));

                    // Stopping the server must show "Not Connected" in the chat and close the
                    // monitor's receive socket before it is disconnected.
                    gf.StopNetcast(gf.NetcastService.LyricsMonitor);
                    Assert.True(TestHelpers.WaitFor(() => Array.Exists(Chat, m => m != null && m.Contains("Not Connected"))));
                    Assert.True(TestHelpers.WaitFor(() => !Monitor.receive_clientSocket.Connected));
                    Call(Monitor, "DisconnectNetcast");
                }
            }
            finally
            {
                gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            }
        }

        [Fact]
        public void MinusTypedInTheChatBoxDoesNotCloseTheMonitor()
        {
            TestHelpers.NewDataFolder();
            // While the monitor is showing, this WinForms timer cancels the
            // FrmRemoteLyricsMonitorSettings dialog if it is open, so Show can return.
            Timer CloseSettings = new Timer { Interval = 200 };
            CloseSettings.Tick += (s, e) =>
            {
                Form Dialog = Application.OpenForms["FrmRemoteLyricsMonitorSettings"];
                if (Dialog != null) Dialog.DialogResult = DialogResult.Cancel;
            };
            CloseSettings.Start();
            using (FrmRemoteLyricsMonitor Monitor = new FrmRemoteLyricsMonitor())
            {
                Monitor.Show();
                CloseSettings.Stop();
                TextBox Chat = (TextBox)Field(Monitor, "textBoxChat");
                Monitor.ActiveControl = Chat;
                // With the chat box focused, minus is text and the monitor stays visible. With the
                // capo control focused, the same key hides the monitor.
                Call(Monitor, "ItemKeyPressed", gf.LyricsItem, Keys.OemMinus);
                Assert.True(Monitor.Visible);
                Monitor.ActiveControl = (Control)Field(Monitor, "CapoUpDown");
                Call(Monitor, "ItemKeyPressed", gf.LyricsItem, Keys.OemMinus);
                Assert.False(Monitor.Visible);
            }
        }

        [Fact]
        public void LiveShowSettingsAreKept()
        {
            TestHelpers.NewDataFolder();
            using (FrmRemoteLiveShowSettings Settings = new FrmRemoteLiveShowSettings())
            {
                Settings.Show();
                ((TextBox)Field(Settings, "textBoxIP")).Text = "show-host";
                ((NumericUpDown)Field(Settings, "textBoxPort")).Value = 9902;
                ((TextBox)Field(Settings, "textBoxPassword")).Text = "pw";
                ((Button)Field(Settings, "BtnOK")).PerformClick();
            }
            // Clearing the gf values before LoadSettings shows the dialog's OK wrote them to the
            // settings file.
            gf.RemoteLSIP = gf.RemoteLSPassword = "";
            gf.RemoteLSPort = 1;
            gf.LoadSettings();
            Assert.Equal("show-host", gf.RemoteLSIP);
            Assert.Equal(9902, gf.RemoteLSPort);
            Assert.Equal("pw", gf.RemoteLSPassword);
        }

        [Fact]
        public void LiveShowConnectsAndShowsTheCurrentItem()
        {
            TestHelpers.NewDataFolder();
            // Live Show server and remote settings share a free port with no password, and
            // ShowRunning is set for the broadcast.
            gf.NetcastTxLSPort = gf.RemoteLSPort = TestHelpers.FreePort();
            gf.NetcastTxLSPassword = gf.RemoteLSPassword = "";
            gf.RemoteLSIP = "localhost";
            gf.StartNetcast(gf.NetcastService.LiveShow);
            gf.ShowRunning = true;
            try
            {
                // a slide long enough to split its characters across the window's reads
                string Long = new string('\u4e3b', 3000);
                string Current = Packet(SocketCommandType.ToClient_ItemChanged, "", Item.Replace("</Item>", "<Slide>" + Long + "</Slide></Item>"));
                SocketServer Server = (SocketServer)typeof(gf).GetField("LiveShowServer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // The item is broadcast before any window connects. The wait checks that the
                // server cached it as CurrentItem, and ItemChanged later shows that the new
                // connection received it.
                Server.SendMsg(SocketCommandType.ToClient_ItemChanged, 0, Current);
                Assert.True(TestHelpers.WaitFor(() => gf.GetCachedXMLString(gf.CachedXMLString.CurrentItem) == Current));
                using (FrmRemoteLiveShow Show = new FrmRemoteLiveShow())
                {
                    Call(Show, "ConnectToNetcast");
                    Assert.True(TestHelpers.WaitFor(() => Show.ItemChanged));
                    // RemoteLiveItem takes slide 1 from the header. Slides[2] is the third slide,
                    // the long one appended to Item.
                    Call(Show, "LoadItemForDisplay");
                    Assert.Equal("Amazing Grace", gf.RemoteLiveItem.Title);
                    Assert.Equal(1, gf.RemoteLiveItem.CurSlide);
                    Assert.Equal(Long, gf.RemoteLiveItem.Slides[2]);
                    Call(Show, "DisconnectNetcast");
                }
            }
            finally
            {
                // Reset in finally so ShowRunning and the Live Show server do not carry into other
                // tests.
                gf.ShowRunning = false;
                gf.StopNetcast(gf.NetcastService.LiveShow);
            }
        }
    }
}
