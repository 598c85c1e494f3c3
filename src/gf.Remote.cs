/*
 * Holds the state of the two remote windows, the Lyrics Monitor and the Live Show, and turns what
 * the netcast sends into pictures on an ImageTransitionControl. Each window keeps one SongSettings
 * item (LyricsItem, RemoteLiveItem). Incoming XML or ">"-separated strings are parsed into that
 * item, and the item is then drawn by ShowDBSlide. The FormatTextFor methods must run before
 * ShowDBSlide because they build the fonts it draws with. DisplayRemoteSlidesLyrics records where
 * each slide sits in a RichTextBox, and HighlightDisplaySlidesText relies on those offsets.
 * Display settings are read and written through the gf settings helpers under the "Monitors"
 * category.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Dornerex
{
    /// <summary>
    /// The remote Lyrics Monitor and Live Show windows: their settings, the items they show, the
    /// readers of what the netcast sends them (see the README) and what they draw.
    /// </summary>
    public static partial class gf
    {
        /// <summary>
        /// Stored in LMSidebar as its int value, so a saved setting is a position in this list: 0
        /// for Top through 3 for Right.
        /// </summary>
        public enum LMSidebarOption
        {
            Top,
            Left,
            Bottom,
            Right
        }

        /// <summary>
        /// One item as a remote window shows it.
        /// </summary>
        public class SongSettings
        {
            /// <summary>
            /// Initialise makes two of these: Lyrics[0] holds the lyric font and Lyrics[1] the
            /// notation font, which is how ShowDBSlide reads them.
            /// </summary>
            public class LyricsFormat
            {
                public Font FS_Font;
            }

            public class MessagesFormatSettings
            {
                /// <summary>
                /// Set by ExtractRemoteSlideReferenceData; ShowDBSlide draws it only when asked to
                /// show the reference.
                /// </summary>
                public string ReferenceMessageString = "";
            }

            public LyricsFormat[] Lyrics;
            public MessagesFormatSettings MessagesFormat = new MessagesFormatSettings();
            /// <summary>
            /// CurSlide is 1-based and 0 means no slide; for any value outside 1..Slides.Count,
            /// ShowDBSlide draws an empty slide.
            /// </summary>
            public int CurSlide;
            public int TotalItems;
            public int CurItemNo;
            public bool UseDefaultFormat;
            public int SlideTransition;
            public int ChineseType;
            public int Capo;
            public bool ShowNotations;
            public string Title;
            public string FontName;
            public int FontSize;
            public Color TextColour;
            public Color BackColour;
            public Color NotationColour;
            public Image Background;
            /// <summary>
            /// Each slide's lines are separated by "\n", and a line starting with "@" is a notation
            /// line. SlideStart and SlideLength run parallel to Slides and are filled only by
            /// DisplayRemoteSlidesLyrics.
            /// </summary>
            public List<string> Slides = new List<string>();
            public List<int> SlideStart = new List<int>();
            public List<int> SlideLength = new List<int>();

            /// <summary>
            /// Resets every field to its default. The lists are cleared rather than replaced, so
            /// any reference to them taken earlier keeps seeing the item's own lists. The readers
            /// call this first so that nothing of the previous item survives.
            /// </summary>
            public void Initialise()
            {
                // Both fonts start null; FormatTextForLyricsMonitor or FormatTextForRemoteLiveShow
                // fill them before drawing.
                Lyrics = new LyricsFormat[] { new LyricsFormat(), new LyricsFormat() };
                MessagesFormat.ReferenceMessageString = "";
                CurSlide = 0;
                TotalItems = 0;
                CurItemNo = 0;
                UseDefaultFormat = true;
                SlideTransition = 0;
                ChineseType = 0;
                Capo = 0;
                ShowNotations = false;
                Title = "";
                FontName = "Microsoft Sans Serif";
                FontSize = 40;
                TextColour = Color.White;
                BackColour = Color.Black;
                NotationColour = Color.Orange;
                Background = null;
                Slides.Clear();
                SlideStart.Clear();
                SlideLength.Clear();
            }

            /// <summary>
            /// The item's format: "font name;size;text colour;back colour", e.g. "Arial;40;White;Navy";
            /// parts left empty keep their value.
            /// </summary>
            public void ApplyFormatString(string InFormat)
            {
                // Split always gives at least one part, so Parts[0] exists even for null or empty
                // input; such input changes nothing.
                string[] Parts = (InFormat ?? "").Split(';');
                if (Parts[0].Trim() != "") FontName = Parts[0].Trim();
                // The size counts only above 0, so "abc", "0" or an empty part keeps the current
                // size.
                if (Parts.Length > 1 && StringToInt(Parts[1]) > 0) FontSize = StringToInt(Parts[1]);
                // Both colours are read in one try block, so a text colour that ColorTranslator
                // cannot read also leaves the back colour unchanged. For example,
                // "Arial;;Red;#000080" sets the font to Arial, keeps the size, and sets both
                // colours.
                try
                {
                    if (Parts.Length > 2 && Parts[2].Trim() != "") TextColour = ColorTranslator.FromHtml(Parts[2].Trim());
                    if (Parts.Length > 3 && Parts[3].Trim() != "") BackColour = ColorTranslator.FromHtml(Parts[3].Trim());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// One item per remote window. Each is built through NewItem, so its lists and Lyrics array
        /// exist before the first message arrives.
        /// </summary>
        public static SongSettings LyricsItem = NewItem();
        public static SongSettings RemoteLiveItem = NewItem();

        static SongSettings NewItem()
        {
            SongSettings Item = new SongSettings();
            Item.Initialise();
            return Item;
        }

        // Remote windows' connection and chat settings
        public static string RemoteLMIP = "";
        public static int RemoteLMPort = 9701;
        public static string RemoteLMPassword = "";
        public static string RemoteLSIP = "";
        public static int RemoteLSPort = 9702;
        public static string RemoteLSPassword = "";
        public static string NetcastLMNickname = "";
        public static string NetcastChatText1 = "";
        public static string NetcastChatText2 = "";
        public static string NetcastChatText3 = "";
        public static string NetcastChatText4 = "";
        public static string NetcastChatText5 = "";
        public static string NetcastChatText6 = "";

        // Lyrics Monitor display settings
        public static Color LMTextColour = Color.White;
        public static Color LMBackColour = Color.Black;
        public static Color LMHighlightColour = Color.Yellow;
        public static Color LMNotationsColour = Color.Orange;
        public static bool LMShowNotations = true;
        public static int LMMainFontSize = 40;
        public static double LMNotationFontFactor = 0.75;
        public static string LMNotationsFontName = "Microsoft Sans Serif";
        public static bool LMFontBold = false;
        public static bool LMFontItalic = false;
        public static bool LMFontUnderline = false;
        /// <summary>
        /// Bit flags: 1 is bold, 2 italic, 4 underline. LoadMonitorsSettings derives the three
        /// bools from it.
        /// </summary>
        public static int LMFontFormat = 0;
        public static int LMSideFontSize = 12;
        /// <summary>
        /// Passed to the screen's MaxCharacters by FormatTextForLyricsMonitor.
        /// </summary>
        public static int LMMaxCharacters = 1200;
        public static int LMSidebar = (int)LMSidebarOption.Bottom;
        /// <summary>
        /// LMRemoteCapoOption is the value saved with the settings; LMRemoteCapoNumber is the capo
        /// in force. Update_LMRemoteCapoDetails sets both together.
        /// </summary>
        public static int LMRemoteCapoOption = 0;
        public static int LMRemoteCapoNumber = 0;
        /// <summary>
        /// ShowDBSlide copies these two flags onto the screen on every draw.
        /// </summary>
        public static bool LMShowLiveBlack = false;
        public static bool LMShowLiveClear = false;
        public static bool LMGapItemUseFade = false;
        public static bool Options_RLMChanged = false;
        public static bool Options_LMChanged = false;
        public static bool LyricsMonitorDisplayPanel = true;
        public static bool RemoteLiveShowDisplayPanel = false;

        /// <summary>
        /// Its font is the Lyrics Monitor font.
        /// </summary>
        public static TextBox tbLyricsMonitorSpace = new TextBox();

        /// <summary>
        /// Window positions and sizes, filled by SizeLaunchScreen.
        /// </summary>
        public static int LM_Left, LM_Top, LM_Width, LM_Height;
        public static int LS_Left, LS_Top, LS_Width, LS_Height;

        #region Settings
        static void LoadMonitorsSettings()
        {
            LMTextColour = GetColour("Monitors", "LMTextColour", Color.White);
            LMBackColour = GetColour("Monitors", "LMBackColour", Color.Black);
            LMHighlightColour = GetColour("Monitors", "LMHighlightColour", Color.Yellow);
            LMNotationsColour = GetColour("Monitors", "LMNotationsColour", Color.Orange);
            LMShowNotations = GetBool("Monitors", "LMShowNotations", true);
            LMMainFontSize = GetInt("Monitors", "LMMainFontSize", 40);
            // The percent is stored as an int, so 75 becomes a factor of 0.75.
            LMNotationFontFactor = GetInt("Monitors", "LMNotationFontPercent", 75) / 100.0;
            LMNotationsFontName = GetString("Monitors", "LMNotationsFontName", "Microsoft Sans Serif");
            LMFontFormat = GetInt("Monitors", "LMFontFormat", 0);
            // For example, a stored 5 (1 + 4) gives bold and underline, not italic.
            LMFontBold = (LMFontFormat & 1) != 0;
            LMFontItalic = (LMFontFormat & 2) != 0;
            LMFontUnderline = (LMFontFormat & 4) != 0;
            LMSideFontSize = GetInt("Monitors", "LMSideFontSize", 12);
            LMMaxCharacters = GetInt("Monitors", "LMMaxCharacters", 1200);
            LMSidebar = GetInt("Monitors", "LMSidebar", (int)LMSidebarOption.Bottom);
            LMRemoteCapoOption = GetInt("Monitors", "LMRemoteCapo", 0);
            // The capo in force starts as the saved capo option.
            LMRemoteCapoNumber = LMRemoteCapoOption;
            // Runs last so the text box font uses the size and style just read.
            SetLyricsMonitorFont();
        }

        public static void SaveMonitorsData()
        {
            SaveColour("Monitors", "LMTextColour", LMTextColour);
            SaveColour("Monitors", "LMBackColour", LMBackColour);
            SaveColour("Monitors", "LMHighlightColour", LMHighlightColour);
            SaveColour("Monitors", "LMNotationsColour", LMNotationsColour);
            SaveBool("Monitors", "LMShowNotations", LMShowNotations);
            SaveUserSettings("Monitors", "LMMainFontSize", LMMainFontSize);
            // Turns the factor back into a whole percent, so 0.75 is saved as 75, the form
            // LoadMonitorsSettings reads.
            SaveUserSettings("Monitors", "LMNotationFontPercent", (int)Math.Round(LMNotationFontFactor * 100));
            SaveUserSettings("Monitors", "LMNotationsFontName", LMNotationsFontName);
            SaveUserSettings("Monitors", "LMFontFormat", LMFontFormat);
            SaveUserSettings("Monitors", "LMSideFontSize", LMSideFontSize);
            SaveUserSettings("Monitors", "LMMaxCharacters", LMMaxCharacters);
            SaveUserSettings("Monitors", "LMSidebar", LMSidebar);
            SaveUserSettings("Monitors", "LMRemoteCapo", LMRemoteCapoOption);
            // Rebuilds the text box font so it follows the values just saved.
            SetLyricsMonitorFont();
        }

        static void SetLyricsMonitorFont()
        {
            // An unset flag contributes 0, so with all three off the style is Regular.
            FontStyle Style = (LMFontBold ? FontStyle.Bold : 0) | (LMFontItalic ? FontStyle.Italic : 0) | (LMFontUnderline ? FontStyle.Underline : 0);
            // The font name is fixed here; only the size and style come from the settings.
            tbLyricsMonitorSpace.Font = new Font("Microsoft Sans Serif", LMMainFontSize, Style);
        }

        public static void SizeLaunchScreen()
        {
            // The Lyrics Monitor gets the working area, which leaves out the taskbar; the Live
            // Show below gets the full screen bounds.
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            LM_Left = Area.Left;
            LM_Top = Area.Top;
            LM_Width = Area.Width;
            LM_Height = Area.Height;
            Rectangle Bounds = Screen.PrimaryScreen.Bounds;
            LS_Left = Bounds.Left;
            LS_Top = Bounds.Top;
            LS_Width = Bounds.Width;
            LS_Height = Bounds.Height;
        }

        public static string FormulateNetcastLMNickname()
        {
            // A blank or all-space nickname falls back to the machine name; otherwise the trimmed
            // nickname is used.
            return Trim(NetcastLMNickname) != "" ? Trim(NetcastLMNickname) : Environment.MachineName;
        }

        public static string FormulateNetcastLSNickname()
        {
            return Environment.MachineName;
        }

        public static int DisplayFontSize(int InSize, int InWidth, int InHeight, int InMultiplier, int InDivider)
        {
            // Integer arithmetic truncates: size 40 with 3/4 gives 30, and 40 with 1/3 gives 13. A
            // divisor of 0 or below counts as 1.
            return InSize * InMultiplier / Math.Max(1, InDivider);
        }

        public static int DisplayFontSize(int InSize, Control InControl, int InMultiplier, int InDivider)
        {
            // Reads the control's size and hands it to the overload above.
            return DisplayFontSize(InSize, InControl.Width, InControl.Height, InMultiplier, InDivider);
        }
        #endregion

        #region Readers of what the netcast sends
        static XmlDocument LoadXml(string InString)
        {
            XmlDocument Doc = new XmlDocument();
            // With no resolver, loading fetches no external DTD or entity.
            Doc.XmlResolver = null;
            try
            {
                // Only XmlException is caught; for malformed text the callers get null and treat
                // it as an empty message.
                Doc.LoadXml(InString);
                return Doc;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        static string NodeText(XmlNode InNode, string InName)
        {
            // InName is an XPath relative to InNode. A missing child gives "", so callers never
            // handle null.
            XmlNode Node = InNode.SelectSingleNode(InName);
            return Node == null ? "" : Node.InnerText;
        }

        static Image ImageFromBase64(string InData)
        {
            try
            {
                // Blank text gives null, as does text that is not Base64 or not an image. The
                // stream is not disposed, because a Bitmap made from a stream needs it for as long
                // as the image is in use.
                return InData.Trim() == "" ? null : new Bitmap(new MemoryStream(Convert.FromBase64String(InData.Trim())));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the Item element of an ItemChanged message; an empty or unreadable message gives
        /// an empty item.
        /// </summary>
        public static void LoadItemFrom_XMLString(string InString, ref SongSettings InItem)
        {
            // Resetting first means an unreadable message leaves an empty item, not the previous
            // one.
            InItem.Initialise();
            XmlDocument Doc = LoadXml(InString);
            // The expected shape is /DorneRex/Item with ItemNo, Title, Format and Image children,
            // plus any number of Slide children.
            XmlNode ItemNode = Doc == null ? null : Doc.SelectSingleNode("/DorneRex/Item");
            if (ItemNode == null) return;
            InItem.CurItemNo = StringToInt(NodeText(ItemNode, "ItemNo"));
            InItem.Title = NodeText(ItemNode, "Title");
            InItem.ApplyFormatString(NodeText(ItemNode, "Format"));
            // An empty Format changed nothing above, and this flag records that the item brought
            // no format of its own.
            InItem.UseDefaultFormat = NodeText(ItemNode, "Format") == "";
            InItem.Background = ImageFromBase64(NodeText(ItemNode, "Image"));
            // Slides are kept in document order. "\r\n" becomes "\n" because ShowDBSlide and
            // DisplayRemoteSlidesLyrics split lines on '\n'.
            foreach (XmlNode Slide in ItemNode.SelectNodes("Slide"))
                InItem.Slides.Add(Slide.InnerText.Replace("\r\n", "\n"));
        }

        public static void ExtractFrom_WorshipListXMLString(string InString, ref ListView InListView)
        {
            // Clearing first leaves the list empty when the message cannot be read.
            InListView.Items.Clear();
            XmlDocument Doc = LoadXml(InString);
            if (Doc == null) return;
            foreach (XmlNode Title in Doc.SelectNodes("/DorneRex/WorshipList/Title"))
                InListView.Items.Add(Title.InnerText);
        }

        /// <summary>
        /// Reads a slide change's data, "slide number&gt;reference text", into the reference
        /// message.
        /// </summary>
        public static void ExtractRemoteSlideReferenceData(ref SongSettings InItem, string InData, ref string InReferenceMessage)
        {
            // Drops the slide number before the first '>': "3>John 3:16" leaves "John 3:16". With
            // no '>', the whole text is taken as the number and the reference becomes "".
            string Data = InData ?? "";
            ExtractOneInfo(ref Data, '>');
            InReferenceMessage = Data;
            InItem.MessagesFormat.ReferenceMessageString = Data;
        }

        public static void ApplyRemoteSlideAlertString(SongSettings InItem, ref ImageTransitionControl InScreen, ref string InAlert)
        {
            // Three flag fields come before the text: "1>0>1>Praise" gives scroll on, flash off,
            // transparent on, and the text "Praise". A field counts as on when its digits make a
            // number above 0. Fields that are missing read as "" and so count as off. Any further
            // '>' stays in the alert text.
            string Data = InAlert;
            bool Scroll = ExtractNumericData(ExtractOneInfo(ref Data, '>')) > 0;
            bool Flash = ExtractNumericData(ExtractOneInfo(ref Data, '>')) > 0;
            bool Transparent = ExtractNumericData(ExtractOneInfo(ref Data, '>')) > 0;
            InScreen.ShowAlert(Data, Scroll, Flash, Transparent);
        }

        /// <summary>
        /// The clock data is the format the clock is shown in, e.g. "HH:mm".
        /// </summary>
        public static void ApplyClockChanged(ref SongSettings InItem, ref ImageTransitionControl InScreen, string InClockData)
        {
            // The format is set before SetupClockImages so that call works from the new format.
            InScreen.ClockFormat = InClockData;
            InScreen.SetupClockImages();
        }

        public static void AssignSlideTransition(ref SongSettings InItem, int InTransition)
        {
            InItem.SlideTransition = InTransition;
        }

        /// <summary>
        /// Keeps the Chinese type chosen on the item; the conversion between Traditional and
        /// Simplified Chinese is a Windows service that does not run here, so the text shows as sent.
        /// </summary>
        public static void SwitchChineseLyricsNotationListView(ref SongSettings InItem, int InChineseType, bool InUpdate)
        {
            InItem.ChineseType = InChineseType;
        }

        /// <summary>
        /// Sets the capo, when one of 0 or more is given, and returns the capo in force.
        /// </summary>
        public static int Update_LMRemoteCapoDetails(ref SongSettings InItem, int InCapo)
        {
            // A negative capo keeps the capo in force; for example, -1 only reports it. Setting a
            // capo also changes the option that SaveMonitorsData writes.
            if (InCapo >= 0)
            {
                LMRemoteCapoOption = InCapo;
                LMRemoteCapoNumber = InCapo;
            }
            InItem.Capo = LMRemoteCapoNumber;
            return LMRemoteCapoNumber;
        }

        static readonly string[] NoteNames = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };

        /// <summary>
        /// Moves every chord of a notation line by the given semitones, e.g. "G D/F#" by -2 gives
        /// "F C/E".
        /// </summary>
        public static string TransposeNotation(string InLine, int InSemitones)
        {
            // A chord letter A to G counts only at the start of the line or after whitespace, "/"
            // or "(", so letters inside words are not moved. Only an optional # or b is read;
            // suffixes such as "m7" pass through unchanged.
            return Regex.Replace(InLine, @"(^|[\s/(])([A-G])([#b]?)", m =>
            {
                // The accidental shifts the index: "Bb" is 11 - 1 = 10, and "Cb" is -1, which the
                // wrap below handles.
                int Note = Array.IndexOf(NoteNames, m.Groups[2].Value) + (m.Groups[3].Value == "#" ? 1 : m.Groups[3].Value == "b" ? -1 : 0);
                // The double modulo keeps the index in 0..11 for negative sums: "C" moved by -1
                // gives (-1 % 12 + 12) % 12 = 11, which is "B". Flats always come out as sharps,
                // so "Bb" moved by 0 gives "A#".
                return m.Groups[1].Value + NoteNames[((Note + InSemitones) % 12 + 12) % 12];
            });
        }
        #endregion

        #region Display
        public static void SetDefaultBackScreen(ref ImageTransitionControl InScreen)
        {
            InScreen.BackColor = Color.Black;
            InScreen.BackgroundImage = null;
        }

        public static void SetDefaultBackScreen(ref ImageTransitionControl InScreen, Color InBackColour1, Color InBackColour2, int InPattern, ref string InBackgroundID)
        {
            InScreen.BackColor = InBackColour1;
            InScreen.BackgroundImage = null;
            // The ID is the HTML form of the colour: a named colour gives its name, such as
            // "Black", and any other gives hex, such as "#000080".
            InBackgroundID = ColorTranslator.ToHtml(InBackColour1);
        }

        public static void FormatTextForLyricsMonitor(ImageTransitionControl InScreen, ref SongSettings InItem)
        {
            // The lyric font is the same Font object as the text box's. The notation font is
            // scaled from the main size: 40 × 0.75 gives 30, and never less than 1.
            InItem.Lyrics[0].FS_Font = tbLyricsMonitorSpace.Font;
            InItem.Lyrics[1].FS_Font = new Font(LMNotationsFontName, (float)Math.Max(1, LMMainFontSize * LMNotationFontFactor));
            InItem.TextColour = LMTextColour;
            InItem.BackColour = LMBackColour;
            InItem.NotationColour = LMNotationsColour;
            // The monitor shows only its back colour, never an item's background image.
            InItem.Background = null;
            InItem.ShowNotations = LMShowNotations;
            InItem.Capo = LMRemoteCapoNumber;
            InScreen.MaxCharacters = LMMaxCharacters;
        }

        public static void FormatTextForRemoteLiveShow(ImageTransitionControl InScreen, ref SongSettings InItem)
        {
            // Built from the FontName and FontSize that ApplyFormatString may have set; the Live
            // Show never shows notation lines.
            InItem.Lyrics[0].FS_Font = new Font(InItem.FontName, InItem.FontSize);
            InItem.ShowNotations = false;
        }

        /// <summary>
        /// Draws the item's current slide, with black and clear as last sent.
        /// </summary>
        public static void ShowDBSlide(ref SongSettings InItem, ref ImageTransitionControl InScreen, bool ShowReference, ImageTransitionControl.TransitionAction InAction, bool InFade, bool ShowDisplayPanel)
        {
            // The black and clear state comes from the last values sent, not from the item.
            InScreen.ShowBlack = LMShowLiveBlack;
            InScreen.ShowClear = LMShowLiveClear;
            InScreen.BackColor = InItem.BackColour;
            InScreen.BackgroundImage = InItem.Background;
            InScreen.TextFont = InItem.Lyrics[0].FS_Font;
            InScreen.NotationFont = InItem.Lyrics[1].FS_Font;
            InScreen.TextColour = InItem.TextColour;
            InScreen.NotationColour = InItem.NotationColour;
            InScreen.TextLines.Clear();
            InScreen.NotationLines.Clear();
            // CurSlide is 1-based. Out of range it gives "", which splits into one empty line, so
            // the screen gets a single blank text line.
            string Slide = (InItem.CurSlide >= 1 && InItem.CurSlide <= InItem.Slides.Count) ? InItem.Slides[InItem.CurSlide - 1] : "";
            foreach (string Line in Slide.Split('\n'))
            {
                // Notation lines are dropped when ShowNotations is off. Otherwise the "@" is
                // removed and the chords are moved down by the capo: with capo 2, "@A D" shows "G
                // C". TextLines and NotationLines stay the same length, and each bool marks
                // whether its line is a notation line.
                bool Notation = Line.StartsWith("@");
                if (Notation && !InItem.ShowNotations) continue;
                InScreen.TextLines.Add(Notation ? TransposeNotation(Line.Substring(1), -InItem.Capo) : Line);
                InScreen.NotationLines.Add(Notation);
            }
            // Gives the title, three spaces and the position, e.g. "Title   2/5"; it is empty when
            // the panel is off or the item has no slides.
            InScreen.PanelText = (ShowDisplayPanel && InItem.Slides.Count > 0) ? InItem.Title + "   " + InItem.CurSlide + "/" + InItem.Slides.Count : "";
            // Without ShowReference, the screen keeps whatever reference text it already had.
            if (ShowReference) InScreen.ReferenceText = InItem.MessagesFormat.ReferenceMessageString;
            // Repainting is requested last, after every property is set, so one paint shows the
            // whole slide.
            InScreen.Invalidate();
        }

        public static void LoadSimpleItem(ref ImageTransitionControl InScreen, ref SongSettings InItem, string InText, bool ShowDisplayPanel, string InFormat, string InImage)
        {
            // The order of steps matters: the item is reset and given one slide, which becomes
            // current.
            InItem.Initialise();
            InItem.Slides.Add(InText.Replace("\r\n", "\n"));
            InItem.CurSlide = 1;
            if (InScreen.Monitor == ImageTransitionControl.MonitorStyle.RemoteLyricsMonitor)
                FormatTextForLyricsMonitor(InScreen, ref InItem);
            InItem.ApplyFormatString(InFormat);
            // The image replaces the background only when it decodes; otherwise the background is
            // kept.
            InItem.Background = ImageFromBase64(InImage ?? "") ?? InItem.Background;
            if (InScreen.Monitor == ImageTransitionControl.MonitorStyle.RemoteLiveShow)
                FormatTextForRemoteLiveShow(InScreen, ref InItem);
            ShowDBSlide(ref InItem, ref InScreen, false, ImageTransitionControl.TransitionAction.AsStored, false, false);
        }

        /// <summary>
        /// Shows the item's lyrics, notation lines left out, a blank line between slides, and keeps
        /// where each slide stands for HighlightDisplaySlidesText.
        /// </summary>
        public static string DisplayRemoteSlidesLyrics(ref SongSettings InItem, RichTextBox InBox, int InFontSize, bool InShowAll, bool InScrollToTop, bool InRTF)
        {
            // The offsets are rebuilt on every call, so they always match the text this call
            // writes.
            InItem.SlideStart.Clear();
            InItem.SlideLength.Clear();
            System.Text.StringBuilder Text = new System.Text.StringBuilder();
            foreach (string Slide in InItem.Slides)
            {
                List<string> Lyrics = new List<string>();
                // For example, slides "A\n@G\nB" and "C" give the text "A\nB\n\nC\n\n". The first
                // slide starts at 0 with length 3; the second starts at 5 with length 1.
                foreach (string Line in Slide.Split('\n'))
                    if (!Line.StartsWith("@")) Lyrics.Add(Line);
                string SlideText = string.Join("\n", Lyrics);
                InItem.SlideStart.Add(Text.Length);
                InItem.SlideLength.Add(SlideText.Length);
                // The blank line between slides is not counted in any slide's length.
                Text.Append(SlideText).Append("\n\n");
            }
            InBox.Text = Text.ToString();
            // Putting the caret at 0 scrolls the box back to the first slide.
            if (InScrollToTop) InBox.Select(0, 0);
            return InBox.Text;
        }

        public static void HighlightDisplaySlidesText(SongSettings InItem, ref RichTextBox InBox, bool InScroll, Color InTextColour, Color InHighlightColour, int InSlideOffset)
        {
            // Recolours the whole text first, so the previous slide's highlight is cleared.
            InBox.SelectAll();
            InBox.SelectionColor = InTextColour;
            int Slide = InItem.CurSlide - 1;
            // The slide's recorded range must fit inside the box's current text. Offsets from a
            // different text that is shorter than they expect are ignored.
            if (Slide >= 0 && Slide < InItem.SlideStart.Count && InItem.SlideStart[Slide] + InItem.SlideLength[Slide] <= InBox.TextLength)
            {
                InBox.Select(InItem.SlideStart[Slide], InItem.SlideLength[Slide]);
                InBox.SelectionColor = InHighlightColour;
                // Collapses the selection to the slide's start, so the highlight stays visible and
                // no text is left selected.
                InBox.Select(InItem.SlideStart[Slide], 0);
            }
            else
            {
                // With no slide to highlight, the caret goes to the start.
                InBox.Select(0, 0);
            }
        }
        #endregion
    }
}
