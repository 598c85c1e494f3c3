/*
 * Tests the message pad path. Alert settings in gf are triggered through MessagePad_OnMessage
 * codes and must reach a connected Lyrics Monitor client as show or hide alert packets. A received
 * packet applied to a screen must set that screen's alert state. The second test drives
 * FrmMessagePad through its private controls to check what is sent and what the alert history file
 * keeps.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dornerex.Tests
{
    public class MessagePadTests
    {
        [Fact]
        public void AlertsReachTheNetcastAndShowOnTheRemoteScreen()
        {
            TestHelpers.NewDataFolder();
            gf.NetcastTxLMPort = TestHelpers.FreePort();
            gf.NetcastTxLMPassword = "";
            gf.StartNetcast(gf.NetcastService.LyricsMonitor);
            try
            {
                using (NetcastClient Client = new NetcastClient(gf.NetcastTxLMPort))
                {
                    // Handshake: wait for the password request, then send nickname "Ann" and an
                    // empty password, separated by a newline.
                    Client.NextOf(SocketCommandType.ToClient_ServerRequestConnectPassword);
                    Client.Send(SocketCommandType.ToServer_ClientSendConnectPassword, "Ann\n");
                    Assert.NotNull(Client.NextOf(SocketCommandType.ToClient_ServerAcceptsConnection));

                    gf.MessageAlertDetails = "Car ABC 123";
                    gf.MessageAlertScroll = true;
                    gf.MessageAlertFlash = false;
                    gf.MessageAlertTransparent = true;
                    // Code 4 sends the message alert with the current text and flags.
                    // ApplyRemoteSlideAlertString turns the received string back into the screen's
                    // alert properties.
                    gf.MessagePad_OnMessage(4, "");
                    string Alert = Client.NextOf(SocketCommandType.ToClient_GeneralAlertShow).MessageData1;
                    ImageTransitionControl Screen = new ImageTransitionControl();
                    gf.ApplyRemoteSlideAlertString(gf.LyricsItem, ref Screen, ref Alert);
                    Assert.True(Screen.RemoteGeneralAlertLive);
                    Assert.Equal("Car ABC 123", Screen.AlertText);
                    Assert.True(Screen.AlertScroll && Screen.AlertTransparent && !Screen.AlertFlash);

                    gf.ParentalAlertHeading = "Parents:";
                    gf.ParentalAlertDetails = "Child 42";
                    // Code 5 sends the parental alert, with heading and details joined by one
                    // space after the '>' separator.
                    gf.MessagePad_OnMessage(5, "");
                    Assert.EndsWith(">Parents: Child 42", Client.NextOf(SocketCommandType.ToClient_GeneralAlertShow).MessageData1);

                    gf.MessagePad_OnMessage(6, "");
                    Assert.NotNull(Client.NextOf(SocketCommandType.ToClient_GeneralAlertHide));

                    gf.QuickMessageDetails = "Slow down";
                    // Code 27 sends the quick message. When the text is empty, the same code sends
                    // a hide instead of a show.
                    gf.MessagePad_OnMessage(27, "");
                    Assert.EndsWith(">Slow down", Client.NextOf(SocketCommandType.ToClient_GeneralAlertShow).MessageData1);
                    gf.QuickMessageDetails = "";
                    gf.MessagePad_OnMessage(27, "");
                    Assert.NotNull(Client.NextOf(SocketCommandType.ToClient_GeneralAlertHide));
                }
            }
            finally
            {
                // Stopped in finally so a failing assert does not leave the netcast listening for
                // later tests.
                gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// call then fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object InForm, string InName)
        {
            return (T)InForm.GetType().GetField(InName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(InForm);
        }

        [Fact]
        public void HistoryKeepsTheLatestTwentyAndEmptyAlertsAreNotSent()
        {
            TestHelpers.NewDataFolder();
            List<int> Sent = new List<int>();
            using (FrmMessagePad Pad = new FrmMessagePad())
            {
                Pad.OnMessage += (Code, Text) => Sent.Add(Code);
                Pad.Show();
                ComboBox Alerts = Field<ComboBox>(Pad, "cbMessageAlert");
                Button Show = Field<Button>(Pad, "MessageShow");
                // Whitespace-only text sends nothing and is not recorded.
                Alerts.Text = "   ";
                Show.PerformClick();
                Assert.Empty(Sent);
                // 21 distinct alerts and then a repeat of "Alert 21" give 22 sends. The file keeps
                // 20 lines, newest first. "Alert 21" appears once at the top, so the repeat is not
                // stored twice, and "Alert 1" is dropped, leaving "Alert 2" last. With a
                // duplicate, the last line would be "Alert 3".
                for (int i = 1; i <= 21; i++)
                {
                    Alerts.Text = "Alert " + i;
                    Show.PerformClick();
                }
                Alerts.Text = "Alert 21";
                Show.PerformClick();
                Assert.Equal(22, Sent.Count);
                string[] Lines = File.ReadAllLines(gf.AlertsDataFile);
                Assert.Equal(20, Lines.Length);
                Assert.Equal("Alert 21", Lines[0]);
                Assert.Equal("Alert 2", Lines[19]);
                Pad.Close();
            }
            // Closing the pad stores the last alert shown in the Options section of the settings.
            Assert.Equal("Alert 21", gf.AppSettings.GetValue("Options", "MessageAlertDetails"));
        }
    }
}
