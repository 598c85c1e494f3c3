/*
 * Sets up the shared state in gf before any window exists, then builds the requested windows and
 * runs one message loop for all of them. The loop ends when every window still in the list is
 * hidden or closed, after which both netcast servers are stopped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dornerex
{
    /// <summary>
    /// The start: the settings, the data folder, the lyrics install, the settings values and the
    /// interface language, then the windows named on the command line (netcast, messagepad,
    /// lyricsmonitor, liveshow, exportlanguage; netcast and messagepad when none is named).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            gf.UiDisplay.InitAll();
            gf.AppSettings.Initialise();
            // Without a usable data folder the program ends before any settings are loaded or any
            // window is made.
            if (!gf.CheckDataFolder()) return;
            ui? Installed = gf.InstallLyricsDatabase();
            if (Installed != null) MessageBox.Show(gf.GetuiUserDefault(Installed.Value));
            gf.LoadSettings();
            string LanguageMessage = gf.LoadInterfaceLanguage();
            if (LanguageMessage != "") MessageBox.Show(LanguageMessage);

            List<string> Names = new List<string>();
            // Names are matched case-insensitively; unknown names are ignored and a repeated name
            // opens another window.
            foreach (string Arg in args) Names.Add(Arg.ToLower());
            if (Names.Count == 0) Names.AddRange(new string[] { "netcast", "messagepad" });

            List<Form> Windows = new List<Form>();
            foreach (string Name in Names)
            {
                switch (Name)
                {
                    case "netcast": Windows.Add(new FrmNetcastSettings()); break;
                    case "messagepad":
                        FrmMessagePad Pad = new FrmMessagePad();
                        Pad.OnMessage += gf.MessagePad_OnMessage;
                        Windows.Add(Pad);
                        break;
                    case "lyricsmonitor": Windows.Add(new FrmRemoteLyricsMonitor()); break;
                    case "liveshow": Windows.Add(new FrmRemoteLiveShow()); break;
                    case "exportlanguage":
                        // A dialog: its Cancel button closes it only when it is shown modally.
                        using (FrmExportLanguageFile Export = new FrmExportLanguageFile()) Export.ShowDialog();
                        break;
                }
            }
            if (Windows.Count == 0) return;

            ApplicationContext Context = new ApplicationContext();
            // Hidden windows count as gone, so hiding the last visible one ends the loop.
            EventHandler CheckAllGone = delegate
            {
                foreach (Form Window in Windows)
                    if (Window.Visible) return;
                Context.ExitThread();
            };
            foreach (Form Window in Windows.ToArray())
            {
                // A closed window leaves the list first, so the check never reads a disposed form.
                Window.FormClosed += delegate { Windows.Remove(Window); CheckAllGone(null, null); };
                Window.VisibleChanged += delegate { if (!Window.Visible) CheckAllGone(null, null); };
                Window.Show();
            }
            Application.Run(Context);

            // Servers are stopped after the loop ends; stopping one that is not running returns at
            // once.
            gf.StopNetcast(gf.NetcastService.LyricsMonitor);
            gf.StopNetcast(gf.NetcastService.LiveShow);
        }
    }
}
