/*
 * Repaints the whole screen from public fields its callers set: text lines with their notation
 * flags, fonts and colours, panel and reference text, and alert and clock state. Field changes
 * show only after Invalidate; ShowAlert, StopRef, SetupClockImages and the RemoteGeneralAlertLive
 * setter call it themselves. A 100 ms timer drives the alert scroll and flash and repaints the
 * clock about once a second. Layers are painted as background, lines, panel and reference, clock,
 * then the alert on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dornerex
{
    /// <summary>
    /// The display screen of the remote windows. It draws plainly, with no transition effects: the
    /// back colour or background image, the slide's lines (notation lines above their lyric line),
    /// a panel line, a reference alert, the clock, a general alert, black and clear.
    /// </summary>
    public class ImageTransitionControl : Control
    {
        public enum MonitorStyle
        {
            RemoteLyricsMonitor,
            RemoteLiveShow
        }

        public enum TransitionAction
        {
            AsStored
        }

        public MonitorStyle Monitor = MonitorStyle.RemoteLyricsMonitor;

        // What ShowDBSlide and LoadSimpleItem give it to draw
        public List<string> TextLines = new List<string>();
        /// <summary>
        /// Read with the same index as TextLines in WrappedLines, so it must have at least as many
        /// entries or painting throws.
        /// </summary>
        public List<bool> NotationLines = new List<bool>();
        public Font TextFont;
        public Font NotationFont;
        public Color TextColour = Color.White;
        public Color NotationColour = Color.Orange;
        public string PanelText = "";
        public string ReferenceText = "";
        /// <summary>
        /// Zero or less turns wrapping off.
        /// </summary>
        public int MaxCharacters = 0;
        /// <summary>
        /// ShowBlack paints plain black under the clock and alert; ShowClear keeps the background,
        /// panel and reference but hides the lines.
        /// </summary>
        public bool ShowBlack = false;
        public bool ShowClear = false;

        public string AlertText = "";
        public bool AlertScroll = false;
        public bool AlertFlash = false;
        public bool AlertTransparent = false;
        bool remoteGeneralAlertLive = false;

        public string ClockFormat = "";
        public bool RemoteClockLive = false;
        public bool SuspendClock = false;
        public bool ClockInitiated = false;

        /// <summary>
        /// ScrollOffset grows 4 px per timer tick while a scrolling or flashing alert is live;
        /// FlashCount sets the flash phase and also paces the clock repaint.
        /// </summary>
        int ScrollOffset = 0;
        int FlashCount = 0;
        Timer RefreshTimer = new Timer();

        public ImageTransitionControl()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            RefreshTimer.Interval = 100;
            RefreshTimer.Tick += RefreshTimer_Tick;
            RefreshTimer.Start();
        }

        public bool RemoteGeneralAlertLive
        {
            get { return remoteGeneralAlertLive; }
            set
            {
                remoteGeneralAlertLive = value;
                // A newly shown or hidden alert restarts its scroll from the right edge.
                ScrollOffset = 0;
                Invalidate();
            }
        }

        public void ShowAlert(string InText, bool Scroll, bool Flash, bool Transparent)
        {
            AlertText = InText;
            AlertScroll = Scroll;
            AlertFlash = Flash;
            AlertTransparent = Transparent;
            // Set last, so the setter's repaint sees all four new values.
            RemoteGeneralAlertLive = true;
        }

        public void StopRef()
        {
            ReferenceText = "";
            Invalidate();
        }

        public void SetupClockImages()
        {
            ClockInitiated = true;
            Invalidate();
        }

        void RefreshTimer_Tick(object sender, EventArgs e)
        {
            if (remoteGeneralAlertLive && (AlertScroll || AlertFlash))
            {
                ScrollOffset += 4;
                FlashCount++;
                Invalidate();
            }
            else if (RemoteClockLive && FlashCount++ % 10 == 0)
            {
                // FlashCount only counts here while the clock is live, so the clock repaints on
                // every tenth tick, about once a second.
                Invalidate();
            }
        }

        /// <summary>
        /// Lines longer than MaxCharacters are broken at the last space before it.
        /// </summary>
        List<KeyValuePair<string, bool>> WrappedLines()
        {
            List<KeyValuePair<string, bool>> Result = new List<KeyValuePair<string, bool>>();
            for (int i = 0; i < TextLines.Count; i++)
            {
                string Line = TextLines[i];
                // Notation lines are never wrapped. With MaxCharacters 10, "hello big world"
                // breaks at the space at index 9 into "hello big" and "world"; with no space at
                // index 1 to 10 the cut falls hard at 10. Pieces split off are marked as lyric
                // lines.
                while (!NotationLines[i] && MaxCharacters > 0 && Line.Length > MaxCharacters)
                {
                    int Break = Line.LastIndexOf(' ', MaxCharacters);
                    if (Break <= 0) Break = MaxCharacters;
                    Result.Add(new KeyValuePair<string, bool>(Line.Substring(0, Break), false));
                    Line = Line.Substring(Break).TrimStart();
                }
                Result.Add(new KeyValuePair<string, bool>(Line, NotationLines[i]));
            }
            return Result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(ShowBlack ? Color.Black : BackColor);
            if (!ShowBlack)
            {
                if (BackgroundImage != null)
                    g.DrawImage(BackgroundImage, ClientRectangle);
                if (!ShowClear)
                    DrawLines(g);
                // Panel and reference text use a font of Height/30 points, at least 8, e.g. 20 at
                // a height of 600.
                using (Font Small = new Font(Font.FontFamily, Math.Max(8, Height / 30)))
                using (Brush TextBrush = new SolidBrush(TextColour))
                {
                    if (PanelText != "")
                        g.DrawString(PanelText, Small, TextBrush, 4, Height - Small.Height - 4);
                    if (ReferenceText != "")
                        g.DrawString(ReferenceText, Small, TextBrush, Width - g.MeasureString(ReferenceText, Small).Width - 4, Height - 2 * Small.Height - 8);
                }
            }
            // The clock is drawn even under ShowBlack; an invalid ClockFormat makes
            // DateTime.ToString throw FormatException.
            if (RemoteClockLive && !SuspendClock && ClockFormat != "")
            {
                using (Font ClockFont = new Font(Font.FontFamily, Math.Max(8, Height / 20)))
                {
                    string Now = DateTime.Now.ToString(ClockFormat);
                    g.DrawString(Now, ClockFont, Brushes.White, Width - g.MeasureString(Now, ClockFont).Width - 4, 4);
                }
            }
            // A flashing alert is shown for 5 ticks and hidden for 5, as FlashCount/5 alternates
            // between even and odd.
            if (remoteGeneralAlertLive && AlertText != "" && (!AlertFlash || (FlashCount / 5) % 2 == 0))
                DrawAlert(g);
        }

        void DrawLines(Graphics g)
        {
            if (TextFont == null) return;
            List<KeyValuePair<string, bool>> Lines = WrappedLines();
            Font NoteFont = NotationFont ?? TextFont;
            float Total = 0, Widest = 0;
            foreach (KeyValuePair<string, bool> Line in Lines)
            {
                // Empty lines are measured as one space so they still take a line's height.
                SizeF Size = g.MeasureString(Line.Key == "" ? " " : Line.Key, Line.Value ? NoteFont : TextFont);
                Total += Size.Height;
                Widest = Math.Max(Widest, Size.Width);
            }
            if (Total <= 0) return;
            float Scale = Math.Min(1f, Math.Min(Height * 0.9f / Total, Width * 0.95f / Math.Max(1, Widest)));
            using (Font Text = new Font(TextFont.FontFamily, Math.Max(1f, TextFont.Size * Scale), TextFont.Style))
            using (Font Note = new Font(NoteFont.FontFamily, Math.Max(1f, NoteFont.Size * Scale), NoteFont.Style))
            using (Brush TextBrush = new SolidBrush(TextColour))
            using (Brush NoteBrush = new SolidBrush(NotationColour))
            {
                float y = (Height - Total * Scale) / 2;
                float LyricLeft = 0;
                for (int i = 0; i < Lines.Count; i++)
                {
                    Font LineFont = Lines[i].Value ? Note : Text;
                    SizeF Size = g.MeasureString(Lines[i].Key, LineFont);
                    // A notation line is centred on the width of the lyric line below it, so both
                    // start at the same x; a lyric line, or a notation line with nothing after it,
                    // centres on itself.
                    if (!Lines[i].Value || i + 1 >= Lines.Count)
                        LyricLeft = (Width - Size.Width) / 2;
                    else
                        LyricLeft = (Width - g.MeasureString(Lines[i + 1].Key, Text).Width) / 2;
                    // Lines wider than the control start at 0 rather than off the left edge.
                    g.DrawString(Lines[i].Key, LineFont, Lines[i].Value ? NoteBrush : TextBrush, Math.Max(0, LyricLeft), y);
                    y += g.MeasureString(Lines[i].Key == "" ? " " : Lines[i].Key, LineFont).Height;
                }
            }
        }

        void DrawAlert(Graphics g)
        {
            using (Font AlertFont = new Font(Font.FontFamily, Math.Max(8, Height / 16), FontStyle.Bold))
            {
                SizeF Size = g.MeasureString(AlertText, AlertFont);
                float Top = Height - Size.Height - 8;
                if (!AlertTransparent)
                    g.FillRectangle(Brushes.DarkBlue, 0, Top - 4, Width, Size.Height + 8);
                float Left = (Width - Size.Width) / 2;
                if (AlertScroll)
                    Left = Width - ScrollOffset % (int)(Width + Size.Width + 1);
                g.DrawString(AlertText, AlertFont, Brushes.White, Left, Top);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) RefreshTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
