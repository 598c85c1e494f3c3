/*
 * Shared helpers and start-up steps for the windows. The text helpers turn null or unreadable
 * input into "" or 0 instead of throwing, and the file helpers report failure as false. Settings
 * pass through AppSettings as strings: bools as "1" or "0", colours in HTML form, and an empty
 * stored value means the default. At start-up, CheckDataFolder picks a dialog through
 * DataFolderDialog and then calls StoreDataFolder. InstallLyricsDatabase acts on the Restore and
 * InstallLyrics flags, and LoadInterfaceLanguage lists the language files and loads the one in
 * SelectedLanguage.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Dornerex
{
    /// <summary>
    /// Global functions: the settings values the windows read, the helpers they call, and the
    /// start-up steps (data folder, lyrics install, settings values, interface language).
    /// </summary>
    public static partial class gf
    {
        /// <summary>
        /// Single shared instances used by every helper here.
        /// </summary>
        public static ApplicationSettings AppSettings = new ApplicationSettings();
        public static LanguageInterface UiDisplay = new LanguageInterface();

        public enum FileContentsType
        {
            DoubleByte
        }

        // Start-up flags set by ApplicationSettings and the data folder dialogs
        public static bool PortableMode = false;
        public static bool LimitedWindowsAccount = false;
        public static bool RegistryDataPresent = false;
        public static bool ApplicationFirstRun = false;
        public static string AssignedDorneRexDir = "";
        public static bool DataFolderChanged = false;
        public static bool RestoreSongsDatabase = false;
        public static bool InstallLyrics1English = false;
        public static bool InstallLyrics2Cantonese = false;
        public static bool InstallLyrics3Mandarin = false;
        public static bool InstallLyrics4CantoneseEnglish = false;
        public static bool InstallLyrics5MandarinEnglish = false;

        // Interface language
        public static string SelectedLanguage = "English";
        /// <summary>
        /// Each row is a display name and a file key; row 0 is always English.
        /// LoadInterfaceLanguage replaces the array, and TotalLanguages counts its filled rows.
        /// </summary>
        public static string[,] LanguagesList = new string[1, 2] { { "English", "English" } };
        public static int TotalLanguages = 1;
        public static string ExtractTextDir = "";
        public static string DocumentsDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        #region Text helpers
        public static string GetuiUserDefault(ui InEnum, params object[] InArgs)
        {
            // Text missing for the current language gives "".
            string Text = UiDisplay.uiArray[(int)InEnum, (int)LanguageInterface.DataType.UserDefault] ?? "";
            if (InArgs == null || InArgs.Length == 0)
                return Text;
            try
            {
                // For example, "{0} not found" with "French" gives "French not found"; a malformed
                // pattern returns the text unformatted.
                return string.Format(Text, InArgs);
            }
            catch (FormatException)
            {
                return Text;
            }
        }

        public static int StringToInt(string InString)
        {
            return StringToInt(InString, false);
        }

        /// <summary>
        /// Returns 0 when the text is not a number. With LeadingDigitsOnly, a number followed by
        /// other text still counts: "12abc" gives 12.
        /// </summary>
        public static int StringToInt(string InString, bool LeadingDigitsOnly)
        {
            // Trim turns null into "", so null gives 0.
            string s = Trim(InString);
            if (LeadingDigitsOnly)
            {
                // Keeps an optional leading minus and the digits after it: "-12abc" gives -12,
                // while "abc" and "-" give 0.
                int i = (s.StartsWith("-") ? 1 : 0);
                while (i < s.Length && char.IsDigit(s[i])) i++;
                s = s.Substring(0, i);
            }
            int Result;
            // Without LeadingDigitsOnly, "12abc" gives 0. A number beyond the int range also gives
            // 0.
            return int.TryParse(s, out Result) ? Result : 0;
        }

        /// <summary>
        /// Takes the text up to the first separator off the front of InString and returns it; with
        /// no separator the whole text is returned and InString becomes "".
        /// </summary>
        public static string ExtractOneInfo(ref string InString, char Separator)
        {
            if (InString == null) InString = "";
            // For example, "3>John" with '>' returns "3" and leaves "John". Repeated calls walk a
            // ">"-separated string field by field.
            int i = InString.IndexOf(Separator);
            string Result;
            if (i < 0)
            {
                Result = InString;
                InString = "";
            }
            else
            {
                Result = InString.Substring(0, i);
                InString = InString.Substring(i + 1);
            }
            return Result;
        }

        /// <summary>
        /// The number made by the digits of the text, e.g. "Slide 12" gives 12; 0 when there are none.
        /// </summary>
        public static int ExtractNumericData(string InString)
        {
            StringBuilder Digits = new StringBuilder();
            // Every digit is joined, even where separated: "1a2" gives 12 and "-5" gives 5. Too
            // many digits for an int give 0.
            foreach (char c in InString ?? "")
                if (char.IsDigit(c)) Digits.Append(c);
            int Result;
            return int.TryParse(Digits.ToString(), out Result) ? Result : 0;
        }

        public static string Trim(string InString)
        {
            return (InString ?? "").Trim();
        }

        public static string Right(string InString, int Length)
        {
            InString = InString ?? "";
            // The last Length characters: "abcdef" with 2 gives "ef". A Length of at least the
            // text's length returns the whole text.
            return Length >= InString.Length ? InString : InString.Substring(InString.Length - Length);
        }

        public static string ObjToString(object InObj)
        {
            return InObj == null ? "" : InObj.ToString();
        }

        public static int ObjToInt(object InObj)
        {
            return StringToInt(ObjToString(InObj));
        }

        /// <summary>
        /// Removes what stands between StartText and EndText, keeping both markers.
        /// </summary>
        public static string InsertSubString(string InString, string StartText, string EndText)
        {
            // Only the first pair counts: "<a>xyz</a>" with "<a>" and "</a>" gives "<a></a>". If
            // either marker is missing, the text comes back unchanged.
            int Start = InString.IndexOf(StartText);
            if (Start < 0) return InString;
            Start += StartText.Length;
            int End = InString.IndexOf(EndText, Start);
            return End < 0 ? InString : InString.Remove(Start, End - Start);
        }
        #endregion

        #region Files and folders
        public static bool LoadFileContents(string InFileName, ref string InContents)
        {
            try
            {
                // Any failure returns false and leaves InContents as it was.
                InContents = File.ReadAllText(InFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool CreateNewFile(string InFileName, FileContentsType InType, string InContents)
        {
            try
            {
                // Writes UTF-16 with a byte-order mark and replaces any existing file.
                File.WriteAllText(InFileName, InContents, Encoding.Unicode);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the file with the system's program for it; having none is not an error.
        /// </summary>
        public static void RunProcess(string InFileName)
        {
            try
            {
                // UseShellExecute makes Windows open the file with its associated program rather
                // than trying to run it as an executable.
                Process.Start(new ProcessStartInfo(InFileName) { UseShellExecute = true });
            }
            catch
            {
            }
        }

        public static bool MakeDir(string InDir)
        {
            try
            {
                // Creates any missing parent folders. A folder that already exists counts as
                // success.
                Directory.CreateDirectory(InDir);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool ValidateDir(string InDir, bool CreateDir)
        {
            // An existing folder is never created again, and a missing one is created only when
            // CreateDir is set.
            return Directory.Exists(InDir) || (CreateDir && MakeDir(InDir));
        }

        public static void LoadComboBoxFromTextFile(ref ComboBox InComboBox, string InFileName)
        {
            InComboBox.Items.Clear();
            string Contents = "";
            if (LoadFileContents(InFileName, ref Contents))
                foreach (string Line in Contents.Replace("\r\n", "\n").Split('\n'))
                    if (Line.Trim() != "") InComboBox.Items.Add(Line);
        }

        public static void SaveComboBoxToTextFile(ref ComboBox InComboBox, string InFileName)
        {
            StringBuilder Contents = new StringBuilder();
            // Each item ends with "\r\n", the form LoadComboBoxFromTextFile reads back. Write
            // errors are not caught, so they reach the caller.
            foreach (object Item in InComboBox.Items)
                Contents.Append(Item.ToString()).Append("\r\n");
            File.WriteAllText(InFileName, Contents.ToString());
        }
        #endregion

        #region User settings
        public static object GetUserSettings(string InCategory, string InKey, object InDefault)
        {
            string Value = AppSettings.GetValue(InCategory, InKey);
            // An empty stored value counts as missing, so a setting cannot be stored as "" and
            // read back as "".
            return Value == "" ? InDefault : Value;
        }

        public static void SaveUserSettings(string InCategory, string InKey, object InValue)
        {
            AppSettings.SetValue(InCategory, InKey, ObjToString(InValue));
        }

        static bool GetBool(string InCategory, string InKey, bool InDefault)
        {
            // Only "1" reads as true, so a stored "true" gives false.
            return ObjToString(GetUserSettings(InCategory, InKey, InDefault ? "1" : "0")) == "1";
        }

        static int GetInt(string InCategory, string InKey, int InDefault)
        {
            // A stored value that is not a number gives 0, not the default.
            return ObjToInt(GetUserSettings(InCategory, InKey, InDefault));
        }

        static string GetString(string InCategory, string InKey, string InDefault)
        {
            return ObjToString(GetUserSettings(InCategory, InKey, InDefault));
        }

        static System.Drawing.Color GetColour(string InCategory, string InKey, System.Drawing.Color InDefault)
        {
            try
            {
                // The default goes through the same HTML conversion, and a stored value
                // ColorTranslator cannot read gives the default.
                return System.Drawing.ColorTranslator.FromHtml(GetString(InCategory, InKey, System.Drawing.ColorTranslator.ToHtml(InDefault)));
            }
            catch
            {
                return InDefault;
            }
        }

        static void SaveBool(string InCategory, string InKey, bool InValue)
        {
            SaveUserSettings(InCategory, InKey, InValue ? "1" : "0");
        }

        static void SaveColour(string InCategory, string InKey, System.Drawing.Color InValue)
        {
            SaveUserSettings(InCategory, InKey, System.Drawing.ColorTranslator.ToHtml(InValue));
        }

        /// <summary>
        /// Loads the settings values that gf keeps from the settings file.
        /// </summary>
        public static void LoadSettings()
        {
            // Loads the netcast, monitor and options groups, then reads the language last.
            LoadNetcastSettings();
            LoadMonitorsSettings();
            LoadOptionsSettings();
            SelectedLanguage = GetString("Options", "Language", "English");
        }
        #endregion

        #region Data folder and lyrics database
        public static string[] LyricSetNames = { "English", "Cantonese", "Mandarin", "CantoneseEnglish", "MandarinEnglish" };

        /// <summary>
        /// The folder of the program, which holds its lyric sets and language files.
        /// </summary>
        public static string ProgramDir = Path.GetDirectoryName(typeof(gf).Assembly.Location);

        public static string DataDir
        {
            get { return AppSettings.DataLocPath; }
        }

        public static string LyricsDatabaseDir
        {
            get { return Path.Combine(DataDir, "Lyrics"); }
        }

        /// <summary>
        /// The start-up dialog the data folder calls for: Install Data Folder on a first run,
        /// Data Folder Missing when the stored folder is gone, Lyrics Database Missing when the
        /// folder holds no lyrics database, otherwise none.
        /// </summary>
        public static Form DataFolderDialog()
        {
            // AssignedDorneRexDir starts as the current folder. StoreDataFolder writes it out when
            // DataFolderChanged is set.
            AssignedDorneRexDir = DataDir;
            // The checks run in order, so a first run shows the install dialog even when the
            // stored folder is also gone.
            if (AppSettings.InitialConfigFileMissing || ApplicationFirstRun)
                return new FrmInstallDataFolder();
            if (!Directory.Exists(DataDir))
                return new FrmDataFolderMissing();
            if (!Directory.Exists(LyricsDatabaseDir))
                return new FrmDatabaseMissing();
            return null;
        }

        /// <summary>
        /// Shows the start-up dialog, if any, and stores the folder chosen in it. Returns false when
        /// the user chose to exit.
        /// </summary>
        public static bool CheckDataFolder()
        {
            // A limited account skips both the dialog and StoreDataFolder.
            if (LimitedWindowsAccount) return true;
            // using accepts a null dialog; the form is disposed once it closes.
            using (Form Dialog = DataFolderDialog())
            {
                // Only cancelling the Data Folder Missing dialog ends start-up. Cancelling either
                // of the other dialogs carries on.
                if (Dialog != null && Dialog.ShowDialog() == DialogResult.Cancel && Dialog is FrmDataFolderMissing)
                    return false;
            }
            StoreDataFolder();
            return true;
        }

        public static void StoreDataFolder()
        {
            if (DataFolderChanged)
            {
                // The flag is cleared after writing, so a second call does not write the folder
                // again.
                AppSettings.SetInitialConfigValue("DataLocation", AssignedDorneRexDir);
                DataFolderChanged = false;
            }
            // The settings file is validated on every call, whether or not the folder changed.
            AppSettings.ValidateSettingsFile(true);
        }

        /// <summary>
        /// Creates the lyrics database in the data folder and copies in each lyric set chosen in the
        /// start-up dialogs. Returns the message that reports the outcome, or null when the folder
        /// already holds a database or no restore was asked for.
        /// </summary>
        public static ui? InstallLyricsDatabase()
        {
            // Clearing the flag makes the install run at most once per request.
            if (!RestoreSongsDatabase || Directory.Exists(LyricsDatabaseDir)) return null;
            RestoreSongsDatabase = false;
            if (!MakeDir(LyricsDatabaseDir)) return ui.GlobalFunction_DatabaseNotInstalled;

            // Chosen runs parallel to LyricSetNames: for example, Chosen[1] copies
            // "Cantonese.txt". With nothing chosen, the result is an empty folder and
            // DatabaseInstalled.
            bool[] Chosen = { InstallLyrics1English, InstallLyrics2Cantonese, InstallLyrics3Mandarin, InstallLyrics4CantoneseEnglish, InstallLyrics5MandarinEnglish };
            ui Result = ui.GlobalFunction_DatabaseInstalled;
            for (int i = 0; i < Chosen.Length; i++)
            {
                if (!Chosen[i]) continue;
                string SetFile = LyricSetNames[i] + ".txt";
                try
                {
                    // Copies from the Lyrics folder beside the program, replacing any file of the
                    // same name.
                    File.Copy(Path.Combine(ProgramDir, "Lyrics", SetFile), Path.Combine(LyricsDatabaseDir, SetFile), true);
                }
                catch (FileNotFoundException)
                {
                    // A missing set file is reported, but the remaining sets are still copied.
                    Result = ui.GlobalFunction_DatabaseSetMissing;
                }
                catch (DirectoryNotFoundException)
                {
                    Result = ui.GlobalFunction_DatabaseSetMissing;
                }
                catch
                {
                    // Any other error stops the install; files already copied stay in place.
                    return ui.GlobalFunction_DatabaseNotInstalled;
                }
            }
            return Result;
        }
        #endregion

        #region Interface language
        /// <summary>
        /// Lists the language files of the program's SysLang folder and loads the selected one.
        /// Returns the fallback message when it could not be loaded, else "".
        /// </summary>
        public static string LoadInterfaceLanguage()
        {
            string LangDir = Path.Combine(ProgramDir, "SysLang");
            // A missing SysLang folder means no files, leaving only English in the list.
            string[] Files = Directory.Exists(LangDir) ? Directory.GetFiles(LangDir, "*.txt") : new string[0];
            Array.Sort(Files);
            // The array has one row per file plus English. Files without a display name are
            // skipped, which can leave unused rows at the end that TotalLanguages excludes.
            string[,] List = new string[Files.Length + 1, 2];
            List[0, 0] = "English";
            List[0, 1] = "English";
            int Total = 1;
            foreach (string LangFile in Files)
            {
                string DisplayName = UiDisplay.LookUpDisplayName(LangFile);
                if (DisplayName == "") continue;
                List[Total, 0] = DisplayName;
                // The key is the file name without its extension, prefixed with "SysLang\".
                List[Total, 1] = "SysLang\\" + Path.GetFileNameWithoutExtension(LangFile);
                Total++;
            }
            LanguagesList = List;
            TotalLanguages = Total;

            // English matches regardless of case and surrounding spaces; other languages must
            // match a display name exactly.
            if (SelectedLanguage.ToLower().Trim() == "english")
            {
                UiDisplay.LoadLanguageFile("English", true);
                return "";
            }
            for (int i = 1; i < TotalLanguages; i++)
            {
                if (LanguagesList[i, 0] != SelectedLanguage) continue;
                // Removes the "SysLang\" prefix from the key and adds ".txt" back to rebuild the
                // file path.
                string FileName = Path.Combine(LangDir, LanguagesList[i, 1].Replace("SysLang\\", "") + ".txt");
                // A non-empty return from LoadLanguageFile means the file loaded. Otherwise
                // English is loaded, SelectedLanguage is reset, and the error message is returned.
                if (UiDisplay.LoadLanguageFile(FileName, false) != "") return "";
                UiDisplay.LoadLanguageFile("English", true);
                string Message = GetuiUserDefault(ui.GlobalFunction_ErrorSystemLanguage, SelectedLanguage);
                SelectedLanguage = "English";
                return Message;
            }
            UiDisplay.LoadLanguageFile("English", true);
            // No row matched: English is loaded and the message names the file path where the
            // language was expected.
            string Missing = GetuiUserDefault(ui.GlobalFunction_ErrorLanguageFile, SelectedLanguage, Path.Combine(LangDir, SelectedLanguage + ".txt"));
            SelectedLanguage = "English";
            return Missing;
        }
        #endregion

        #region Network helpers
        public static IPAddress GetIP()
        {
            try
            {
                // Returns the host's first IPv4 address.
                foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                    if (ip.AddressFamily == AddressFamily.InterNetwork) return ip;
            }
            catch (SocketException)
            {
            }
            return IPAddress.Loopback;
        }

        /// <summary>
        /// The address of a server given by number or by name; an unknown name throws a
        /// SocketException.
        /// </summary>
        public static IPAddress ValidateIP(string InIP)
        {
            IPAddress Result;
            // An address written as a number is accepted first, without any name lookup.
            if (IPAddress.TryParse(InIP.Trim(), out Result)) return Result;
            foreach (IPAddress ip in Dns.GetHostAddresses(InIP.Trim()))
                if (ip.AddressFamily == AddressFamily.InterNetwork) return ip;
            // A name that resolves only to non-IPv4 addresses is treated as not found.
            throw new SocketException((int)SocketError.HostNotFound);
        }

        public static int ValidatePortNumber(int InPort)
        {
            // For example, 70000 or 0 shows the range message and returns -1, which callers must
            // check.
            if (InPort < 1 || InPort > 65535)
            {
                MessageBox.Show(GetuiUserDefault(ui.GlobalFunction_ErrorPortRange, InPort.ToString()));
                return -1;
            }
            return InPort;
        }
        #endregion

        #region Controls
        public static void SetListViewColumns(ListView InListView, int InColumns)
        {
            InListView.View = View.Details;
            // Adds blank-headed columns until the count is reached; extra columns are never
            // removed.
            while (InListView.Columns.Count < InColumns)
                InListView.Columns.Add("");
        }

        public static void ReMapKeyBoard(ref Keys InKey)
        {
        }

        public static void BuildFontsList(ref ToolStripComboBox InComboBox)
        {
            InComboBox.Items.Clear();
            foreach (System.Drawing.FontFamily Family in System.Drawing.FontFamily.Families)
                InComboBox.Items.Add(Family.Name);
        }

        public static void SelectColorFromBtn(ref Button InButton, ref System.Drawing.Color InColour)
        {
            using (ColorDialog Dialog = new ColorDialog())
            {
                Dialog.Color = InColour;
                // Cancelling leaves both the colour and the button unchanged. On OK, the button's
                // text colour shows the choice.
                if (Dialog.ShowDialog() == DialogResult.OK)
                {
                    InColour = Dialog.Color;
                    InButton.ForeColor = InColour;
                }
            }
        }

        /// <summary>
        /// Shows the chosen drop-down item's image on the button and keeps the item's Tag there.
        /// </summary>
        public static void AssignDropDownItem(ref ToolStripDropDownButton InButton, string InItemName, params ToolStripMenuItem[] InItems)
        {
            foreach (ToolStripMenuItem Item in InItems)
            {
                // Only the item whose Name matches is checked. With no match, every item is
                // cleared and the button keeps its image and Tag.
                Item.Checked = Item.Name == InItemName;
                if (Item.Checked)
                {
                    InButton.Image = Item.Image;
                    InButton.Tag = Item.Tag;
                }
            }
        }
        #endregion
    }
}
