/*
 * Keeps every user-interface text in one 20000-by-5 string table, with one row per text identifier
 * and one column per DataType member, and switches the text between built-in English and a
 * translation read from a language file. InitAll must run first: it blanks the table, flags
 * protected rows through LoadSystemEnums, fills the English column through the Load_ methods and
 * copies it into the UserDefault column. LoadLanguageFile stages a file's lines in TempStorage and
 * rebuilds UserDefault and DataPresent from them only when the file's header passes its check.
 * LookUpDisplayName reads just the header to get a language's display name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace Dornerex
{
    /// <summary>
    /// All state lives in the public uiArray field, so any code holding this instance can read or
    /// overwrite rows directly. The methods here reach the columns only through the int values of
    /// DataType, and every loop covers the rows 0 to 19999.
    /// </summary>
    public class LanguageInterface
    {
        /// <summary>
        /// Rows are text identifiers, so a usable identifier lies in 0..19999; columns are the
        /// DataType values 0..4. Until InitAll or InitLanguage runs, every entry is null rather
        /// than the empty string. The == "" tests in LoadLanguageFile treat null as non-empty, so a
        /// null SystemOnly cell makes that method reject the row.
        /// </summary>
        public string[,] uiArray = new string[20000, 5];
        public int Totalexcluded = 0;

        /// <summary>
        /// Each member doubles as a column index into uiArray through an int cast. With no explicit
        /// values the members are numbered 0 to 4 in declaration order, which matches the 5 columns
        /// of the table, so adding a member would also need a wider second dimension.
        /// </summary>
        public enum DataType
        {
            /// <summary>
            /// Column 0 holds the English text written by the Load_ methods. It is the source for
            /// every fallback to English, both row by row in LoadLanguageFile and wholesale in
            /// CopyAllEnglishToUserDefault.
            /// </summary>
            DefaultEnglish,
            /// <summary>
            /// Column 1 holds "Y" for a row that LoadLanguageFile must not take from a language
            /// file. Such a row is never staged, so it always ends up with its English text in
            /// UserDefault.
            /// </summary>
            SystemOnly,
            /// <summary>
            /// Column 2 holds the text that results from the last rebuild by InitAll,
            /// LoadLanguageFile or CopyAllEnglishToUserDefault. Each rebuild rewrites all 20000
            /// rows of this column.
            /// </summary>
            UserDefault,
            /// <summary>
            /// Column 3 holds "Y" or the empty string. LoadLanguageFile sets "Y" only where the
            /// file supplied text, while CopyAllEnglishToUserDefault sets it wherever the English
            /// text is non-empty.
            /// </summary>
            DataPresent,
            /// <summary>
            /// Column 4 is a staging area, cleared at the start of every file read. Because file
            /// text lands here first, a file that fails its header check never reaches UserDefault.
            /// </summary>
            TempStorage
        };

        /// <summary>
        /// Rebuilds the whole table from scratch. The order matters: the blanking loop wipes the
        /// SystemOnly flags too, so LoadSystemEnums must follow it. The Load_ calls fill only
        /// column 0, and the final copy must come after all of them or rows loaded late would be
        /// missing from UserDefault. Calling it again after a language was loaded discards that
        /// translation and returns every row to English.
        /// </summary>
        public void InitAll()
        {
            int i;
            int j;
            // Sets every cell of every column to the empty string, replacing the nulls the array
            // starts with; that is 20000 × 5 = 100000 assignments.
            for (i = 0; i <= 20000 - 1; i++)
            {
                for (j = 0; j <= 5 - 1; j++)
                {
                    uiArray[i, j] = "";
                }
            }

            // Flags the protected rows before any text is loaded. It writes only column 1, so it
            // could run in any position relative to the Load_ calls, but it must run after the
            // blanking loop above or its flags would be erased.
            LoadSystemEnums();
            // Each Load_ call writes English text into column 0 for its own block of row numbers.
            // If two calls ever wrote the same row, the later call in this list would decide the
            // text.
            Load_uiFrmMain();
            Load_uiFrmOptions();
            Load_uiFrmAbout();
            Load_uiFrmBackground();
            Load_uiFrmBibleRename();
            Load_uiFrmLyricsMonitor();
            Load_uiFrmCopy();
            Load_uiFrmCopyMoveExternal();
            Load_uiFrmEditBibleItem();
            Load_uiFrmEditNotes();
            Load_uiFrmExport();
            Load_uiFrmFind();
            Load_uiFrmGenerateDoc();
            Load_uiFrmGenerateHtml();
            Load_uiFrmDataFolderMissing();
            Load_uiFrmImport();
            Load_uiFrmImportAccessHelper();
            Load_uiFrmImportFolder();
            Load_uiFrmHelp();
            Load_uiFrmInfoScreen();
            Load_uiFrmLookupTitles();
            Load_uiFrmManageItemLists();
            Load_uiFrmMediaPlayerControl();
            Load_uiFrmMove();
            Load_uiFrmNetcastSettings();
            Load_uiFrmPopupText();
            Load_uiFrmRearrangeFolderPositions();
            Load_uiFrmRecoverDeleted();
            Load_uiFrmRegister();
            Load_uiFrmRemoteLyricsMonitor();
            Load_uiFrmRemoteLyricsMonitorSettings();
            Load_uiFrmRemoteLiveShow();
            Load_uiFrmRemoteLiveShowSettings();
            Load_uiFrmEditItem();
            Load_uiFrmShowAlert();
            Load_uiFrmSingleMonitorAlert();
            Load_uiFrmSmartMerge();
            Load_uiFrmUpdateFileName();
            Load_uiFrmUsages();
            Load_uiSocketServer();
            Load_uiGlobalFunction();
            Load_uiFrmInstallDataFolder();
            Load_uiFrmExportLanguageFile();
            // This is the last English block; once it returns, column 0 is complete and the copy
            // into UserDefault can run.
            Load_uiFrmDatabaseMissing();

            // Copy across DefaultEnglish Array to User Default Array which is set as Default
            CopyAllEnglishToUserDefault();
        }

        /// <summary>
        /// Blanks column 0 only, leaving the flags, the UserDefault text and the staging column
        /// untouched. If it runs on its own, later English fallbacks in LoadLanguageFile and
        /// CopyAllEnglishToUserDefault copy empty strings until the Load_ methods run again.
        /// </summary>
        public void InitDefaultLanguage()
        {
            // Clear just 1st column as it is default english
            for (int i = 0; i <= 20000 - 1; i++)
            {
                uiArray[i, (int)DataType.DefaultEnglish] = "";
            }
        }

        /// <summary>
        /// Blanks the single column chosen by InType, for all 20000 rows, because the int cast
        /// makes the enum value the column index.
        /// </summary>
        public void InitLanguage(DataType InType)
        {
            int i;

            // Clear requested column
            for (i = 0; i <= 20000 - 1; i++)
            {
                // Example: InType TempStorage gives column 4, so rows 0 to 19999 of column 4
                // become empty while columns 0 to 3 keep their contents.
                uiArray[i, (int)InType] = "";
            }

        }



        /// <summary>
        /// Returns the name found in a language file's header, or the empty string. It clears the
        /// TempStorage column as a side effect but writes nothing else, so UserDefault and
        /// DataPresent stay as they were. The name "English", a file that cannot be loaded, a
        /// failed marker check, a file with fewer than three lines and any exception while parsing
        /// all give the empty string.
        /// </summary>
        public string LookUpDisplayName(string InFileName)
        {
            // Returns with the Name of the Language to Display
            string inString = "";
            string userInterfaceName = "";
            string[] inContents;

            //If the File Name exists, load the contents
            InitLanguage(DataType.TempStorage);

            // The built-in language has no file, so the name "English" skips the read and reaches
            // the empty-string return below. The comparison is exact and case-sensitive, so
            // "english" would be treated as a file name.
            if (InFileName != "English")
            {
                // Parsing continues only when gf.LoadFileContents returns true; the text arrives
                // through the ref argument inString.
                if (gf.LoadFileContents(InFileName, ref inString))
                {
                // Turns CR LF pairs into single newlines, so the split on the newline character
                // below leaves no carriage return at the end of each line.
                inString = inString.Replace("\r\n", "\n");
                // Strips every double quote from the whole text, so both quoted fields and quote
                // marks inside a translation are gone before parsing.
                inString = inString.Replace("\"", "");

                    // Any exception inside is caught and ignored, and the method then returns the
                    // empty string. One example is reading inContents[2] from a file of only one
                    // or two lines whose first line passed the marker check.
                    try
                    {
                        // Break into individual lines of data
                        inContents = inString.Split('\n');

                        // Language Validity check
                        if (ExtractTranslation(inContents[0], 1).ToLower().Trim() == "dornerex")
                        {
                            // get language details
                            userInterfaceName = ExtractTranslation(inContents[2], 3);
                            return userInterfaceName;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return "";
        }


        /// <summary>
        /// Loads a language file into UserDefault and returns the header's display name, "English"
        /// when the English fallback runs, or the empty string. It works in two passes. Rows from
        /// the file are first staged in TempStorage. Only after the header check succeeds are all
        /// rows of UserDefault and DataPresent rebuilt, so a failed file leaves the current text
        /// alone unless DefaultEnglishIfFileNotValid asks for English. Rows flagged in SystemOnly
        /// are never taken from the file.
        /// </summary>
        public string LoadLanguageFile(string InFileName, bool DefaultEnglishIfFileNotValid)
        {
            string inString = "";
            // Highest line index the staging loop reads, capped at 20000.
            int count = 0;
            // Row index parsed from the current line, recomputed for each non-blank line.
            int index = 0;
            // Stays empty unless the header passes. Its value later decides between the rebuild
            // branch and the fallback at the end.
            string userInterfaceName = "";
            string[] inContents;

            //If the File Name exists, load the contents
            InitLanguage(DataType.TempStorage);

            // TempStorage has already been cleared at this point even for "English", which skips
            // straight to the English fallback at the end of the method.
            if (InFileName != "English")
            {
                // As in LookUpDisplayName, nothing is parsed unless gf.LoadFileContents returns
                // true and fills inString through ref.
                if (gf.LoadFileContents(InFileName, ref inString))
                {
                    // Normalises CR LF to single newlines before the split, so stored translations
                    // carry no trailing carriage return.
                    inString = inString.Replace("\r\n", "\n");
                    // Removes every double quote, so a translation cannot contain one.
                    inString = inString.Replace("\"", "");

                    // An exception anywhere in here, including a short header, is swallowed and
                    // control passes to the English fallback below.
                    try
                    {
                        // Break into individual lines of data
                        inContents = inString.Split('\n');
                        count = (inContents.GetUpperBound(0) < 20000) ? inContents.GetUpperBound(0) : 20000;

                        // Language Validity check
                        if (ExtractTranslation(inContents[0], 1).ToLower().Trim() == "dornerex")
                        {
                            // get language details
                            userInterfaceName = ExtractTranslation(inContents[2], 3);
                        }

                        if (userInterfaceName != "")
                        {
                            // Language file is valid - go ahead and include all the translation into User Default Array.
                            for (int i = 1; i <= count; i++)
                            {
                                if (gf.Trim(inContents[i]) != "")
                                {
                                    // The first result of gf.ExtractOneInfo, called with a tab
                                    // separator, becomes the row index through gf.StringToInt. The
                                    // line is passed by ref, so the call can rewrite
                                    // inContents[i], and the next call works on that result.
                                    index = gf.StringToInt(gf.ExtractOneInfo(ref inContents[i], '\t'), true);

                                    // Three conditions guard the write. The index must be
                                    // 1..19999, so 0, negatives and values of 20000 or more are
                                    // dropped without error, and the row must not be flagged in
                                    // SystemOnly. Example: a line for row 500 is staged when
                                    // uiArray[500, 1] is ""; if LoadSystemEnums put "Y" there, the
                                    // line is ignored and the row falls back to English. A later
                                    // line with the same index overwrites an earlier one.
                                    if ((index > 0) && (index < 20000) && (uiArray[index, (int)DataType.SystemOnly] == ""))
                                    {
                                        // This call is made only for its effect on inContents[i]
                                        // through ref; its return value is not used.
                                        gf.ExtractOneInfo(ref inContents[i], '\t');
                                        // What remains of the line is stored with every tab
                                        // removed, so a translation cannot keep a tab character. A
                                        // remainder that ends up empty counts as no translation in
                                        // the pass below.
                                        uiArray[index, (int)DataType.TempStorage] = inContents[i].Replace("\t", "");
                                    }
                                }
                            }

                            // The second pass covers all rows, not just those named in the file.
                            // Every row of UserDefault is therefore rewritten, and no text from a
                            // previously loaded language survives.
                            for (int i = 0; i <= 20000 - 1; i++)
                            {
                                if (uiArray[i, (int)DataType.TempStorage] != "")
                                {
                                    // For this row, the staged text from the file replaces
                                    // English.
                                    uiArray[i, (int)DataType.UserDefault] = uiArray[i, (int)DataType.TempStorage];
                                    uiArray[i, (int)DataType.DataPresent] = "Y";  // flag that it has been translated
                                }
                                else
                                {
                                    // Revert back to English.
                                    uiArray[i, (int)DataType.UserDefault] = uiArray[i, (int)DataType.DefaultEnglish];
                                    // Rows the file did not supply, rows blocked by SystemOnly and
                                    // rows whose staged text was empty all take the English text.
                                    // Here the flag is cleared even when that English text is
                                    // non-empty, unlike in CopyAllEnglishToUserDefault.
                                    uiArray[i, (int)DataType.DataPresent] = "";  // flag that it has NOT been translated
                                }
                            }
                            // On success the method returns the display name from the header, not
                            // the file name it was given.
                            return userInterfaceName;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // default to English
            if ((InFileName == "English") || (DefaultEnglishIfFileNotValid))
            {
                // Reached for "English", for an unreadable file, for a failed header check and
                // after a caught exception, provided the name is "English" or the flag is set.
                // Every row of UserDefault gets its English text back, so a failed file with the
                // flag set also undoes any earlier translation. With the flag false and a failing
                // file, this block is skipped and the table keeps whatever text it had before.
                CopyAllEnglishToUserDefault();
                // Passing "English" always ends here, because the condition above tests the name
                // before the flag.
                userInterfaceName = "English";
            }
            // Returns "English" after the fallback. Otherwise it returns the value left in
            // userInterfaceName, which is the empty string when the header check failed.
            return userInterfaceName;
        }


        private string GetLanguageNameFromFile(string InFileName)
        {
            System.IO.StreamReader InFile;
            string userInterfaceName = "";

            //Verify the ValidLanguageFileCheck then get details, file should be open
            try
            {
                // File.OpenText opens the file as UTF-8 text. A missing file or denied access
                // throws, the empty catch absorbs it, and the method returns the empty string.
                InFile = System.IO.File.OpenText(InFileName);
                // The first line is checked as in the loaders: message code 1, with the marker
                // compared after lowercasing and trimming, so case and surrounding spaces do not
                // matter.
                if (ExtractTranslation(InFile.ReadLine(), 1).ToLower().Trim() == "dornerex")
                {
                    InFile.ReadLine();
                    userInterfaceName = ExtractTranslation(InFile.ReadLine(), 1);
                }
                InFile.Close();
            }
            catch
            {
            }
            return userInterfaceName;
        }

        /// <summary>
        /// Picks one field out of a header line. gf.ExtractOneInfo is called up to three times on
        /// the same string, passed by ref with a tab separator, so each call works on what the
        /// previous one left. The first result, converted by gf.StringToInt, must equal
        /// MessageCode; the second result is discarded, and the third is returned. InString is a
        /// by-value parameter, so these changes reach only the local copy, never the caller's
        /// string.
        /// </summary>
        private string ExtractTranslation(string InString, int MessageCode)
        {
            // Example: a header line whose first field converts to 1 passes when called with
            // MessageCode 1. The same line called with MessageCode 3 fails here and gives the
            // empty string without reading further.
            if (gf.StringToInt(gf.ExtractOneInfo(ref InString, '\t')) == MessageCode)
            {
                gf.ExtractOneInfo(ref InString, '\t');
                return gf.ExtractOneInfo(ref InString, '\t');
            }
            // A mismatched code gives the empty string, which every caller treats as a failed
            // check.
            return "";
        }

        /// <summary>
        /// Resets all 20000 rows of UserDefault to English and rebuilds DataPresent from them,
        /// putting "Y" exactly where English text exists. It runs at the end of InitAll and in the
        /// English fallback of LoadLanguageFile. TempStorage and SystemOnly are left as they are.
        /// </summary>
        private void CopyAllEnglishToUserDefault()
        {
            for (int i = 0; i <= 20000 - 1; i++)
            {
                uiArray[i, (int)DataType.UserDefault] = uiArray[i, (int)DataType.DefaultEnglish];
                // Example: row 101 has English text, so its flag becomes "Y". Row 230 was assigned
                // the empty string, and row 123 is never assigned, so both flags stay empty.
                uiArray[i, (int)DataType.DataPresent] = uiArray[i, (int)DataType.DefaultEnglish] != "" ? "Y" : "";  // flag that it has been translated
            }
        }










        /// <summary>
        /// Writes the English text for rows 101 to 792 and for message rows 10101 to 10154, all
        /// into column 0 through k = 0. Other columns change only when InitAll or LoadLanguageFile
        /// later copies from here. Assignment order does not matter because each row is a separate
        /// slot, which is why some rows appear out of numeric order below.
        /// </summary>
        public void Load_uiFrmMain()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            // Language files refer to these same row numbers, so moving a text to a different row
            // would make existing language files put their translation on the wrong text.
            uiArray[101, k] = "DorneRex";
            // Some rows hold designer control names rather than readable text. They are stored
            // like any other string and, being non-empty, get a "Y" DataPresent flag when English
            // is copied to UserDefault.
            uiArray[102, k] = "toolStripContainer1";
            uiArray[103, k] = "splitContainer1";
            uiArray[104, k] = "splitContainer2";
            uiArray[105, k] = "Folders";
            // In Windows Forms control and menu text, & marks the following letter as a keyboard
            // access key, so a translation needs its own & placement.
            uiArray[106, k] = "Select &All";
            uiArray[107, k] = "&Unselect All";
            // A doubled && displays as one literal ampersand in Windows Forms text; a single &
            // here would instead turn the next letter into an access key.
            uiArray[108, k] = "Add && &Show";
            uiArray[109, k] = "&Edit item";
            uiArray[110, k] = "&Copy item";
            uiArray[111, k] = "&Refresh";
            uiArray[112, k] = "InfoScr";
            uiArray[113, k] = "Select &All";
            uiArray[114, k] = "&Unselect All";
            uiArray[115, k] = "Add && &Show";
            uiArray[116, k] = "&Edit";
            uiArray[117, k] = "&Copy";
            uiArray[118, k] = "&Refresh";
            uiArray[119, k] = "PowerP";
            uiArray[120, k] = "Powerpoint Listing";
            uiArray[121, k] = "Powerpoint Preview";
            uiArray[122, k] = "Bibles";
            // Row 123 is skipped in this sequence. It keeps the empty string from InitAll's
            // blanking loop and so ends up with an empty UserDefault text and an empty DataPresent
            // flag.
            uiArray[124, k] = "Select &All";
            uiArray[125, k] = "&Unselect All";
            uiArray[126, k] = "Add && &Show";
            uiArray[127, k] = "Add &Region 2";
            uiArray[128, k] = "&Copy";
            uiArray[129, k] = "Copy to &InfoScreen";
            uiArray[130, k] = "No Bible";
            uiArray[131, k] = "Images";
            uiArray[132, k] = "Import An Image";
            uiArray[133, k] = "Media";
            uiArray[134, k] = "Default";
            uiArray[135, k] = "Apply to All Except InfoScreens";
            uiArray[136, k] = "Default Background";
            uiArray[137, k] = "Tile Image";
            uiArray[138, k] = "Centre Image";
            uiArray[139, k] = "Best Fit Image";
            uiArray[140, k] = "Colours";
            uiArray[141, k] = "Media";
            uiArray[142, k] = "Display Panel";
            uiArray[143, k] = "Text Colour";
            uiArray[144, k] = "Back Colour";
            uiArray[145, k] = "Height";
            uiArray[146, k] = "Default Layout";
            uiArray[147, k] = "toolStripDropDownButton1";
            uiArray[148, k] = "Headings Align As Region 1";
            uiArray[149, k] = "Headings Align As Region 2";
            uiArray[150, k] = "Headings Align Left";
            uiArray[151, k] = "Headings Align Centre";
            uiArray[152, k] = "Headings Align Right";
            uiArray[153, k] = "Region 1 Align Left";
            uiArray[154, k] = "Region 1 Align Centre";
            uiArray[155, k] = "Region 1 Align Right";
            uiArray[156, k] = "R1 Col";
            uiArray[157, k] = "Region 2 Align Left";
            uiArray[158, k] = "Region 2 Align Centre";
            uiArray[159, k] = "Region 2 Align Right";
            uiArray[160, k] = "R2 Col";
            uiArray[161, k] = "No Headings";
            uiArray[162, k] = "Show All Headings";
            uiArray[163, k] = "Heading At First Screen Only";
            uiArray[164, k] = "Region 1 Only";
            uiArray[165, k] = "Region 2 Only";
            uiArray[166, k] = "Regions 1 and 2";
            uiArray[167, k] = "Align Top";
            uiArray[168, k] = "Align Centre";
            uiArray[169, k] = "Align Bottom";
            uiArray[170, k] = "Worship List";
            uiArray[171, k] = "Select &All";
            uiArray[172, k] = "&Unselect All";
            uiArray[173, k] = "Clear &Worship List";
            uiArray[174, k] = "&Edit item";
            uiArray[175, k] = "&Play Media";
            uiArray[176, k] = "Add Songs to &Usages";
            uiArray[177, k] = "Praise Book";
            uiArray[178, k] = "Select &All";
            uiArray[179, k] = "&Unselect All";
            uiArray[180, k] = "Clear &PraiseBook List";
            uiArray[181, k] = "&Edit item";
            uiArray[182, k] = "splitContainer2";
            uiArray[183, k] = "splitContainer3";
            uiArray[184, k] = "Region 2";
            uiArray[185, k] = "Size:";
            uiArray[186, k] = "Top:";
            uiArray[187, k] = "toolStripDropDownButton1";
            uiArray[188, k] = "No Italics";
            uiArray[189, k] = "Italics";
            uiArray[190, k] = "Chorus Italics Only";
            uiArray[191, k] = "Align Left";
            uiArray[192, k] = "Align Centre";
            uiArray[193, k] = "Align Right";
            uiArray[194, k] = "Colour";
            uiArray[195, k] = "Region 1";
            uiArray[196, k] = "Size:";
            uiArray[197, k] = "Top:";
            uiArray[198, k] = "No Italics";
            uiArray[199, k] = "Italics";
            uiArray[200, k] = "Chorus Italics Only";
            uiArray[201, k] = "Align Left";
            uiArray[202, k] = "Align Centre";
            uiArray[203, k] = "Align Right";
            uiArray[204, k] = "Colour";
            uiArray[205, k] = "Background";
            uiArray[206, k] = "Tile Image";
            uiArray[207, k] = "Centre Image";
            uiArray[208, k] = "Best Fit Image";
            uiArray[209, k] = "Colours";
            uiArray[210, k] = "Media";
            uiArray[211, k] = "Bottom:";
            uiArray[212, k] = "Right:";
            uiArray[213, k] = "Left:";
            uiArray[214, k] = "Layout";
            uiArray[215, k] = "Headings Align As Region 1";
            uiArray[216, k] = "Headings Align As region 2";
            uiArray[217, k] = "Headings Align Left";
            uiArray[218, k] = "Headings Align Centre";
            uiArray[219, k] = "Headings Align Right";
            uiArray[220, k] = "No Headings";
            uiArray[221, k] = "Show All Headings";
            uiArray[222, k] = "Heading At First Screen Only";
            uiArray[223, k] = "Region 1 Only";
            uiArray[224, k] = "Region 2 Only";
            uiArray[225, k] = "Regions 1 && 2";
            uiArray[226, k] = "Align Top";
            uiArray[227, k] = "Align Centre";
            uiArray[228, k] = "Align Bottom";
            uiArray[229, k] = "Use Individual Settings";
            // Rows 230 and 232 are set to the empty string. An empty English value yields an empty
            // DataPresent flag after the copy to UserDefault, and a language file can still fill
            // these rows.
            uiArray[230, k] = "";
            uiArray[231, k] = "LIVE";
            uiArray[232, k] = "";
            // Rows 233 to 248 and 257 to 272 hold single digits and letters. They are ordinary
            // rows, so a language file can replace them unless LoadSystemEnums flagged them.
            uiArray[233, k] = "1";
            uiArray[234, k] = "2";
            uiArray[235, k] = "3";
            uiArray[236, k] = "4";
            uiArray[237, k] = "5";
            uiArray[238, k] = "6";
            uiArray[239, k] = "7";
            uiArray[240, k] = "8";
            uiArray[241, k] = "9";
            uiArray[242, k] = "p";
            uiArray[243, k] = "q";
            uiArray[244, k] = "c";
            uiArray[245, k] = "t";
            uiArray[246, k] = "b";
            uiArray[247, k] = "w";
            uiArray[248, k] = "e";
            uiArray[249, k] = "Info";
            uiArray[250, k] = "Set";
            uiArray[251, k] = "Text";
            uiArray[252, k] = "splitContainer3";
            uiArray[253, k] = "LIVE";
            uiArray[254, k] = "Gap Item";
            uiArray[255, k] = "Hide Text";
            uiArray[256, k] = "Black Screen";
            uiArray[257, k] = "1";
            uiArray[258, k] = "2";
            uiArray[259, k] = "3";
            uiArray[260, k] = "4";
            uiArray[261, k] = "5";
            uiArray[262, k] = "6";
            uiArray[263, k] = "7";
            uiArray[264, k] = "8";
            uiArray[265, k] = "9";
            uiArray[266, k] = "p";
            uiArray[267, k] = "q";
            uiArray[268, k] = "c";
            uiArray[269, k] = "t";
            uiArray[270, k] = "b";
            uiArray[271, k] = "w";
            uiArray[272, k] = "e";
            uiArray[273, k] = "toolStrip1";
            uiArray[274, k] = "Auto Rotate One Item ";
            uiArray[275, k] = "Auto Rotate One Item - Repeat";
            uiArray[276, k] = "Auto Rotate Group";
            uiArray[277, k] = "Auto Rotate Group - Repeat";
            uiArray[278, k] = "Search Phrase";
            uiArray[279, k] = "A";
            uiArray[280, k] = "B";
            uiArray[281, k] = "C";
            uiArray[282, k] = "menuStrip1";
            uiArray[283, k] = "&File";
            uiArray[284, k] = "&Worship Sessions...";
            uiArray[285, k] = "&PraiseBooks...";
            uiArray[286, k] = "Listing of &Selected Folder";
            uiArray[287, k] = "Recent &Edits";
            uiArray[288, k] = "E&xit";
            uiArray[289, k] = "&Edit";
            uiArray[290, k] = "Add &New Song...";
            uiArray[291, k] = "&Edit";
            uiArray[292, k] = "&Copy";
            uiArray[293, k] = "&Move";
            uiArray[294, k] = "&Delete...";
            uiArray[295, k] = "Select &All";
            uiArray[296, k] = "&Find";
            uiArray[297, k] = "&Use Song Numbering";
            uiArray[298, k] = "&Re-Arrange Song Folders";
            uiArray[299, k] = "&View";
            uiArray[300, k] = "DorneRex &Folder";
            uiArray[301, k] = "&Options";
            uiArray[302, k] = "&Refresh";
            uiArray[303, k] = "Show &Notations in Preview";
            uiArray[304, k] = "Status &Bar";
            uiArray[305, k] = "&Output";
            uiArray[306, k] = "Start Show - Go LIVE";
            uiArray[307, k] = "Preview: Go Live, Move Next";
            uiArray[308, k] = "&Refresh Output";
            uiArray[309, k] = "Black Screen";
            uiArray[310, k] = "Clear Screen";
            uiArray[311, k] = "Live Cam";
            uiArray[312, k] = "Restart Current Item";
            uiArray[313, k] = "Show Alert Window";
            uiArray[314, k] = "S&top Alert";
            uiArray[315, k] = "Switch Trad/Simp Chinese";
            uiArray[316, k] = "&Tools";
            uiArray[317, k] = "&Import";
            uiArray[318, k] = "I&mport Folder";
            uiArray[319, k] = "E&xport";
            uiArray[320, k] = "Recover &Deleted Items";
            uiArray[321, k] = "&Empty Deleted Folder...";
            uiArray[322, k] = "&Add Worship List to Usages";
            uiArray[323, k] = "&View usages";
            uiArray[324, k] = "&Smart Merge";
            uiArray[325, k] = "&Compact and Repair Databases";
            uiArray[326, k] = "Clear All &Formatting in Database.";
            uiArray[327, k] = "Clear DorneRex &Registry Settings and Exit";
            uiArray[328, k] = "Export Language File";
            uiArray[329, k] = "&NetCast";
            uiArray[330, k] = "&START Server";
            uiArray[331, k] = "S&TOP Server";
            uiArray[332, k] = "Server S&ettings";
            uiArray[333, k] = "Connect Remote Lyrics &Monitor";
            uiArray[334, k] = "Connect Remote &Live Show";
            // Row 437 is written here between 334 and 335; only the row number decides where the
            // text lands.
            uiArray[437, k] = "Remote Live Show Se&ttings";
            uiArray[335, k] = "&Help";
            uiArray[336, k] = "&Contents";
            uiArray[337, k] = "Help on the &Web";
            uiArray[338, k] = "Register &Use of DorneRex";
            uiArray[339, k] = "&About DorneRex";
            uiArray[340, k] = "&Add to Item";
            uiArray[341, k] = "&Add to Default";
            uiArray[342, k] = "&Refresh Images Lists";
            uiArray[343, k] = "Sort by CJK Word Count";
            uiArray[344, k] = "New";
            uiArray[345, k] = "Edit";
            uiArray[346, k] = "Copy";
            uiArray[347, k] = "Move";
            uiArray[348, k] = "Delete";
            uiArray[349, k] = "Open Folder";
            uiArray[350, k] = "Import an InfoScreen Into Folder";
            uiArray[351, k] = "Edit";
            uiArray[352, k] = "Copy";
            uiArray[353, k] = "Move";
            uiArray[354, k] = "Delete";
            uiArray[355, k] = "Open Powerpoint Folder";
            uiArray[356, k] = "Import a Powerpoint File into Folder";
            uiArray[357, k] = "Select typed-in reference";
            uiArray[358, k] = "Open Folder";
            uiArray[359, k] = "Open Folder";
            uiArray[360, k] = "Import A Media File into Folder";
            uiArray[361, k] = "Load Settings Template";
            uiArray[362, k] = "Save Settings as a Template";
            uiArray[363, k] = "Item Transition";
            uiArray[364, k] = "Slide Transition";
            uiArray[365, k] = "Background Picture Format";
            uiArray[366, k] = "No Background Picture";
            uiArray[367, k] = "Background Colours and Patterns";
            uiArray[368, k] = "Text Colour As Region 1";
            uiArray[369, k] = "Transparent Background";
            uiArray[370, k] = "Show Display Panel";
            uiArray[371, k] = "Show Title";
            uiArray[372, k] = "Show Copyright Information";
            uiArray[373, k] = "Show Item Number";
            uiArray[374, k] = "Show Verse/Slide Indicators";
            uiArray[375, k] = "Show Previous/Next Item";
            uiArray[376, k] = "Region 1 Text Colour";
            uiArray[377, k] = "Region 2 Text Colour";
            uiArray[378, k] = "Display Title/Verse Headings";
            uiArray[379, k] = "Show Region Text";
            uiArray[380, k] = "Vertical Alignment";
            uiArray[381, k] = "Shadow Font";
            uiArray[382, k] = "Outline Font";
            uiArray[383, k] = "Region 1/Region 2 Layout";
            uiArray[384, k] = "Show Notations";
            uiArray[385, k] = "To Capo 0";
            uiArray[386, k] = "Move Item Up";
            uiArray[387, k] = "Move Item Down";
            uiArray[388, k] = "Delete";
            uiArray[389, k] = "Generate RTF Document";
            uiArray[390, k] = "Edit Session Notes";
            uiArray[391, k] = "Manage Worship Lists";
            uiArray[392, k] = "Add to Worship List";
            uiArray[393, k] = "Add External Document to Worship List";
            uiArray[394, k] = "Delete";
            uiArray[395, k] = "Generate RTF Document";
            uiArray[396, k] = "Generate HTML Document";
            uiArray[397, k] = "Manage PraiseBooks";
            uiArray[398, k] = "Add to PraiseBook";
            uiArray[399, k] = "Sort by CJK Word Count";
            uiArray[400, k] = "Load Settings Template";
            uiArray[401, k] = "Save Settings as a Template";
            uiArray[402, k] = "Item Transition";
            uiArray[403, k] = "Slide Transition";
            uiArray[404, k] = "Background Picture Format";
            uiArray[405, k] = "Background Colours and Patterns";
            uiArray[406, k] = "Display Title/Verse Headings";
            uiArray[407, k] = "Transpose Down 1 Semi-Tone";
            uiArray[408, k] = "Transpose Up 1 Semi-Tone";
            uiArray[409, k] = "Do not show Display Panel Data";
            uiArray[410, k] = "Display Title/Verse Headings";
            uiArray[411, k] = "Show Region Text";
            uiArray[412, k] = "Vertical Alignment";
            uiArray[413, k] = "Shadow Font";
            uiArray[414, k] = "Outline Font";
            uiArray[415, k] = "Region 1/Region 2 Layout";
            uiArray[416, k] = "Show Notations";
            // Row 462 is also written outside its numeric run, as are rows 463 to 466 and 438
            // onwards just below.
            uiArray[462, k] = "To Capo 0";
            uiArray[417, k] = "New";
            uiArray[418, k] = "Edit";
            uiArray[419, k] = "Copy";
            uiArray[420, k] = "Move";
            uiArray[421, k] = "Delete";
            uiArray[422, k] = "Play Media";
            uiArray[423, k] = "Refresh";
            uiArray[424, k] = "Options";
            uiArray[425, k] = "Stop Auto Rotate ";
            uiArray[426, k] = "Rotate Style";
            uiArray[427, k] = "Message Pad";
            uiArray[428, k] = "Traditional/Simplified Chinese";
            uiArray[429, k] = "Find";
            uiArray[430, k] = "Enter phrase and press Keyboard Enter key";
            uiArray[431, k] = "Layout Top-Bottom";
            uiArray[432, k] = "Layout Interlace";
            uiArray[433, k] = "Layout Left-Right";
            uiArray[434, k] = "Layout Top-Bottom";
            uiArray[435, k] = "Layout Interlace";
            uiArray[436, k] = "Layout Left-Right";
            uiArray[463, k] = "Clock";
            uiArray[464, k] = "No Clock";
            uiArray[465, k] = "Show Clock 1";
            uiArray[466, k] = "Show Clock 2";
            uiArray[438, k] = "Select Interface Language";
            uiArray[439, k] = "Apply Defaults to all on Worship List except InfoScreen Items";
            uiArray[440, k] = "Copy to Output and Start Show";
            uiArray[441, k] = "Copy to Output and Preview Next Worship List Item";
            uiArray[442, k] = "Copy to Output";
            uiArray[443, k] = "Next Slide";
            uiArray[444, k] = "Previous Slide";
            uiArray[445, k] = "Next Item";
            uiArray[446, k] = "Previous Item";
            uiArray[447, k] = "Format Text";
            uiArray[448, k] = "Show Session Notes";
            uiArray[449, k] = "Black Screen";
            uiArray[450, k] = "Hide Text";
            uiArray[451, k] = "Live Cam";
            uiArray[452, k] = "Start Show";
            uiArray[453, k] = "Send Message to Lyrics Monitor";
            uiArray[454, k] = "Next Slide";
            uiArray[455, k] = "Previous Slide";
            uiArray[456, k] = "Next Item";
            uiArray[457, k] = "Previous Item";
            uiArray[458, k] = "Show/Stop Reference Alert";
            uiArray[459, k] = "Media Pause/Resume";
            uiArray[460, k] = "Jump To Non-Rotating Item";
            uiArray[461, k] = "Clear All Chat History";
            // Rows from 701 continue this window's text after the block that ends near 466.
            uiArray[701, k] = "Remove Default Background";
            uiArray[702, k] = "No Default Background";
            uiArray[703, k] = "Load Session Settings from a Template";
            // Row 10154 lies in the message range but is loaded as part of this window.
            uiArray[704, k] = "Save Current Session Settings to a Template";
            uiArray[10154, k] = "Error Saving File, please make sure you have write access and try again";
            uiArray[706, k] = "Load Individual Settings from a Template";
            uiArray[707, k] = "Save Current Individual Settings to a Template";
            uiArray[708, k] = "Media: As Title";
            uiArray[709, k] = "Media: Specific";
            uiArray[710, k] = "Media: Live Feed";
            uiArray[711, k] = "Media: None";
            // {0} is a .NET composite-format placeholder. If the text is passed to String.Format
            // with arguments, a translation has to keep the same numbered placeholders.
            uiArray[712, k] = "Verses listed: {0}";
            uiArray[713, k] = "InfoScreen: {0} Listed.";
            uiArray[714, k] = "Media: {0} Listed.";
            uiArray[715, k] = "item";
            uiArray[716, k] = "items";
            uiArray[717, k] = "Folder";
            uiArray[718, k] = "Worship";
            uiArray[719, k] = "PraiseBook";
            uiArray[720, k] = "Holy Bible";
            uiArray[721, k] = "Use Alternate Keyboard keys";
            uiArray[722, k] = "Search Results:";
            uiArray[723, k] = "Title2";
            uiArray[724, k] = "Image";
            uiArray[725, k] = "Capo";
            uiArray[726, k] = "Writer";
            uiArray[727, k] = "Copyright";
            uiArray[728, k] = "Key";
            uiArray[729, k] = "Book Ref";
            uiArray[730, k] = "User Ref";
            uiArray[731, k] = "Media";
            uiArray[733, k] = "Edit Item";
            uiArray[734, k] = "PraiseBook List";
            uiArray[736, k] = "Edit Session Notes";
            // Rows 10118, 10121, 10132 and 10144 to 10152 are written among the 700s here, but
            // their numbers place them in the message range.
            uiArray[10118, k] = "Permanent Delete Song(s)";
            uiArray[10121, k] = "Worship List";
            uiArray[10132, k] = "Songs List";
            uiArray[10144, k] = "Delete";
            uiArray[752, k] = "Open Powerpoint Folder";
            uiArray[10146, k] = "Import An Image into folder";
            uiArray[10148, k] = "Import An InfoScreen into folder";
            uiArray[10150, k] = "Import a Powerpoint File into folder";
            uiArray[10152, k] = "Import A Media File into folder";
            uiArray[791, k] = "&START Netcasts";
            uiArray[792, k] = "S&TOP Netcasts";
            uiArray[740, k] = "Valid External Files";
            uiArray[753, k] = "Portable Mode";
            // Message rows start at 10101, exactly 10000 above this window's first row 101. The
            // other Load_ methods follow the same offset, for example 1601 and 11601 in
            // Load_uiFrmBackground.
            uiArray[10101, k] = "Sorry - Can't find the Powerpoint File";
            uiArray[10102, k] = "Please select ONE item from the PraiseBook List to edit";
            uiArray[10103, k] = "Can't Generate because the PraiseBook List is empty!";
            uiArray[10104, k] = "Can't produce lyrics document because the Worship List is empty!";
            uiArray[10105, k] = "Can't produce lyrics document because the PraiseBook is empty!";
            uiArray[10106, k] = "Sorry - Can't show the Database song '{0}' because it has been deleted!";
            uiArray[10107, k] = "Sorry - Can't find the song '{0}' in the Database!";
            uiArray[10108, k] = "Error - You have a Powerpoint item but there is no Microsoft Powerpoint Software on your computer";
            uiArray[10109, k] = "Sorry - Can't find the Powerpoint File '{0}'";
            uiArray[10110, k] = "Error - There are {0} Powerpoint files on the Worship List but you are only permitted to have {1}.";
            uiArray[10111, k] = "Please select the Song Folder for which you want an index of the database items.";
            uiArray[10112, k] = "Index of Selected Folder are for Database Items only!";
            uiArray[10113, k] = "Are you really sure you want to delete the selected song?";
            uiArray[10114, k] = "Are you really sure you want to delete the {0} songs you have selected?";
            uiArray[10115, k] = "Delete Selected Song(s)?";
            uiArray[10116, k] = "Please select ONE item from the Songs List to play";
            uiArray[10117, k] = "This will permanently remove all the songs in the Deleted Folder - Are you really sure?";
            uiArray[10119, k] = "Error encountered - Not all the songs were deleted. Please try again later.";
            uiArray[10120, k] = "Please select ONE item from the Worship List to edit";
            uiArray[10122, k] = "Please select ONE item from the Worship List to play";
            uiArray[10123, k] = "There are no items on the current Worship List";
            uiArray[10124, k] = "Error writing usages details to the Usages Database. Please re-start DorneRex and try again.";
            uiArray[10125, k] = "Error writing Item {0} to Usages Database.";
            uiArray[10126, k] = "There are no Database Items on the Worship List!";
            uiArray[10127, k] = "Done. Detail of {0} Database Item was added to Usages record.";
            uiArray[10128, k] = "Done. Details of {0} Database Items were added to the Usages record.";
            uiArray[10129, k] = "Cannot find the Help File - please Reinstall/Repair DorneRex to install the Help Files.";
            uiArray[10130, k] = "Error - Cannot access www.songprojector.example. Please ensure your internet connection is working and try again.";
            uiArray[10131, k] = "Please select ONE item from the Songs List to edit.";
            uiArray[10133, k] = "Cannot edit Powerpoint document!  It appears Powerpoint is not installed on this machine.";
            uiArray[10134, k] = "The Powerpoint File is missing!";
            uiArray[10135, k] = "The Text File is missing!";
            uiArray[10136, k] = "Cannot edit text file! Please set a default text editor and try again.";
            uiArray[10137, k] = "Cannot edit Word document!  It appears Microsoft Word is not installed on this machine.";
            uiArray[10138, k] = "The Word Document is missing!";
            uiArray[10139, k] = "You haven't specified a supported Listing File Type.  Please retry and select a proper file type";
            uiArray[10140, k] = "Error generating listing {0}. Document might be in use.";
            uiArray[10141, k] = "This will overwrite the previous index document '{0}'. Press OK to proceed or Cancel to quit.";
            uiArray[10142, k] = "Please select ONE InfoScreen to edit";
            uiArray[10143, k] = "Delete Selected {0} to Windows Recycle Bin?";
            uiArray[10145, k] = "Please select ONE Powerpoint file to edit";
            uiArray[10147, k] = "Image File could not be imported. This is possibly because there is already a file with the same name in the folder.";
            uiArray[10149, k] = "InfoScreen could not be imported. This is possibly because there is already a file with the same name in the folder.";
            uiArray[10151, k] = "Powerpoint File could not be imported. This is possibly because there is already a file with the same name in the folder.";
            // Last message row written by this method; row 10154 was set earlier, between rows 704
            // and 706.
            uiArray[10153, k] = "Media File could not be imported. Please check you have write access to the folder";
        }

        /// <summary>
        /// Fills column 0 for rows 1001 to 1416 and message rows 11003 to 11007. As in every Load_
        /// method, k is 0 and nothing else in the table changes.
        /// </summary>
        public void Load_uiFrmOptions()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1001, k] = "Options";
            uiArray[1002, k] = "Main Window";
            uiArray[1003, k] = "Other Settings";
            uiArray[1004, k] = "Show Lyrics Monitor Alert Box";
            // Row 1254 is written among the rows in the 1000s; its place in the method has no
            // effect.
            uiArray[1254, k] = "Show Message Code in System Messages";
            uiArray[1005, k] = "Jump To Folder Icons";
            uiArray[1006, k] = "C.";
            uiArray[1007, k] = "B.";
            uiArray[1008, k] = "A.";
            uiArray[1009, k] = "Powerpoint";
            uiArray[1010, k] = "Show Powerpoint Tab";
            uiArray[1011, k] = "Max Powerpoint Files allowed:";
            uiArray[1012, k] = "Preview Text Areas";
            uiArray[1013, k] = "Selected Back";
            uiArray[1014, k] = "Selected Colour";
            uiArray[1015, k] = "Focused Colour";
            uiArray[1016, k] = "Font Size";
            uiArray[1017, k] = "Use Focused Colour";
            uiArray[1018, k] = "Show Notations";
            uiArray[1019, k] = "Line between Screens";
            uiArray[1020, k] = "Media Files";
            uiArray[1021, k] = "Show Media Tab";
            uiArray[1022, k] = "Maximum Setting";
            uiArray[1023, k] = "Max Edit History items listed:";
            uiArray[1024, k] = "Max Bible Search Selection:";
            uiArray[1025, k] = "Max Bible Verses Selection:";
            uiArray[1026, k] = "Show";
            uiArray[1027, k] = "** Applicable in Dual Monitor Only";
            uiArray[1028, k] = "Other Settings";
            uiArray[1029, k] = "Disable Screen Saver during Show";
            uiArray[1030, k] = "Advance Next Item";
            uiArray[1031, k] = "No Panel Overlay For Media **";
            uiArray[1032, k] = "No Panel Overlay For Powerpoint **";
            uiArray[1033, k] = "Gap between items";
            uiArray[1034, k] = "Use Fade Transition";
            uiArray[1035, k] = "Black Screen";
            uiArray[1036, k] = "No Gap";
            uiArray[1037, k] = "Default Session Background";
            uiArray[1038, k] = "Video Background";
            uiArray[1039, k] = "Align:";
            uiArray[1040, k] = "Align Top";
            uiArray[1041, k] = "Align Centre";
            uiArray[1042, k] = "Align Bottom";
            uiArray[1043, k] = "Size:";
            uiArray[1044, k] = "Video Size";
            uiArray[1045, k] = "Text Settings";
            uiArray[1046, k] = "Size of Notations to Folder Font (%):";
            uiArray[1047, k] = "Indent Word Wrapped Text";
            uiArray[1048, k] = "Line between Regions";
            uiArray[1049, k] = "Use Largest Font";
            uiArray[1050, k] = "Auto Text Overflow";
            uiArray[1051, k] = "Monitors";
            uiArray[1052, k] = "(Applicable in Dual Monitor Only)";
            uiArray[1053, k] = "Live Cam Settings";
            uiArray[1054, k] = "No Panel Overlay For Live Cam";
            uiArray[1055, k] = "Min";
            uiArray[1056, k] = "R";
            uiArray[1057, k] = "L";
            uiArray[1058, k] = "WideScreen";
            uiArray[1059, k] = "Mute";
            uiArray[1060, k] = "Max";
            uiArray[1061, k] = "Lyrics Monitor";
            uiArray[1062, k] = "Selected Colour";
            uiArray[1063, k] = "Back Colour";
            uiArray[1064, k] = "Text Colour";
            // Row 1250 is written here and again further down with the same text. The later write
            // wins, so the stored text is the same either way.
            uiArray[1250, k] = "Notation Colour";
            uiArray[1065, k] = "Top:";
            uiArray[1066, k] = "Left:";
            uiArray[1067, k] = "Always attempt Secondary Monitor";
            uiArray[1068, k] = "Custom:";
            uiArray[1069, k] = "Height:";
            uiArray[1070, k] = "Width:";
            uiArray[1071, k] = "Notation:";
            uiArray[1072, k] = "Show Notations";
            uiArray[1073, k] = "Main Font Size:";
            uiArray[1074, k] = "Live Output Monitor";
            uiArray[1075, k] = "Act as Single Monitor Mode";
            uiArray[1076, k] = "Top:";
            uiArray[1077, k] = "Custom:";
            uiArray[1078, k] = "Always attempt Secondary Monitor";
            uiArray[1079, k] = "Height:";
            uiArray[1080, k] = "Left:";
            uiArray[1081, k] = "Width:";
            uiArray[1082, k] = "Alerts";
            uiArray[1083, k] = "Display Reference On New Item";
            uiArray[1084, k] = "Pick && Substitute";
            uiArray[1085, k] = "Blank if not found";
            uiArray[1086, k] = "Enable";
            uiArray[1087, k] = "Substitute:";
            uiArray[1088, k] = "Pick:";
            uiArray[1089, k] = "Select Reference";
            uiArray[1090, k] = "Song Title";
            uiArray[1091, k] = "Song Number";
            uiArray[1092, k] = "No Reference";
            uiArray[1093, k] = "Book Reference";
            uiArray[1094, k] = "User Reference";
            uiArray[1095, k] = "Back Colour";
            uiArray[1096, k] = "Text Colour";
            uiArray[1097, k] = "Align Left";
            uiArray[1098, k] = "Align Centre";
            uiArray[1099, k] = "Align Right";
            uiArray[1100, k] = "Align Top";
            uiArray[1101, k] = "Align Near-Bottom";
            uiArray[1102, k] = "Align Bottom";
            uiArray[1103, k] = "Font Name:";
            uiArray[1104, k] = "Font Size:";
            uiArray[1105, k] = "Duration (secs):";
            uiArray[1106, k] = "Parental Alert";
            uiArray[1107, k] = "Back Colour";
            uiArray[1108, k] = "Text Colour";
            uiArray[1109, k] = "Optional Prefix:";
            uiArray[1110, k] = "Align Left";
            uiArray[1111, k] = "Align Centre";
            uiArray[1112, k] = "Align Right";
            uiArray[1113, k] = "Align Bottom";
            uiArray[1114, k] = "Align Top";
            uiArray[1115, k] = "Align Bottom";
            uiArray[1116, k] = "Font Name:";
            uiArray[1117, k] = "Font Size:";
            uiArray[1118, k] = "Duration (secs):";
            uiArray[1119, k] = "General Alert";
            uiArray[1120, k] = "Back Colour";
            uiArray[1121, k] = "Text Colour";
            uiArray[1122, k] = "Align Left";
            uiArray[1123, k] = "Align Centre";
            uiArray[1124, k] = "Align Right";
            uiArray[1125, k] = "Align Bottom";
            uiArray[1126, k] = "Align Top";
            uiArray[1127, k] = "Align Bottom";
            uiArray[1128, k] = "Font Name:";
            uiArray[1129, k] = "Font Size:";
            uiArray[1130, k] = "Duration (secs):";
            uiArray[1131, k] = "Folders";
            uiArray[1132, k] = "Settings for the English Folder";
            uiArray[1133, k] = "Reg. 1-2 Line Spacing";
            uiArray[1134, k] = "Headings Text";
            uiArray[1135, k] = "Chorus:";
            uiArray[1136, k] = "Ending:";
            uiArray[1137, k] = "Bridge:";
            uiArray[1138, k] = "PreChr:";
            uiArray[1139, k] = "Region 2 Font";
            uiArray[1140, k] = "No Italics";
            uiArray[1141, k] = "Italics";
            uiArray[1142, k] = "Chorus Italics Only";
            uiArray[1143, k] = "Region 1 Font";
            uiArray[1144, k] = "No Italics";
            uiArray[1145, k] = "Italics";
            uiArray[1146, k] = "Chorus Italics Only";
            uiArray[1147, k] = "Region Positions";
            // Numeric and punctuation labels such as "0", "-" and "100" are stored as plain text.
            // Being non-empty, they get a "Y" DataPresent flag when English is copied.
            uiArray[1148, k] = "0";
            uiArray[1149, k] = "Region 2 Top";
            uiArray[1150, k] = "Region 1 Top";
            uiArray[1151, k] = "Left - Right";
            uiArray[1152, k] = "-";
            uiArray[1153, k] = "100";
            uiArray[1154, k] = "-";
            uiArray[1155, k] = "Headings Font for the Selected Folder";
            uiArray[1156, k] = "No Italics";
            uiArray[1157, k] = "Italics";
            uiArray[1158, k] = "Chorus Italics Only";
            uiArray[1159, k] = "Headings Size (% Region 1):";
            uiArray[1160, k] = "Formatting:";
            uiArray[1161, k] = "Select Folder to Update";
            uiArray[1162, k] = "Rename";
            uiArray[1163, k] = "Use Folder";
            // Rows 1164 and 1173 are empty strings, so their DataPresent flag stays empty under
            // English.
            uiArray[1164, k] = "";
            uiArray[1165, k] = "Bibles";
            uiArray[1166, k] = "Add Holy Bibles";
            uiArray[1167, k] = "Click Search to list Bibles in the Holy Bible Folder.  If Bibles are listed, select and click Add to use them in DorneRex.";
            uiArray[1168, k] = "Add";
            uiArray[1169, k] = "Search";
            uiArray[1170, k] = "Name";
            uiArray[1171, k] = "Description";
            uiArray[1172, k] = "File Name";
            uiArray[1173, k] = "";
            uiArray[1174, k] = "Current Holy Bibles in DorneRex";
            uiArray[1175, k] = "Remove";
            uiArray[1176, k] = "Rename";
            uiArray[1177, k] = "Use Song Folder Settings";
            uiArray[1178, k] = "Font Size (%):";
            uiArray[1179, k] = "Name";
            uiArray[1180, k] = "Description";
            uiArray[1181, k] = "File Name";
            uiArray[1182, k] = "Copyright";
            uiArray[1183, k] = "Song Folder";
            uiArray[1184, k] = "Size";
            uiArray[1185, k] = "Licence";
            uiArray[1186, k] = "Licence Administration Details";
            uiArray[1187, k] = "Enforce Display of Copyright on First Showing";
            uiArray[1188, k] = "Public Domain";
            uiArray[1189, k] = "How it will appear on Screen";
            uiArray[1190, k] = "Blank";
            uiArray[1191, k] = "Blank";
            uiArray[1192, k] = "Licence Number";
            uiArray[1193, k] = "CCLI";
            uiArray[1194, k] = "Public Domain";
            uiArray[1195, k] = "None";
            uiArray[1196, k] = "Administrator";
            uiArray[1197, k] = "Number Symbol:";
            uiArray[1198, k] = "Keyboard";
            uiArray[1199, k] = "Keyboard Mapping during Show and in Preview.Output Areas";
            uiArray[1200, k] = "End";
            uiArray[1201, k] = "Page Down / Space Bar";
            uiArray[1202, k] = "Right Arrow";
            uiArray[1203, k] = "Page Up";
            uiArray[1204, k] = "Down Arrow / Space Bar";
            uiArray[1205, k] = "Home";
            uiArray[1206, k] = "Up Arrow";
            uiArray[1207, k] = "Right Arrow";
            uiArray[1208, k] = "Left Arrow";
            uiArray[1209, k] = "Down Arrow";
            uiArray[1210, k] = "End";
            uiArray[1211, k] = "Up Arrow";
            uiArray[1212, k] = "Page down";
            uiArray[1213, k] = "Page Up";
            uiArray[1214, k] = "Left Arrow";
            uiArray[1215, k] = "Home";
            uiArray[1216, k] = "Alternative";
            uiArray[1217, k] = "Default";
            uiArray[1218, k] = "Last Slide";
            uiArray[1219, k] = "Next Slide";
            uiArray[1220, k] = "Previous Slide";
            uiArray[1221, k] = "First Slide";
            uiArray[1222, k] = "Last Item";
            uiArray[1223, k] = "Next Item";
            uiArray[1224, k] = "Previous Item";
            uiArray[1225, k] = "First Item";
            uiArray[1226, k] = "Action:";
            uiArray[1227, k] = "Cancel";
            uiArray[1228, k] = "OK";
            uiArray[1229, k] = "Change Location";
            uiArray[1230, k] = "Lookup Logo File";
            uiArray[1231, k] = "Vertical Alignment";
            uiArray[1232, k] = "Monitor Info";
            uiArray[1233, k] = "Monitor Info";
            uiArray[1234, k] = "Scroll";
            uiArray[1235, k] = "Flash";
            uiArray[1236, k] = "Transparent";
            uiArray[1237, k] = "Vertical Alignment";
            uiArray[1238, k] = "Scroll";
            uiArray[1239, k] = "Flash";
            uiArray[1240, k] = "Transparent";
            uiArray[1241, k] = "Alert At Bottom of Screen";
            uiArray[1242, k] = "Scroll";
            uiArray[1243, k] = "Flash";
            uiArray[1244, k] = "Transparent";
            uiArray[1245, k] = "Right-To-Left";
            uiArray[1246, k] = "Right-To-Left";
            uiArray[1247, k] = "Delete";
            uiArray[1248, k] = "Move Item Up";
            uiArray[1249, k] = "Move Item Down";
            uiArray[1250, k] = "Notation Colour";
            uiArray[1251, k] = "Side Font Size:";
            uiArray[1252, k] = "Max Chars:";
            uiArray[1253, k] = "Display Lyrics Monitor at all times";
            uiArray[1255, k] = "Quick Message";
            uiArray[1256, k] = "Align Left";
            uiArray[1257, k] = "Align Centre";
            uiArray[1258, k] = "Align Right";
            uiArray[1259, k] = "Align Top";
            uiArray[1260, k] = "Align Centre";
            uiArray[1261, k] = "Align Bottom";
            uiArray[1262, k] = "Text Colour";
            uiArray[1263, k] = "Font Name:";
            uiArray[1264, k] = "Font Size:";
            uiArray[1265, k] = "Show Chinese Format Buttons";
            uiArray[1266, k] = "Clock Settings";
            uiArray[1267, k] = "Transparent";
            // Rows 1274 and 1275 are written before rows 1268 to 1273; only the row numbers
            // matter.
            uiArray[1274, k] = "Back Colour";
            uiArray[1275, k] = "Text Colour";
            uiArray[1268, k] = "Align Left";
            uiArray[1269, k] = "Align Centre";
            uiArray[1270, k] = "Align Right";
            uiArray[1271, k] = "Align Bottom";
            uiArray[1272, k] = "Align Top";
            uiArray[1273, k] = "Align Bottom";
            uiArray[1276, k] = "Font Size:";
            uiArray[1277, k] = "Top Sidebar";
            uiArray[1278, k] = "Left Sidebar";
            uiArray[1279, k] = "Bottom Sidebar";
            uiArray[1280, k] = "Right Sidebar";
            uiArray[1281, k] = "Capo 0";
            uiArray[1282, k] = "Capo From Server";
            uiArray[1283, k] = "Capo from Song";
            // A second run of rows starts at 1401. Row 1401 carries a {0} placeholder that a
            // translation has to keep.
            uiArray[1401, k] = "Settings for the {0} Folder";
            uiArray[1402, k] = "Settings for the above selected folder";
            uiArray[1408, k] = "Primary Monitor (Single Monitor)";
            uiArray[1409, k] = "None";
            uiArray[1410, k] = "Secondary Monitor";
            uiArray[1411, k] = "Setup:";
            uiArray[1412, k] = "Top:";
            uiArray[1413, k] = "Height:";
            uiArray[1414, k] = "Left:";
            uiArray[1415, k] = "Width:";
            uiArray[1416, k] = "No Lyrics Monitor";
            // Message rows start at 11003, 10000 above 1003. Rows 11001 and 11002 are never
            // assigned and stay empty.
            uiArray[11003, k] = "There is already another folder with the same name! Please try a different name.";
            uiArray[11004, k] = "There are no Bibles to add - try clicking the 'Search' button first";
            uiArray[11005, k] = "Please select a Bible from the list to Add!";
            uiArray[11006, k] = "There are no Bibles to remove!";
            uiArray[11007, k] = "Please select a Bible from the list to Remove";
        }

        /// <summary>
        /// Fills rows 1501 to 1510. Row 1504 is the empty string, and row 1510 uses &amp;&amp; for
        /// a literal ampersand.
        /// </summary>
        public void Load_uiFrmAbout()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1501, k] = "About DorneRex";
            uiArray[1502, k] = "System Info";
            uiArray[1503, k] = "OK";
            uiArray[1504, k] = "";
            uiArray[1505, k] = "Use of DorneRex is subject to your acceptance of the following End User Licence Agreement (EULA):";
            uiArray[1506, k] = "http://www.songprojector.example";
            uiArray[1507, k] = "Name Displayed at Startup:";
            uiArray[1508, k] = "Version";
            uiArray[1509, k] = "Copyright";
            uiArray[1510, k] = "DorneRex provides Christian Lyrics projection and publication for Christian Praise && Worship.";
        }

        /// <summary>
        /// Rows 1601 to 1606 hold control text, and rows 11601 and 11602 sit 10000 above 1601 and
        /// 1602 in the message range.
        /// </summary>
        public void Load_uiFrmBackground()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1601, k] = "Background Colours and Patterns";
            uiArray[1602, k] = "OK";
            uiArray[1603, k] = "Colour 1";
            uiArray[1604, k] = "Colour 2";
            uiArray[1605, k] = "Cancel";
            uiArray[1606, k] = "Patterns";
            uiArray[11601, k] = "Select Default Background Colours and Pattern";
            uiArray[11602, k] = "Background and Pattern for selected item";
        }

        /// <summary>
        /// Rows 1701 to 1704 and 1751 to 1752, plus one message at 11701. Row 1751 contains a {0}
        /// placeholder.
        /// </summary>
        public void Load_uiFrmBibleRename()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1701, k] = "Rename Bible";
            uiArray[1702, k] = "Rename:";
            uiArray[1703, k] = "Cancel";
            uiArray[1704, k] = "OK";
            uiArray[1751, k] = "Rename '{0}' to:";
            uiArray[1752, k] = "Please enter a new Bible Name.";
            uiArray[11701, k] = "Name already exists! Please try a different Bible Name.";
        }

        /// <summary>
        /// Four rows, three of them empty strings. Only row 1801 has text, so only it gets a "Y"
        /// DataPresent flag under English.
        /// </summary>
        public void Load_uiFrmLyricsMonitor()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1801, k] = "Lyrics Monitor";
            uiArray[1802, k] = "";
            uiArray[1803, k] = "";
            uiArray[1804, k] = "";
        }

        /// <summary>
        /// Rows 1901 to 1906 plus message rows 11901 to 11903. Row 1904 holds a designer default
        /// label name, and 11901 carries a {0} placeholder.
        /// </summary>
        public void Load_uiFrmCopy()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[1901, k] = "Copy item(s) to another folder";
            uiArray[1902, k] = "Cancel";
            uiArray[1903, k] = "OK";
            uiArray[1904, k] = "label1";
            uiArray[1905, k] = "Copy To InfoScreen";
            uiArray[1906, k] = "Copy To Database Folder:";
            uiArray[11901, k] = "You have selected {0} item(s) for Copy. Please select appropriate folder to copy the item(s) to, and then click OK.";
            uiArray[11902, k] = "Please select a folder to copy the songs to!";
            uiArray[11903, k] = "There are no Song Folders enabled!";
        }

        /// <summary>
        /// Rows 2001 to 2006 and 2051 to 2056, with messages at 12007 to 12009. Rows 12001 to 12006
        /// are not assigned by this method.
        /// </summary>
        public void Load_uiFrmCopyMoveExternal()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2001, k] = "External Files";
            uiArray[2002, k] = "Cancel";
            uiArray[2003, k] = "OK";
            uiArray[2004, k] = "label1";
            uiArray[2005, k] = "To Folder";
            uiArray[2006, k] = "To Database Folder:";
            uiArray[2051, k] = "Copy InfoScreen(s)";
            uiArray[2052, k] = "Copy Powerpoint File(s)";
            uiArray[2053, k] = "Move InfoScreen(s)";
            uiArray[2054, k] = "Move Powerpoint File(s)";
            uiArray[2055, k] = "You have selected {0} item(s) for copying. Please choose a folder to copy the item(s) to, and then click OK.";
            uiArray[2056, k] = "You have selected {0} item(s) for moving. Please choose a folder to move the item(s) to, and then click OK.";
            uiArray[12007, k] = "Please select a folder to copy to!";
            uiArray[12008, k] = "Please select a folder to move to!";
            uiArray[12009, k] = "There are no Song Folders enabled!";
        }

        /// <summary>
        /// Rows 2101 to 2107 and a single message at 12101.
        /// </summary>
        public void Load_uiFrmEditBibleItem()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2101, k] = "Edit Bible Item";
            uiArray[2102, k] = "Change Bible Passage Details";
            uiArray[2103, k] = "Region 1 Version:";
            uiArray[2104, k] = "Region 2 Version:";
            uiArray[2105, k] = "Cancel";
            uiArray[2106, k] = "OK";
            uiArray[2107, k] = "Bible Passage:";
            uiArray[12101, k] = "You must select a Bible Version in either Region 1 or Region 2";
        }

        /// <summary>
        /// Only three rows, 2201 to 2203, and no message rows.
        /// </summary>
        public void Load_uiFrmEditNotes()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2201, k] = "Edit";
            uiArray[2202, k] = "Cancel";
            uiArray[2203, k] = "OK";
        }

        /// <summary>
        /// Rows 2301 to 2316, 2351 and 2356, and messages 12301 to 12312. Row 12301 uses {0} and
        /// {1}; composite formatting lets a translation reorder them as long as the numbers stay
        /// the same.
        /// </summary>
        public void Load_uiFrmExport()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2301, k] = "Export";
            uiArray[2302, k] = "Close";
            uiArray[2303, k] = "Export";
            uiArray[2304, k] = "Tick All";
            uiArray[2305, k] = "List Items from Selected Folders";
            uiArray[2306, k] = "Items Added/Updated:";
            uiArray[2307, k] = "All Items";
            uiArray[2308, k] = "To:";
            uiArray[2309, k] = "From:";
            uiArray[2310, k] = "Select Song Folder to Export";
            uiArray[2311, k] = "Tick All";
            uiArray[2312, k] = "Items Found:";
            uiArray[2313, k] = "Tick the items you wish to Export";
            uiArray[2314, k] = "ID";
            uiArray[2315, k] = "Song Folder";
            uiArray[2316, k] = "Export file name";
            uiArray[2351, k] = "No Items found";
            uiArray[2356, k] = "Overwrite";
            uiArray[12301, k] = "{0} item(s) found : {1} ticked.";
            uiArray[12302, k] = "You have not selected any folders to export!";
            uiArray[12303, k] = "No Songs exported - the Songs List is empty!";
            uiArray[12304, k] = "Please Tick the songs you wish to export";
            uiArray[12305, k] = "This will overwrite the existing document '{0}' - OK to Continue?";
            uiArray[12306, k] = "For some reason, Windows could not create the file '{0}'. Export NOT done.";
            uiArray[12307, k] = "Export file NOT produced.";
            uiArray[12308, k] = "System Error: cannot create export database file. You may need to re-install DorneRex Software.";
            uiArray[12309, k] = "Export Completed. Total of {0} songs exported to {1}";
            uiArray[12310, k] = "Error encountered when exporting to database file '{0}'. Export NOT completed.";
            uiArray[12311, k] = "Error encountered when trying to create export database file '{0}'. Export NOT completed.";
            uiArray[12312, k] = "Error encountered when trying to create export file '{0}'. Export NOT completed.";
        }

        /// <summary>
        /// Rows 2501 to 2528 and a single message at 12501.
        /// </summary>
        public void Load_uiFrmFind()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2501, k] = "Search for DorneRex Items";
            uiArray[2502, k] = "Folder Search";
            uiArray[2503, k] = "Restrict To";
            uiArray[2504, k] = "Timing:";
            uiArray[2505, k] = "With Notations";
            uiArray[2506, k] = "With Music File";
            uiArray[2507, k] = "Key:";
            uiArray[2508, k] = "Search On";
            uiArray[2509, k] = "Copyright";
            uiArray[2510, k] = "Writer";
            uiArray[2511, k] = "Lic Admin";
            uiArray[2512, k] = "User Ref";
            uiArray[2513, k] = "Book Ref";
            uiArray[2514, k] = "Song No.";
            uiArray[2515, k] = "Contents";
            uiArray[2516, k] = "Title";
            uiArray[2517, k] = "Enter search phrase:";
            uiArray[2518, k] = "Search between";
            uiArray[2519, k] = "and";
            uiArray[2520, k] = "Bible Search";
            uiArray[2521, k] = "Match the phrase exactly";
            uiArray[2522, k] = "Match any of the words";
            uiArray[2523, k] = "Match all the words";
            uiArray[2524, k] = "Bible Version:";
            uiArray[2525, k] = "Book:";
            uiArray[2526, k] = "Enter search phrase:";
            uiArray[2527, k] = "Close";
            uiArray[2528, k] = "Search";
            uiArray[12501, k] = "You have not selected any folders to search!";
        }

        /// <summary>
        /// Rows 2601 to 2654 and message 12601. Rows 2623 and 2644 use &amp;&amp; so that one
        /// ampersand is shown.
        /// </summary>
        public void Load_uiFrmGenerateDoc()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2601, k] = "Generate RTF Document";
            uiArray[2602, k] = "Columns";
            uiArray[2603, k] = "Double";
            uiArray[2604, k] = "Single";
            uiArray[2605, k] = "Line Spacing";
            uiArray[2606, k] = "One Song per Page";
            uiArray[2607, k] = "One blank line for each Screen Break";
            uiArray[2608, k] = "Between each Song:";
            uiArray[2609, k] = "Between each Line:";
            uiArray[2610, k] = "Lyrics Pattern";
            uiArray[2611, k] = "Sequence";
            uiArray[2612, k] = "Basic";
            uiArray[2613, k] = "Capo 0";
            uiArray[2614, k] = "Timing";
            uiArray[2615, k] = "Printer Spaces";
            uiArray[2616, k] = "Capo";
            uiArray[2617, k] = "Key";
            uiArray[2618, k] = "Notations";
            uiArray[2619, k] = "Regions";
            uiArray[2620, k] = "Region 2";
            uiArray[2621, k] = "Region 1";
            uiArray[2622, k] = "Both";
            uiArray[2623, k] = "Save && Close";
            uiArray[2624, k] = "Close";
            uiArray[2625, k] = "Generate";
            uiArray[2626, k] = "Show Details";
            uiArray[2627, k] = "PreChorus Head.";
            uiArray[2628, k] = "User Ref";
            uiArray[2629, k] = "Bridge Heading";
            uiArray[2630, k] = "Chorus Heading";
            uiArray[2631, k] = "Verse Heading";
            uiArray[2632, k] = "Book Ref";
            uiArray[2633, k] = "Copyright";
            uiArray[2634, k] = "Song Title";
            uiArray[2635, k] = "Song No.";
            uiArray[2636, k] = "Font Size";
            uiArray[2637, k] = "Notations:";
            uiArray[2638, k] = "Chorus/Bridge:";
            uiArray[2639, k] = "Verse:";
            uiArray[2640, k] = "Copyright/Ref:";
            uiArray[2641, k] = "Song Title:";
            uiArray[2642, k] = "Song Number:";
            uiArray[2643, k] = "Index Only";
            uiArray[2644, k] = "Titles && Ref";
            uiArray[2645, k] = "Size";
            uiArray[2646, k] = "Letter";
            uiArray[2647, k] = "A4";
            uiArray[2648, k] = "Add Printer Spaces";
            uiArray[2649, k] = "Set Notations Colour";
            uiArray[2650, k] = "Set Chorus/Bridge Colour";
            uiArray[2651, k] = "Set Verse Colour";
            uiArray[2652, k] = "Set Copyright/Ref Colour";
            uiArray[2653, k] = "Set Song Title Colour";
            uiArray[2654, k] = "Set Song Number Colour";
            uiArray[12601, k] = "Error generating document {0}. The document might be opened - please close it first!";
        }

        /// <summary>
        /// Rows 2701 to 2718 and 2751, with messages 12701 and 12702.
        /// </summary>
        public void Load_uiFrmGenerateHtml()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2701, k] = "Generate HTML";
            uiArray[2702, k] = "Main Heading - (eg. XYZ Fellowship):";
            // Row 2703 has a {0} placeholder inside label text, so a translation must keep it for
            // the same argument to appear.
            uiArray[2703, k] = "Web Address Link for Main Heading (eg. {0}):";
            uiArray[2704, k] = "Secondary Heading (eg. List of Worship Songs)";
            uiArray[2705, k] = "Link to Music Files if available";
            uiArray[2706, k] = "Show Song Numbering";
            uiArray[2707, k] = "Show index.htm after generation";
            uiArray[2708, k] = "Show Book Reference";
            uiArray[2709, k] = "Show User Reference";
            uiArray[2710, k] = "HTML Files";
            uiArray[2711, k] = "RTF Files";
            uiArray[2712, k] = "Close";
            uiArray[2713, k] = "Generate";
            uiArray[2714, k] = "Use Double Byte Files";
            uiArray[2715, k] = "Font Size:";
            uiArray[2716, k] = "Show Chorus in Italics";
            uiArray[2717, k] = "HTML style files";
            uiArray[2718, k] = "Rich Text Format Files with Notations (if any)";
            uiArray[2751, k] = "Generate HTML files for {0}";
            uiArray[12701, k] = "NOTE: Generate will Delete ALL existing HTML files in: {0}";
            uiArray[12702, k] = "Error generating listing {0}. Document might be in use.";
        }

        /// <summary>
        /// Rows 2801 to 2856 with gaps, such as 2805, 2809, 2810 and 2855, which stay empty, and
        /// messages 12802 to 12807.
        /// </summary>
        public void Load_uiFrmDataFolderMissing()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2801, k] = "Loading DorneRex ... Data Folder Missing!";
            uiArray[2802, k] = "OK";
            uiArray[2803, k] = "The DorneRex Data Folder ({0}) is missing.  Please select one of the following options, amend if appropriate, and click OK.";
            uiArray[2804, k] = "Exit out of DorneRex";
            uiArray[2806, k] = "Create/Use the Following Folder:";
            uiArray[2807, k] = "Data Folder Options";
            // Row 2816 is written before 2808; only the number matters.
            uiArray[2816, k] = "If no database is found, install the following lyrics:";
            uiArray[2808, k] = "Select Location";
            uiArray[2811, k] = "English";
            uiArray[2812, k] = "Cantonese";
            uiArray[2813, k] = "Cantonese/English";
            uiArray[2814, k] = "Mandarin";
            uiArray[2815, k] = "Mandarin/English";
            uiArray[2854, k] = "Create Folder";
            uiArray[2856, k] = "Please select a Folder from below to be the DorneRex Data Folder.";
            uiArray[12802, k] = "Please select a valid folder location.";
            uiArray[12803, k] = "Folder {0} doesn't exist, do you want DorneRex to create it?";
            uiArray[12805, k] = "Folder NOT created as instructed - Please change your selection as appropriate.";
            uiArray[12807, k] = "Error encountered whilst creating folder: {0}. Make sure you have appropriate Windows permission to create the folder and try again.";
        }

        /// <summary>
        /// Rows 2901 to 2915 and 2957 to 2964, with messages 12901 to 12916. Row 2905 is the empty
        /// string.
        /// </summary>
        public void Load_uiFrmImport()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[2901, k] = "Import";
            uiArray[2902, k] = "A - Import File:";
            uiArray[2903, k] = "B - Import File Folders (if any)";
            uiArray[2904, k] = "C - Select Folder to import into";
            uiArray[2905, k] = "";
            uiArray[2906, k] = "D - If Title exists in DorneRex";
            uiArray[2907, k] = "IMPORT and REPLACE existing item.";
            uiArray[2908, k] = "IMPORT but also KEEP existing item";
            uiArray[2909, k] = "DO NOT Import the item";
            uiArray[2910, k] = "Close";
            uiArray[2911, k] = "Import";
            uiArray[2912, k] = "Item";
            uiArray[2913, k] = "Title";
            uiArray[2914, k] = "Status";
            uiArray[2915, k] = "Export file name";
            // Rows 2961 to 2964 are written before 2957 to 2960.
            uiArray[2961, k] = "Completed";
            uiArray[2962, k] = "++ Imported as a New Item ++";
            uiArray[2963, k] = "** Existing Item in Database Replaced **";
            uiArray[2964, k] = "Not Imported";
            uiArray[2957, k] = "Importing...";
            uiArray[2958, k] = "Starting Import...";
            uiArray[2959, k] = "Item has No Title - Not Imported";
            uiArray[2960, k] = "Song exists in Database - NOT Imported";
            uiArray[12901, k] = "There was an error reading the Import File - the file might not be a valid DorneRex File";
            uiArray[12902, k] = "Please specify an import file (A).";
            uiArray[12903, k] = "The selected import file doesn't exist! Please re-select the import file (A).";
            uiArray[12904, k] = "Please select Folder(s) from the list of Import File Folders (B).";
            uiArray[12905, k] = "Please select a Folder to Import your items into (C).";
            uiArray[12906, k] = "Sorry - The Import File you have selected in (A) does not have a valid DorneRex file extension.";
            uiArray[12907, k] = "Selected XML File is not formatted correctly for DorneRex use. Import NOT Done";
            uiArray[12908, k] = "No Songs were imported.";
            // Rows 12909 and 12910 pair a singular and a plural wording, and so do 12911 and
            // 12912. Each half can be translated on its own row.
            uiArray[12909, k] = "Imported one new song.";
            uiArray[12910, k] = "Imported {0} new songs.";
            uiArray[12911, k] = "Replaced one existing song.";
            uiArray[12912, k] = "Replaced {0} existing songs.";
            uiArray[12913, k] = "Cannot start Helper - Please specify an Access Database file.";
            uiArray[12914, k] = "Cannot start Helper - Please select a Song Folder to Import Access database items into.";
            uiArray[12915, k] = "Cannot start Helper - The Access Database file specified does not exist - please select a valid import file!";
            uiArray[12916, k] = "Cannot start Helper - The specified file is not an Access Database file";
        }

        /// <summary>
        /// Rows 3001 to 3026 and 3056 to 3057, with messages 13001 to 13009. Rows 13006 and 13007
        /// are not assigned and stay empty.
        /// </summary>
        public void Load_uiFrmImportAccessHelper()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3001, k] = "Access Helper: {0}";
            uiArray[3002, k] = "Step 1. Select the table which holds the songs details:";
            uiArray[3003, k] = "Records Found in selected table:";
            uiArray[3004, k] = "Step 2. Assign compulsory and optional columns";
            uiArray[3005, k] = "Mandatory Columns";
            uiArray[3006, k] = "Lyrics:";
            uiArray[3007, k] = "Title:";
            uiArray[3008, k] = "Lyrics Merge List:";
            uiArray[3009, k] = "Optional Columns";
            uiArray[3010, k] = "Admin 1";
            uiArray[3011, k] = "Writer:";
            uiArray[3012, k] = "Copyright:";
            uiArray[3013, k] = "Song No.";
            uiArray[3014, k] = "Title 2:";
            uiArray[3015, k] = "Admin 2:";
            uiArray[3016, k] = "Timing:";
            uiArray[3017, k] = "Song key:";
            uiArray[3018, k] = "User Ref:";
            uiArray[3019, k] = "Book Ref:";
            uiArray[3020, k] = "Step 3. Click Import >>>";
            uiArray[3021, k] = "Cancel";
            uiArray[3022, k] = "Import";
            uiArray[3023, k] = "Add";
            uiArray[3024, k] = "Move Item Up";
            uiArray[3025, k] = "Move Item Down";
            uiArray[3026, k] = "Delete";
            // Row 3056 takes two placeholders and row 3057 takes one.
            uiArray[3056, k] = "(Displaying {0}/{1} records)";
            uiArray[3057, k] = "(Displaying all {0} records)";
            uiArray[13001, k] = "There was an error reading the Access Database File - please make sure its a proper Access Database File filled with data";
            uiArray[13002, k] = "Sorry - the Access Database File does not contain any tables. Please quit out of this Helper.";
            uiArray[13003, k] = "Please select a Database Table under Step 1.";
            uiArray[13004, k] = "Error Encountered - Cannot find the table {0} in the Access Database";
            uiArray[13005, k] = "Records Found in selected table:";
            uiArray[13008, k] = "Please assign a column to the Title";
            uiArray[13009, k] = "'Lyrics Merge List' must have at least one column";
        }

        /// <summary>
        /// Rows 3101 to 3108 and 3151, with messages 13101 to 13105. Row 13101 uses {0} and {1}.
        /// </summary>
        public void Load_uiFrmImportFolder()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3101, k] = "Import Folder";
            uiArray[3102, k] = "Import all Text/Word Documents from a particular Windows Folder into a DorneRex Database folder";
            uiArray[3103, k] = "C. Click Import to start the Import. Each title shall be based on the imported File name.";
            uiArray[3104, k] = "B. Select the destination DorneRex Folder you wish to store the imported text into:";
            uiArray[3105, k] = "A. Select the source Windows Folder which contains the  documents you wish to import:";
            uiArray[3106, k] = "Close";
            uiArray[3107, k] = "Import";
            uiArray[3108, k] = "Select Location";
            uiArray[3151, k] = "Please select your Source Windows Folder.";
            uiArray[13101, k] = "Imported {0} into {1}";
            uiArray[13102, k] = "No Word/text documents were found for import";
            uiArray[13103, k] = "Nothing Imported.  No Word or text Files were found in the Source Windows Folder";
            uiArray[13104, k] = "Error - Source Windows Folder does not exist! Please enter a valid Source Windows Folder at A.";
            uiArray[13105, k] = "Error - Destination DorneRex Folder not yet selected! Please select a Destination DorneRex Folder at B.";
        }

        /// <summary>
        /// Rows 3201 to 3264 alternate action descriptions and key names. Row 13201 holds one more
        /// key name even though its number lies in the message range.
        /// </summary>
        public void Load_uiFrmHelp()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3201, k] = "Keyboard Keys";
            uiArray[3202, k] = "Close";
            uiArray[3203, k] = "Home";
            uiArray[3204, k] = "Restart Current Item";
            // Key names such as F5 or M are ordinary text rows, so a language file can replace
            // them unless their rows are flagged. Several Help_ values are flagged in
            // LoadSystemEnums.
            uiArray[3205, k] = "F5";
            uiArray[3206, k] = "Media - Pause/Resume";
            uiArray[3207, k] = "M";
            uiArray[3208, k] = "Jump To Next Non-Rotating Item";
            uiArray[3209, k] = "J";
            uiArray[3210, k] = "Gap item On/Off";
            uiArray[3211, k] = "G";
            uiArray[3212, k] = "Reference On/Off";
            uiArray[3213, k] = "Z";
            uiArray[3214, k] = "Live Cam On/Off";
            uiArray[3215, k] = "F4";
            uiArray[3216, k] = "End Show";
            uiArray[3217, k] = "Vertical Alignment";
            uiArray[3218, k] = "Outline Font On/Off";
            uiArray[3219, k] = "Shadow Font On/Off";
            uiArray[3220, k] = "Region 1, 2 Lyrics";
            uiArray[3221, k] = "Esc, F12, '-'";
            uiArray[3222, k] = "V";
            uiArray[3223, k] = "O";
            uiArray[3224, k] = "S";
            uiArray[3225, k] = "R";
            uiArray[3226, k] = "Notations On/Off";
            uiArray[3227, k] = "Interlace On/Off";
            uiArray[3228, k] = "Headings Style";
            uiArray[3229, k] = "Display Panel  On/Off";
            uiArray[3230, k] = "Auto Rotate On/Off";
            uiArray[3231, k] = "Traditional/Simplified Chinese";
            uiArray[3232, k] = "General Alert";
            uiArray[3233, k] = "Clear Text On/Off";
            uiArray[3234, k] = "Black Screen On/Off";
            uiArray[3235, k] = "PreChorus1/2,  Bridge1/2,  Chorus2 ,  Ending";
            uiArray[3236, k] = "Chorus";
            uiArray[3237, k] = "Verse 1 .. 9";
            uiArray[3238, k] = "Next Slide";
            uiArray[3239, k] = "Previous Slide";
            uiArray[3240, k] = "Last Slide";
            uiArray[3241, k] = "First Slide";
            uiArray[3242, k] = "N";
            uiArray[3243, k] = "I";
            uiArray[3244, k] = "H";
            uiArray[3245, k] = "D";
            uiArray[3246, k] = "A";
            uiArray[3247, k] = "F10";
            uiArray[3248, k] = "F9";
            uiArray[3249, k] = "F3";
            uiArray[3250, k] = "F2";
            uiArray[3251, k] = "P, Q, B, W, T, E";
            uiArray[3252, k] = "0, C";
            uiArray[3253, k] = "1 .. 9";
            uiArray[3254, k] = "Up Arrow";
            uiArray[3255, k] = "Right Arrow";
            uiArray[3256, k] = "Left Arrow";
            uiArray[3257, k] = "Page Down";
            uiArray[3258, k] = "Page Up";
            uiArray[3259, k] = "End";
            uiArray[3260, k] = "Down Arrow, Space";
            uiArray[3261, k] = "Next item";
            uiArray[3262, k] = "Previous Item";
            uiArray[3263, k] = "Last Item";
            uiArray[3264, k] = "First Item";
            uiArray[13201, k] = "Down Arrow";
        }

        /// <summary>
        /// Rows 3401 to 3537 and 3601 to 3629, with messages 13401 to 13403. Rows 3604, 3606 and
        /// 3613 are not assigned and stay empty.
        /// </summary>
        public void Load_uiFrmInfoScreen()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3401, k] = "InfoScreen";
            uiArray[3402, k] = "toolStrip1";
            uiArray[3403, k] = "toolStripButton5";
            uiArray[3404, k] = "Font Name";
            uiArray[3405, k] = "12";
            uiArray[3406, k] = "10";
            uiArray[3407, k] = "splitContainer1";
            uiArray[3408, k] = "";
            uiArray[3409, k] = "&Copy";
            uiArray[3410, k] = "&Paste";
            uiArray[3411, k] = "Region 1";
            uiArray[3412, k] = "Region 2";
            uiArray[3413, k] = "";
            uiArray[3414, k] = "&Copy";
            uiArray[3415, k] = "&Paste";
            uiArray[3416, k] = "Region 2";
            uiArray[3417, k] = "Rotate Style";
            uiArray[3418, k] = "splitContainer2";
            uiArray[3419, k] = "Verses";
            uiArray[3420, k] = "Sequence";
            uiArray[3421, k] = "Length:";
            uiArray[3422, k] = "None";
            uiArray[3423, k] = "Media:";
            uiArray[3424, k] = "to view / listen to Media Backgrounds.";
            uiArray[3425, k] = "Please install";
            uiArray[3426, k] = "Windows Media Player 10 or DirectX 9";
            uiArray[3427, k] = "Position:";
            uiArray[3428, k] = "0:00";
            uiArray[3429, k] = "0:00";
            uiArray[3430, k] = "Stop";
            uiArray[3431, k] = "Play";
            uiArray[3432, k] = "<<";
            uiArray[3433, k] = ">>";
            uiArray[3434, k] = "Volume";
            uiArray[3435, k] = "Clear All Timings";
            uiArray[3436, k] = "Sequence/Start mm:ss";
            uiArray[3437, k] = "Length:";
            uiArray[3438, k] = "Simple:";
            uiArray[3439, k] = "Sequence:";
            uiArray[3440, k] = "menuStrip1";
            uiArray[3441, k] = "&File";
            uiArray[3442, k] = "&New";
            uiArray[3443, k] = "&Save";
            uiArray[3444, k] = "Save &As...";
            uiArray[3445, k] = "Save && &Exit";
            uiArray[3446, k] = "&Recent Edits";
            uiArray[3447, k] = "E&xit";
            uiArray[3448, k] = "&Tools";
            uiArray[3449, k] = "&Import...";
            uiArray[3450, k] = "&Word Wrap";
            uiArray[3451, k] = "Right-Click Chords &Menu";
            uiArray[3452, k] = "Transpose Chord &Down";
            uiArray[3453, k] = "Transpose Chord &Up";
            uiArray[3454, k] = "Show All &Buttons";
            uiArray[3455, k] = "splitContainer2";
            uiArray[3456, k] = "Verses";
            uiArray[3457, k] = "Sequence";
            uiArray[3458, k] = "...";
            uiArray[3459, k] = "...";
            uiArray[3460, k] = "...";
            uiArray[3461, k] = "...";
            uiArray[3462, k] = "Title:";
            uiArray[3463, k] = "Title2:";
            uiArray[3464, k] = "Writer:";
            uiArray[3465, k] = "Copyright:";
            uiArray[3466, k] = "Format As Folder:";
            uiArray[3467, k] = "...";
            uiArray[3468, k] = "...";
            uiArray[3469, k] = "Capo:";
            uiArray[3470, k] = "User Ref:";
            uiArray[3471, k] = "Admin 1:";
            uiArray[3472, k] = "2:";
            uiArray[3473, k] = "Key:";
            uiArray[3474, k] = "Timing:";
            uiArray[3475, k] = "Book Ref:";
            uiArray[3476, k] = "Song No.:";
            uiArray[3477, k] = "New Item";
            uiArray[3478, k] = "Save Item";
            uiArray[3479, k] = "Save and Exit";
            uiArray[3480, k] = "Import Word/Text File";
            uiArray[3481, k] = "Word Wrap";
            uiArray[3482, k] = "Right Click Chords Menu";
            uiArray[3483, k] = "Transpose Chord Down";
            uiArray[3484, k] = "Transpose Chord Up";
            uiArray[3485, k] = "Font Name";
            uiArray[3486, k] = "Font Size";
            uiArray[3487, k] = "Notation Size";
            uiArray[3488, k] = "Add";
            uiArray[3489, k] = "Smart Add";
            uiArray[3490, k] = "Move Item Up";
            uiArray[3491, k] = "Move Item Down";
            uiArray[3492, k] = "Delete";
            uiArray[3493, k] = "Select Location";
            uiArray[3494, k] = "Move Item Up";
            uiArray[3495, k] = "Move Item Down";
            uiArray[3496, k] = "Move Item Up";
            uiArray[3497, k] = "Move Item Down";
            uiArray[3498, k] = "Delete";
            uiArray[3499, k] = "Look Up Title";
            uiArray[3500, k] = "Right-To-Left Text";
            uiArray[3501, k] = "Switch Trad/Simp Chinese";
            uiArray[3502, k] = "Bridge 2 Indicator";
            uiArray[3503, k] = "Prechorus2 Indicator";
            uiArray[3504, k] = "Chrous 2 Indicator";
            uiArray[3505, k] = "Prechorus Indicator";
            uiArray[3506, k] = "Chorus Indicator";
            uiArray[3507, k] = "Verses Format";
            uiArray[3508, k] = "New Screen Indicator";
            uiArray[3509, k] = "Notations Indicator (F8)";
            uiArray[3510, k] = "Ending Indicator";
            uiArray[3511, k] = "Bridge Indicator";
            uiArray[3512, k] = "Verse Indicator";
            uiArray[3513, k] = "Undo";
            uiArray[3514, k] = "Redo";
            uiArray[3515, k] = "Right-To-Left Text";
            uiArray[3516, k] = "Switch Trad/Simp Chinese";
            uiArray[3517, k] = "Bridge 2 Indicator";
            uiArray[3518, k] = "Prechorus2 Indicator";
            uiArray[3519, k] = "Prechorus Indicator";
            uiArray[3520, k] = "Verses Format";
            uiArray[3521, k] = "Chorus Indicator";
            uiArray[3522, k] = "Chrous 2 Indicator";
            uiArray[3523, k] = "New Screen Indicator";
            uiArray[3524, k] = "Notations Indicator (F8)";
            uiArray[3525, k] = "Ending Indicator";
            uiArray[3526, k] = "Bridge Indicator";
            uiArray[3527, k] = "Verse Indicator";
            uiArray[3528, k] = "Undo";
            uiArray[3529, k] = "Redo";
            uiArray[3530, k] = "Highlight Next Slide";
            uiArray[3531, k] = "Highlight Previous Slide";
            uiArray[3532, k] = "Copy current position to next blank timing";
            uiArray[3533, k] = "Click to Store length";
            uiArray[3534, k] = "Optional Media File for Reference (Filename will not be saved)";
            uiArray[3535, k] = "Copy to next blank Position";
            uiArray[3536, k] = "Timing in seconds";
            uiArray[3537, k] = "Rotate each slide in equal seconds";
            // A second run starts at 3601. Rows 3615, 3616 and 3618 to 3621 carry {0}
            // placeholders.
            uiArray[3601, k] = "Region 1";
            uiArray[3602, k] = "Region 2";
            uiArray[3603, k] = "Right-To-Left Text On";
            uiArray[3605, k] = "Save InfoScreen";
            uiArray[3607, k] = "Capo";
            uiArray[3608, k] = "Title";
            uiArray[3609, k] = "Link Title";
            uiArray[3610, k] = "Copyright Info";
            uiArray[3611, k] = "Book Reference Info";
            uiArray[3612, k] = "Writer Info";
            uiArray[3614, k] = "There are no contents to save!";
            uiArray[3615, k] = "Sequence contains Verse {0} which is not in the lyrics!";
            uiArray[3616, k] = "Sequence contains a {0} which is not in the lyrics!";
            uiArray[3617, k] = "REGION 2 indicator is not permitted - please remove";
            uiArray[3618, k] = "Duplicate Verse {0} indicator found - please amend.";
            uiArray[3619, k] = "Duplicate {0} indicator found - please amend.";
            uiArray[3620, k] = "Verse {0} indicator is missing.";
            uiArray[3621, k] = "Indicator is required for the lyrics before Verse {0}";
            // Row 3622 ends with a space, and that space is part of the stored text.
            uiArray[3622, k] = "Indicator is required for the lyrics before the ";
            uiArray[3623, k] = "Stream";
            uiArray[3624, k] = "Copy";
            uiArray[3625, k] = "Paste";
            uiArray[3626, k] = "InfoScreen Saved";
            uiArray[3627, k] = "Pause";
            uiArray[3628, k] = "Play";
            uiArray[3629, k] = "Title Case";
            uiArray[13402, k] = "Do you wish to save the current InfoScreen?";
            uiArray[13403, k] = "Error encountered - InfoScreen NOT saved. Please make sure you have write access.";
            // Row 13401 is written after 13402 and 13403.
            uiArray[13401, k] = "Song Number must be numeric and without spaces";
        }

        /// <summary>
        /// Rows 3701 to 3708 and 3751 to 3764, with messages 13701 to 13710. Row 3701 is empty, and
        /// rows 3756 to 3763 are not assigned.
        /// </summary>
        public void Load_uiFrmManageItemLists()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3701, k] = "";
            uiArray[3702, k] = "Add New";
            uiArray[3703, k] = "Rename";
            uiArray[3704, k] = "Delete";
            uiArray[3705, k] = "Close";
            uiArray[3706, k] = "Save As";
            uiArray[3707, k] = "WorshipList";
            uiArray[3708, k] = "Template";
            uiArray[3751, k] = "Manage Worship Lists";
            uiArray[3752, k] = "Manage PraiseBooks";
            uiArray[3753, k] = "Worship Service";
            uiArray[3754, k] = "WorshipList";
            uiArray[3755, k] = "PraiseBook";
            uiArray[3764, k] = "Overwrite";
            uiArray[13701, k] = "You have not selected a {0} to delete!";
            // Row 13702 takes {0} and {1}, and row 13706 also uses two placeholders.
            uiArray[13702, k] = "Really delete '{0}' {1}?";
            uiArray[13703, k] = "Error encountered whilst trying to delete the {0} - Please ensure you have delete access.";
            uiArray[13704, k] = "You have not selected a {0} to rename!";
            uiArray[13705, k] = "You have not selected a {0} to Save As!";
            uiArray[13706, k] = "You have not selected a {0} to Save To {1}";
            uiArray[13707, k] = "You have not selected a {0} to Save As a Template!";
            uiArray[13708, k] = "There is already a template with the same name. Overwrite it?";
            uiArray[13709, k] = "Error Saving Template - cannot find the selected {0}!";
            uiArray[13710, k] = "Error Saving File, please make sure you have write access and try again";
        }

        /// <summary>
        /// Rows 3801 to 3837 and 3861 to 3867; this method has no message rows.
        /// </summary>
        public void Load_uiFrmMediaPlayerControl()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3801, k] = "Assign Media";
            uiArray[3802, k] = "Settings";
            uiArray[3803, k] = "N/A";
            uiArray[3804, k] = "Resolution:";
            uiArray[3805, k] = "Force WideScreen";
            uiArray[3806, k] = "None";
            uiArray[3807, k] = "Media:";
            uiArray[3808, k] = "to view / listen to Media Backgrounds.";
            uiArray[3809, k] = "Windows Media Player 10 or DirectX 9";
            uiArray[3810, k] = "Please install";
            uiArray[3811, k] = "Repeat";
            uiArray[3812, k] = "0:00";
            uiArray[3813, k] = "0:00";
            uiArray[3814, k] = "Position:";
            uiArray[3815, k] = "Duration:";
            uiArray[3816, k] = "Balance:";
            uiArray[3817, k] = "R";
            uiArray[3818, k] = "L";
            uiArray[3819, k] = "Volume:";
            uiArray[3820, k] = "Max";
            uiArray[3821, k] = "Mute";
            uiArray[3822, k] = "Stop";
            uiArray[3823, k] = "Play";
            uiArray[3824, k] = "<<";
            uiArray[3825, k] = ">>";
            uiArray[3826, k] = "Min";
            uiArray[3827, k] = "Cancel";
            uiArray[3828, k] = "OK";
            uiArray[3829, k] = "Source Option";
            uiArray[3830, k] = "4:";
            uiArray[3831, k] = "3:";
            uiArray[3832, k] = "2:";
            uiArray[3833, k] = "1:";
            // Row 3834 holds a single space, which is not the empty string, so the English copy
            // marks it "Y" in DataPresent.
            uiArray[3834, k] = " ";
            uiArray[3835, k] = "No Media";
            uiArray[3836, k] = "Live Feed from:";
            uiArray[3837, k] = "Media File Location";
            uiArray[3861, k] = "Assign Media";
            uiArray[3862, k] = "Assign Media for {0}";
            uiArray[3863, k] = "Assign Media - Default Settings";
            uiArray[3864, k] = "Play Media File based on Item Title (if any)";
            uiArray[3865, k] = "Pause";
            uiArray[3866, k] = "Play";
            uiArray[3867, k] = "Streaming Contents";
        }

        /// <summary>
        /// Rows 3901 to 3904 and messages 13901 to 13903. Row 3904 holds a designer label name.
        /// </summary>
        public void Load_uiFrmMove()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[3901, k] = "Move item(s) to another folder";
            uiArray[3902, k] = "Cancel";
            uiArray[3903, k] = "OK";
            uiArray[3904, k] = "label1";
            uiArray[13901, k] = "You have selected {0} item(s) for Moving. Please choose a folder to move the item(s) to, and then click OK.";
            uiArray[13902, k] = "Please select a folder to move the songs to!";
            uiArray[13903, k] = "There are no Song Folders enabled!";
        }

        /// <summary>
        /// Rows 4001 to 4029 and status texts 14001 to 14005, which sit in the message range 10000
        /// above the window rows.
        /// </summary>
        public void Load_uiFrmNetcastSettings()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4001, k] = "Netcast Server Settings";
            uiArray[4002, k] = "Cancel";
            uiArray[4003, k] = "OK";
            uiArray[4004, k] = "Server Details";
            uiArray[4005, k] = "127.0.0.1";
            uiArray[4006, k] = "Server IP:";
            uiArray[4007, k] = "Server Name:";
            uiArray[4008, k] = "Maximum Clients:";
            uiArray[4009, k] = "Port Number:";
            uiArray[4010, k] = "Lyrics Monitor";
            uiArray[4011, k] = "*";
            uiArray[4012, k] = "Start";
            uiArray[4013, k] = "Password:";
            uiArray[4014, k] = "0";
            uiArray[4015, k] = "STOPPED";
            uiArray[4016, k] = "Clients:";
            uiArray[4017, k] = "Status:";
            uiArray[4018, k] = "Enable Lyrics Monitor Netcast";
            uiArray[4019, k] = "Live Show";
            uiArray[4020, k] = "*";
            uiArray[4021, k] = "Start";
            uiArray[4022, k] = "0";
            uiArray[4023, k] = "STOPPED";
            uiArray[4024, k] = "Clients:";
            uiArray[4025, k] = "Status:";
            uiArray[4026, k] = "Password:";
            uiArray[4027, k] = "Enable Live Show Netcast";
            uiArray[4028, k] = "Port Number:";
            uiArray[4029, k] = "Maximum Clients:";
            uiArray[14001, k] = "STOP";
            uiArray[14002, k] = "STOPPED";
            uiArray[14003, k] = "Start";
            uiArray[14004, k] = "Running..";
            uiArray[14005, k] = "UNKNOWN";
        }

        /// <summary>
        /// Only two rows, 4101 and 4102.
        /// </summary>
        public void Load_uiFrmPopupText()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4101, k] = "Cancel";
            uiArray[4102, k] = "OK";
        }

        /// <summary>
        /// Rows 4201 to 4206, with 4202 empty, and message 14201.
        /// </summary>
        public void Load_uiFrmRearrangeFolderPositions()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4201, k] = "Re-Arrange Song Folders";
            uiArray[4202, k] = "";
            uiArray[4203, k] = "Apply";
            uiArray[4204, k] = "Cancel";
            uiArray[4205, k] = "Move Item Up";
            uiArray[4206, k] = "Move Item Down";
            uiArray[14201, k] = "Error encountered whilst re-arranging some of the folders. Please restart DorneRex and try again.";
        }

        /// <summary>
        /// Rows 4301 to 4310 and 4354, with messages 14301 to 14303. Row 4304 is empty, and 4354
        /// uses two placeholders.
        /// </summary>
        public void Load_uiFrmRecoverDeleted()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4301, k] = "Recover Deleted Songs";
            uiArray[4302, k] = "Close";
            uiArray[4303, k] = "Recover";
            uiArray[4304, k] = "";
            uiArray[4305, k] = "Restore to Folder";
            uiArray[4306, k] = "Deleted (Y-M-D)";
            uiArray[4307, k] = "Song ID";
            uiArray[4308, k] = "FolderNo";
            uiArray[4309, k] = "Tick All";
            uiArray[4310, k] = "Tick the items you wish to restore and then click 'Recover':";
            uiArray[4354, k] = "{0} items listed / {1} ticked for recovery.";
            uiArray[14301, k] = "Recover the Ticked song(s) to their Original Folders?";
            uiArray[14302, k] = "Recover Song(s)";
            uiArray[14303, k] = "Not all the ticked songs were recovered, please try again";
        }

        /// <summary>
        /// Rows 4401 to 4404, with 4404 empty.
        /// </summary>
        public void Load_uiFrmRegister()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4401, k] = "Register Use of DorneRex";
            uiArray[4402, k] = "Close";
            uiArray[4403, k] = "Register...";
            uiArray[4404, k] = "";
        }

        /// <summary>
        /// Rows 4501 to 4518 with 4505 to 4509 unassigned, 4553 to 4555, and messages 14501 to
        /// 14502. Rows 4510 to 4512 are empty strings, and 4517 is written before 4504.
        /// </summary>
        public void Load_uiFrmRemoteLyricsMonitor()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4501, k] = "Remote Lyrics Monitor";
            uiArray[4502, k] = "Press F1 to Connect";
            uiArray[4503, k] = "or F2 for Settings";
            uiArray[4517, k] = "or F5 to Reload";
            uiArray[4504, k] = "or 'Esc' To Exit";
            uiArray[4510, k] = "";
            uiArray[4511, k] = "";
            uiArray[4512, k] = "";
            uiArray[4513, k] = "X";
            uiArray[4514, k] = "Not Connected";
            uiArray[4515, k] = "Chat";
            uiArray[4516, k] = "Quick Chat";
            uiArray[4518, k] = "Capo";
            uiArray[4553, k] = "Connected!";
            uiArray[4554, k] = "Connected";
            uiArray[4555, k] = "Not Connected!";
            uiArray[14501, k] = "Please specify the IP Address for the Netcast Lyrics Monitor you wish to receive.";
            uiArray[14502, k] = "Connection failed, is Netcast Service running?";
        }

        /// <summary>
        /// Rows 4601 to 4616. Row 4616 is written between 4605 and 4606.
        /// </summary>
        public void Load_uiFrmRemoteLyricsMonitorSettings()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4601, k] = "Remote Lyrics Monitor Settings";
            uiArray[4602, k] = "Connection Settings";
            uiArray[4603, k] = "Netcast Server IP:";
            uiArray[4604, k] = "*";
            uiArray[4605, k] = "Password:";
            uiArray[4616, k] = "My Nickname:";
            uiArray[4606, k] = "Port Number:";
            uiArray[4607, k] = "Selected Colour";
            uiArray[4608, k] = "Back Colour";
            uiArray[4609, k] = "Text Colour";
            uiArray[4610, k] = "Notation Colour";
            uiArray[4611, k] = "Show Notations";
            uiArray[4612, k] = "Main Font Size:";
            uiArray[4613, k] = "Display Settings";
            uiArray[4614, k] = "Cancel";
            uiArray[4615, k] = "OK";
        }

        /// <summary>
        /// Rows 4701 to 4705 and 4753 to 4755, with messages 14701 to 14702. Row 4705 is written
        /// before 4704.
        /// </summary>
        public void Load_uiFrmRemoteLiveShow()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4701, k] = "Remote Live Show";
            uiArray[4702, k] = "Press F1 to Connect";
            uiArray[4703, k] = "or F2 for Settings";
            uiArray[4705, k] = "or F5 to Reload";
            uiArray[4704, k] = "or 'Esc' To Exit";
            uiArray[4753, k] = "Connected!";
            uiArray[4754, k] = "Connected";
            uiArray[4755, k] = "Not Connected!";
            uiArray[14701, k] = "Please specify the IP Address for the Netcast Live Show you wish to receive.";
            uiArray[14702, k] = "Connection failed, is Netcast Service running?";
        }

        /// <summary>
        /// Rows 4801 to 4806 and 4813 to 4815. Rows 4807 to 4812 are unassigned and stay empty.
        /// </summary>
        public void Load_uiFrmRemoteLiveShowSettings()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[4801, k] = "Remote Live Show Settings";
            uiArray[4802, k] = "Connection Settings";
            uiArray[4803, k] = "Netcast Server IP:";
            uiArray[4804, k] = "*";
            uiArray[4805, k] = "Password:";
            uiArray[4806, k] = "Port Number:";
            uiArray[4813, k] = "Available Function Keys";
            uiArray[4814, k] = "Cancel";
            uiArray[4815, k] = "OK";
        }

        /// <summary>
        /// Rows 5001 to 5137 and 5201 to 5230, with messages 15201 to 15204. Rows 5204 to 5206 and
        /// 5214 are not assigned, and 5031 and 5036 are empty.
        /// </summary>
        public void Load_uiFrmEditItem()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5001, k] = "Edit Database Item";
            uiArray[5002, k] = "toolStrip1";
            uiArray[5003, k] = "toolStripButton5";
            uiArray[5004, k] = "Font Name";
            uiArray[5005, k] = "12";
            uiArray[5006, k] = "10";
            uiArray[5007, k] = "statusStrip1";
            uiArray[5008, k] = "Database Item";
            uiArray[5009, k] = "...";
            uiArray[5010, k] = "...";
            uiArray[5011, k] = "...";
            uiArray[5012, k] = "...";
            uiArray[5013, k] = "Folder:";
            uiArray[5014, k] = "Title:";
            uiArray[5015, k] = "Title2:";
            uiArray[5016, k] = "Writer:";
            uiArray[5017, k] = "Copyright:";
            uiArray[5018, k] = "2:";
            uiArray[5019, k] = "Key:";
            uiArray[5020, k] = "Timing:";
            uiArray[5021, k] = "...";
            uiArray[5022, k] = "...";
            uiArray[5023, k] = "Book Ref:";
            uiArray[5024, k] = "Song No.:";
            uiArray[5025, k] = "Capo:";
            uiArray[5026, k] = "User Ref:";
            uiArray[5027, k] = "Admin 1:";
            uiArray[5028, k] = "Verses";
            uiArray[5029, k] = "Sequence";
            uiArray[5030, k] = "splitContainer1";
            uiArray[5031, k] = "";
            uiArray[5032, k] = "&Copy";
            uiArray[5033, k] = "&Paste";
            uiArray[5034, k] = "Region 1";
            uiArray[5035, k] = "Region 2";
            uiArray[5036, k] = "";
            uiArray[5037, k] = "&Copy";
            uiArray[5038, k] = "&Paste";
            uiArray[5039, k] = "Region 2";
            uiArray[5040, k] = "Rotate Style";
            uiArray[5041, k] = "splitContainer2";
            uiArray[5042, k] = "Verses";
            uiArray[5043, k] = "Sequence";
            uiArray[5044, k] = "Length:";
            uiArray[5045, k] = "None";
            uiArray[5046, k] = "Media:";
            uiArray[5047, k] = "to view / listen to Media Backgrounds.";
            uiArray[5048, k] = "Please install";
            uiArray[5049, k] = "Windows Media Player 10 or DirectX 9";
            uiArray[5050, k] = "Position:";
            uiArray[5051, k] = "0:00";
            uiArray[5052, k] = "Stop";
            uiArray[5053, k] = "Play";
            uiArray[5054, k] = "<<";
            uiArray[5055, k] = ">>";
            uiArray[5056, k] = "Volume";
            uiArray[5057, k] = "0:00";
            uiArray[5058, k] = "Clear All Timings";
            uiArray[5059, k] = "Sequence/Start mm:ss";
            uiArray[5060, k] = "Length:";
            uiArray[5061, k] = "Simple:";
            uiArray[5062, k] = "Sequence:";
            uiArray[5063, k] = "menuStrip1";
            uiArray[5064, k] = "&File";
            uiArray[5065, k] = "&New";
            uiArray[5066, k] = "&Save";
            uiArray[5067, k] = "Save && &Exit";
            uiArray[5068, k] = "&Recent Edits";
            uiArray[5069, k] = "E&xit";
            uiArray[5070, k] = "&Tools";
            uiArray[5071, k] = "&Import...";
            uiArray[5072, k] = "&Word Wrap";
            uiArray[5073, k] = "Right-Click Chords &Menu";
            uiArray[5074, k] = "Transpose Chord &Down";
            uiArray[5075, k] = "Transpose Chord &Up";
            uiArray[5076, k] = "splitContainer2";
            uiArray[5077, k] = "New Item";
            uiArray[5078, k] = "Save Item";
            uiArray[5079, k] = "Save and Exit";
            uiArray[5080, k] = "Import Word/Text File";
            uiArray[5081, k] = "Word Wrap";
            uiArray[5082, k] = "Right Click Chords Menu";
            uiArray[5083, k] = "Transpose Chord Down";
            uiArray[5084, k] = "Transpose Chord Up";
            uiArray[5085, k] = "Font Name";
            uiArray[5086, k] = "Font Size";
            uiArray[5087, k] = "Notation Size";
            uiArray[5088, k] = "Look Up Title";
            uiArray[5089, k] = "Add";
            uiArray[5090, k] = "Smart Add";
            uiArray[5091, k] = "Move Item Up";
            uiArray[5092, k] = "Move Item Down";
            uiArray[5093, k] = "Delete";
            uiArray[5094, k] = "Add";
            uiArray[5095, k] = "Smart Add";
            uiArray[5096, k] = "Move Item Up";
            uiArray[5097, k] = "Move Item Down";
            uiArray[5098, k] = "Delete";
            uiArray[5099, k] = "Select Location";
            uiArray[5100, k] = "Right-To-Left Text";
            uiArray[5101, k] = "Switch Trad/Simp Chinese";
            uiArray[5102, k] = "Bridge 2 Indicator";
            uiArray[5103, k] = "Prechorus2 Indicator";
            uiArray[5104, k] = "Chrous 2 Indicator";
            uiArray[5105, k] = "Prechorus Indicator";
            uiArray[5106, k] = "Chorus Indicator";
            uiArray[5107, k] = "Verses Format";
            uiArray[5108, k] = "New Screen Indicator";
            uiArray[5109, k] = "Notations Indicator (F8)";
            uiArray[5110, k] = "Ending Indicator";
            uiArray[5111, k] = "Bridge Indicator";
            uiArray[5112, k] = "Verse Indicator";
            uiArray[5113, k] = "Undo";
            uiArray[5114, k] = "Redo";
            uiArray[5115, k] = "Right-To-Left Text";
            uiArray[5116, k] = "Switch Trad/Simp Chinese";
            uiArray[5117, k] = "Bridge 2 Indicator";
            uiArray[5118, k] = "Prechorus2 Indicator";
            uiArray[5119, k] = "Prechorus Indicator";
            uiArray[5120, k] = "Verses Format";
            uiArray[5121, k] = "Chorus Indicator";
            uiArray[5122, k] = "Chrous 2 Indicator";
            uiArray[5123, k] = "New Screen Indicator";
            uiArray[5124, k] = "Notations Indicator (F8)";
            uiArray[5125, k] = "Ending Indicator";
            uiArray[5126, k] = "Bridge Indicator";
            uiArray[5127, k] = "Verse Indicator";
            uiArray[5128, k] = "Undo";
            uiArray[5129, k] = "Redo";
            uiArray[5130, k] = "Highlight Next Slide";
            uiArray[5131, k] = "Highlight Previous Slide";
            uiArray[5132, k] = "Copy current position to next blank timing";
            uiArray[5133, k] = "Click to Store length";
            uiArray[5134, k] = "Optional Media File for Reference (Filename will not be saved)";
            uiArray[5135, k] = "Copy to next blank Position";
            uiArray[5136, k] = "Timing in seconds";
            uiArray[5137, k] = "Rotate each slide in equal seconds";
            uiArray[5201, k] = "Region 1";
            uiArray[5202, k] = "Region 2";
            uiArray[5203, k] = "Right-To-Left Text On";
            uiArray[5207, k] = "Capo";
            uiArray[5208, k] = "There is no Song Title!";
            uiArray[5209, k] = "Song Title";
            uiArray[5210, k] = "Link Title";
            uiArray[5211, k] = "Copyright Info";
            uiArray[5212, k] = "Book Reference Info";
            uiArray[5213, k] = "Writer Info";
            uiArray[5215, k] = "There are no contents to save!";
            uiArray[5216, k] = "Sequence contains Verse {0} which is not in the lyrics!";
            uiArray[5217, k] = "Sequence contains a {0} which is not in the lyrics!";
            uiArray[5218, k] = "REGION 2 indicator is not permitted - please remove";
            uiArray[5219, k] = "Duplicate Verse {0} indicator found - please amend.";
            uiArray[5220, k] = "Duplicate {0} indicator found - please amend.";
            uiArray[5221, k] = "Verse {0} indicator is missing.";
            uiArray[5222, k] = "Indicator is required for the lyrics before Verse {0}";
            uiArray[5223, k] = "Indicator is required for the lyrics before the ";
            uiArray[5224, k] = "Stream";
            uiArray[5225, k] = "Copy";
            uiArray[5226, k] = "Paste";
            uiArray[5227, k] = "Song Saved";
            uiArray[5228, k] = "Pause";
            uiArray[5229, k] = "Play";
            uiArray[5230, k] = "Title Case";
            // Message rows are written in the order 15201, 15203, 15202, 15204; as elsewhere, only
            // the row numbers count.
            uiArray[15201, k] = "Song Number must be numeric and without spaces";
            uiArray[15203, k] = "Do you wish to save the new Item {0} to the Songs Database?";
            uiArray[15202, k] = "Do you wish to save the changes you have made to {0}?";
            uiArray[15204, k] = "Error encountered - Item NOT saved.";
        }

        /// <summary>
        /// Rows 5301 to 5327, with 5314 to 5317 unassigned; this method has no message rows.
        /// </summary>
        public void Load_uiFrmShowAlert()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5301, k] = "Message Pad";
            uiArray[5302, k] = "General Alert";
            uiArray[5303, k] = "Clear History";
            uiArray[5304, k] = "Alert:";
            uiArray[5305, k] = "Go Live";
            uiArray[5306, k] = "Stop Alert";
            uiArray[5307, k] = "Parental Alert";
            uiArray[5308, k] = "Clear History";
            uiArray[5309, k] = "Stop Alert";
            uiArray[5310, k] = "Alert:";
            uiArray[5311, k] = "Prefix:";
            uiArray[5312, k] = "Go Live";
            uiArray[5313, k] = "Close";
            uiArray[5318, k] = "Scroll";
            uiArray[5319, k] = "Flash";
            uiArray[5320, k] = "Transparent";
            uiArray[5321, k] = "Scroll";
            uiArray[5322, k] = "Flash";
            uiArray[5323, k] = "Transparent";
            uiArray[5324, k] = "Quick Message";
            uiArray[5325, k] = "Undo Clear";
            uiArray[5326, k] = "Clear";
            uiArray[5327, k] = "Go Live";
        }

        /// <summary>
        /// Rows 5401 to 5410 and no message rows. Several labels repeat on separate rows, so each
        /// copy is translated separately.
        /// </summary>
        public void Load_uiFrmSingleMonitorAlert()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5401, k] = "Show";
            uiArray[5402, k] = "Stop";
            uiArray[5403, k] = "Exit";
            uiArray[5404, k] = "Transparent";
            uiArray[5405, k] = "Show";
            uiArray[5406, k] = "Scroll";
            uiArray[5407, k] = "Flash";
            uiArray[5408, k] = "Scroll";
            uiArray[5409, k] = "Flash";
            uiArray[5410, k] = "Transparent";
        }

        /// <summary>
        /// Rows 5501 to 5521 and 5551 to 5552, with messages 15501 to 15506. Rows 5552 and 15506
        /// each take two placeholders.
        /// </summary>
        public void Load_uiFrmSmartMerge()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5501, k] = "Smart Merge";
            uiArray[5502, k] = "Identify Matching Titles from Source A and Source B";
            uiArray[5503, k] = "Source B (Region 2)";
            uiArray[5504, k] = "Title 2";
            uiArray[5505, k] = "Title 1";
            uiArray[5506, k] = "Source A (Region 1)";
            uiArray[5507, k] = "Title 2";
            uiArray[5508, k] = "Title 1";
            uiArray[5509, k] = "Merge Matching Items into";
            uiArray[5510, k] = "Destination Folder";
            uiArray[5511, k] = "Source A Title Only";
            uiArray[5512, k] = "Merge Titles A && B";
            uiArray[5513, k] = "Close";
            uiArray[5514, k] = "Start Merge";
            uiArray[5515, k] = "Tick All";
            uiArray[5516, k] = "Matching Items Found";
            uiArray[5517, k] = "Items";
            uiArray[5518, k] = "Song A ID";
            uiArray[5519, k] = "Song B ID";
            uiArray[5520, k] = "Title B";
            uiArray[5521, k] = "Title A";
            uiArray[5551, k] = "No Matching Items found";
            uiArray[5552, k] = "{0} items identified : {1} ticked for Merging";
            uiArray[15501, k] = "Please select a folder for Source A before proceeding";
            uiArray[15502, k] = "Please select a folder for Source B before proceeding";
            uiArray[15503, k] = "Please select a Destination Folder to hold the new merged items";
            uiArray[15504, k] = "There aren't any items listed for merging!";
            uiArray[15505, k] = "Cannot find any items Ticked for merging!";
            uiArray[15506, k] = "{0} newly merged items have been created in Folder '{1}'";
        }

        /// <summary>
        /// Rows 5601 to 5611. InitAll calls this method at a different point from where it sits in
        /// the class, which has no effect because its rows overlap no other block.
        /// </summary>
        public void Load_uiFrmLookupTitles()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5601, k] = "Lookup Titles";
            uiArray[5602, k] = "Song Title";
            uiArray[5603, k] = "Song ID";
            uiArray[5604, k] = "Folder";
            uiArray[5605, k] = "Book Ref";
            uiArray[5606, k] = "User Ref";
            uiArray[5607, k] = "Song titles listing based on what you have typed under Title2.  Select ONE title from the list and click OK to copy it to Title2.";
            uiArray[5608, k] = "Also Copy Book Reference";
            uiArray[5609, k] = "Also Copy User Reference";
            uiArray[5610, k] = "Cancel";
            uiArray[5611, k] = "OK";
        }

        /// <summary>
        /// Rows 5701 to 5703 and 5740 to 5757, with messages 15701 to 15706. Rows 5753 to 5755 are
        /// not assigned.
        /// </summary>
        public void Load_uiFrmUpdateFileName()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            // Row 5701 holds a single letter, which still counts as non-empty text.
            uiArray[5701, k] = "T";
            uiArray[5702, k] = "Cancel";
            uiArray[5703, k] = "OK";
            uiArray[5740, k] = "Worship List";
            uiArray[5741, k] = "PraiseBook List";
            uiArray[5742, k] = "Add new {0}";
            uiArray[5743, k] = "Please enter title of the new {0}";
            uiArray[5744, k] = "Rename {0}";
            uiArray[5745, k] = "Rename '{0}' to:";
            uiArray[5746, k] = "Rename Folder {0}";
            uiArray[5747, k] = "Save InfoScreen as...";
            uiArray[5748, k] = "Save as:";
            uiArray[5749, k] = "Copy Session to PraiseBook";
            uiArray[5750, k] = "Copy '{0}' as:";
            uiArray[5751, k] = "Copy PraiseBook to Session";
            uiArray[5752, k] = "Title";
            uiArray[5756, k] = "New folder name";
            uiArray[5757, k] = "Overwrite";
            uiArray[15701, k] = "There is already a list with the same name, please try a different name.";
            uiArray[15702, k] = "Error encountered whilst create new file - Please ensure you have write access to {0}";
            uiArray[15703, k] = "Error encountered whilst trying to rename the file - Please ensure you have write access to it.";
            uiArray[15704, k] = "PraiseBook already exists. Overwrite it?";
            uiArray[15705, k] = "Error Saving File, please make sure you have write access and try again";
            uiArray[15706, k] = "WorshipList already exists. Overwrite it?";
        }

        /// <summary>
        /// Rows 5801 to 5825 and messages 15801 to 15804.
        /// </summary>
        public void Load_uiFrmUsages()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5801, k] = "Usages";
            uiArray[5802, k] = "Close";
            uiArray[5803, k] = "Refresh";
            uiArray[5804, k] = "Period From:";
            uiArray[5805, k] = "Period To:";
            uiArray[5806, k] = "Occurrences";
            uiArray[5807, k] = "Full Details";
            uiArray[5808, k] = "Date";
            uiArray[5809, k] = "Session";
            uiArray[5810, k] = "Song Title";
            uiArray[5811, k] = "No.";
            uiArray[5812, k] = "Admin1";
            uiArray[5813, k] = "Admin2";
            uiArray[5814, k] = "Song ID";
            uiArray[5815, k] = "Sys ID";
            uiArray[5816, k] = "Select &All";
            uiArray[5817, k] = "&Unselect All";
            uiArray[5818, k] = "Delete Selected Usage Records";
            uiArray[5819, k] = "Generate Usage Report";
            uiArray[5820, k] = "Occurrence";
            uiArray[5821, k] = "Song Title";
            uiArray[5822, k] = "No.";
            uiArray[5823, k] = "ID";
            uiArray[5824, k] = "Generate Usages Report";
            uiArray[5825, k] = "Delete Selected Usage Records";
            uiArray[15801, k] = "This will permanently delete the selected usages records. Please Yes to confirm the delete.";
            uiArray[15802, k] = "Deleted Selected Usages";
            uiArray[15803, k] = "This will overwrite previous report {0}. Press OK to proceed or Cancel to quit.";
            uiArray[15804, k] = "Error generating report {0}. The document might still be open. Please close it first and try again.";
        }

        /// <summary>
        /// Rows 5901 to 5906 and messages 15901 to 15902. Rows 5901, 5903 and 5904 carry {0}
        /// placeholders.
        /// </summary>
        public void Load_uiSocketServer()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[5901, k] = "Sorry, cannot connect to {0}.  The maximum number of connected Clients has been reached.";
            uiArray[5902, k] = "Validating Password ...";
            uiArray[5903, k] = "Welcome Client {0}";
            uiArray[5904, k] = "You are connected to {0}";
            uiArray[5905, k] = "Error - Password not correct!";
            uiArray[5906, k] = "Please enter correct password and try connecting again.";
            // Rows 15901 and 15902 repeat, word for word, the text of 16022 and 16023 in
            // Load_uiGlobalFunction. They are separate rows, so a language file has to translate
            // both pairs.
            uiArray[15901, k] = "The specified Netcast Port {0} is not in the range 1 - 65535. Please amend.";
            uiArray[15902, k] = "The specified Netcast Port, {0}, is not a valid Port. Please amend.";
        }

        /// <summary>
        /// Rows 6001 to 6018 and messages 16001 to 16038, with gaps. These rows are not tied to one
        /// window's block.
        /// </summary>
        public void Load_uiGlobalFunction()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[6001, k] = "Usage";
            uiArray[6002, k] = "Bible List";
            uiArray[6003, k] = "Folder";
            uiArray[6004, k] = "Recycle Folder";
            uiArray[6005, k] = "None";
            uiArray[6006, k] = "Public Domain";
            uiArray[6007, k] = "Capo";
            uiArray[6008, k] = "No Bible";
            uiArray[6009, k] = "All Books";
            uiArray[6010, k] = "Search Results:";
            uiArray[6011, k] = "Dual Monitor Mode";
            uiArray[6012, k] = "Single Monitor Mode";
            uiArray[6013, k] = "Custom Monitor Mode";
            // Row 16010 is written where 6014 would fall, and 6014 is written further down among
            // the 16000s; only the index decides the row.
            uiArray[16010, k] = "Compact DorneRex Databases";
            uiArray[6015, k] = "Clear All Song Formats";
            uiArray[6016, k] = "Audio Only";
            uiArray[6017, k] = "Video";
            uiArray[6018, k] = "No Media Playing";
            uiArray[16001, k] = "Error encountered whilst adding item to database - item NOT added: {0}";
            uiArray[16002, k] = "Error when writing to Database: {0}";
            uiArray[16003, k] = "The DorneRex system file strokecount.dat is missing. Please re-install DorneRex Software.";
            uiArray[16004, k] = "Error encountered whilst creating the DorneRex Data Folder: {0}. Please make sure you have write access to the area and try again.";
            uiArray[16005, k] = "Sorry, cannot create new {0} database. Please re-install DorneRex Software.";
            uiArray[16006, k] = "{0} must not contain the characters:";
            uiArray[16007, k] = "Error: Cannot Save Folder Settings for Folder Index: {0}";
            uiArray[16008, k] = "Please select a song from the {0} to edit";
            uiArray[16009, k] = "Cannot open the selected text file. The text file might be corrupted";
            uiArray[6014, k] = "This will compact and repair the DorneRex Databases. Click Yes to proceed.";
            uiArray[16011, k] = "DorneRex Databases compacted successfully.";
            uiArray[16012, k] = "Error - Cannot Compact one or more Databases because they are locked. Please restart DorneRex and try again.";
            uiArray[16013, k] = "This will clear all individual formatting held in the Songs Database. Click Yes to proceed.";
            // Rows 16014, 16015 and 16024 to 16027 are never assigned and stay empty.
            uiArray[16016, k] = "The number of search results has been limited to {0}.";
            uiArray[16017, k] = "Sorry, cannot find any media file for '{0}'";
            uiArray[16018, k] = "Sorry, cannot find any media file for '{0}' or '{1}'";
            uiArray[16019, k] = "{0} must not contain the characters:";
            uiArray[16020, k] = "{0} is too long ({1}), maximum length is 100 characters including spaces";
            uiArray[16021, k] = "Error:";
            uiArray[16022, k] = "The specified Netcast Port {0} is not in the range 1 - 65535. Please amend.";
            uiArray[16023, k] = "The specified Netcast Port, {0}, is not a valid Port. Please amend.";
            uiArray[16028, k] = "Lyrics Database installed successfully.";
            uiArray[16029, k] = "Existing database has been renamed to: {0}";
            uiArray[16030, k] = "Sorry, cannot install the new Lyrics Database. Please make sure the existing database is not in use and then try again.";
            uiArray[16031, k] = "Sorry, cannot install the new Lyrics Database. Please re-install DorneRex Software.";
            // Rows 16032 and 16033 describe failed language loads. Row 16033 takes two
            // placeholders.
            uiArray[16032, k] = "Error loading System Language '{0}' - Please Repair/Re-install DorneRex to rebuild the System Language Files";
            uiArray[16033, k] = "Error loading '{0}' - The language file {1} is either missing or is not a valid DorneRex Language File";
            uiArray[16034, k] = "As part of the upgrade, DorneRex will need to rename your data folder {0} to {1}. If you have a window with {0} (or subfolder) opened, please close it and then click OK.";
            uiArray[16035, k] = "DorneRex data folder {0} successfully renamed to {1}.";
            uiArray[16036, k] = "DorneRex could not rename the data folder {0}. You can continue to use DorneRex under the old data folder name";
            uiArray[16037, k] = "Error! The DorneRex Startup Configuration File is Missing. Please Re-install/Repair DorneRex Software";
            uiArray[16038, k] = "Error! This Windows user account you are using is limited and therefore cannot run DorneRex.";
        }

        /// <summary>
        /// Rows 6101 to 6156 with gaps, and messages 16101 to 16104. Row 6103 uses {0} twice, which
        /// composite formatting allows.
        /// </summary>
        public void Load_uiFrmInstallDataFolder()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[6101, k] = "Install DorneRex Data Folder and Lyrics";
            uiArray[6102, k] = "OK";
            uiArray[6103, k] = "DorneRex will need to install a Folder called '{0}' to hold DorneRex data files.  Please select the location for '{0}':";
            uiArray[6105, k] = "Install Data Folder at '{0}'   (Recommended)";
            uiArray[6106, k] = "Install Data Folder at:";
            uiArray[6107, k] = "Data Folder And Lyrics";
            uiArray[6108, k] = "Select Location";
            uiArray[6109, k] = "If the selected folder is newly created or does not have a lyrics database, DorneRex will install the following selected lyrics:";
            uiArray[6110, k] = "Public Domain Lyrics";
            uiArray[6111, k] = "English";
            uiArray[6112, k] = "Cantonese";
            uiArray[6113, k] = "Cantonese/English";
            uiArray[6114, k] = "Mandarin";
            uiArray[6115, k] = "Mandarin/English";
            uiArray[6154, k] = "Create Folder";
            uiArray[6156, k] = "Please select a Folder from below to be the DorneRex Data Folder.";
            uiArray[16101, k] = "Please select a valid folder location.";
            uiArray[16102, k] = "Folder {0} doesn't exist, do you want DorneRex to create it?";
            uiArray[16103, k] = "Folder NOT created as instructed - Please select another option.";
            uiArray[16104, k] = "Error encountered whilst creating folder: {0}. Please make sure you have write access to the area and try again";
        }

        /// <summary>
        /// Only rows 6201 to 6204; row 6202 carries a {0} placeholder.
        /// </summary>
        public void Load_uiFrmExportLanguageFile()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[6201, k] = "Export Language File";
            uiArray[6202, k] = "Export '{0}' to:";
            uiArray[6203, k] = "Export";
            uiArray[6204, k] = "Cancel";
        }

        /// <summary>
        /// Rows 6301 to 6303; this is the last English block InitAll loads before copying column 0
        /// to UserDefault.
        /// </summary>
        public void Load_uiFrmDatabaseMissing()
        {
            int k;
            k = (int)DataType.DefaultEnglish;

            uiArray[6301, k] = "Lyrics Database Missing";
            uiArray[6302, k] = "OK";
            uiArray[6303, k] = "The Lyrics Database is missing!  DorneRex will attempt to re-create the database.  Please select the DorneRex-supplied public domain lyrics you wish to re-install and press OK.";
        }

        /// <summary>
        /// Flags protected rows by putting "Y" in the SystemOnly column, with one MarkEnumAsSystem
        /// call per row, grouped by window. The rows are the int values of the ui members passed
        /// in, so which rows are protected depends on those values. The method only sets flags and
        /// never clears them; only InitAll's blanking loop resets them.
        /// </summary>
        public void LoadSystemEnums()
        {
            // Main Form
            MarkEnumAsSystem(ui.Main_FormTitleText);
            // Each call writes one cell, and none depends on another, so the order of the calls
            // has no effect on the result.
            MarkEnumAsSystem(ui.Main_toolStripContainerMain);
            MarkEnumAsSystem(ui.Main_splitContainerMain);
            MarkEnumAsSystem(ui.Main_splitContainer1);
            MarkEnumAsSystem(ui.Main_splitContainer2);
            MarkEnumAsSystem(ui.Main_splitContainerPreview);
            MarkEnumAsSystem(ui.Main_splitContainerOutput);
            MarkEnumAsSystem(ui.Main_Def_HeadAlign);
            MarkEnumAsSystem(ui.Main_Ind_R2Italics);
            MarkEnumAsSystem(ui.Main_PreviewInfo);
            MarkEnumAsSystem(ui.Main_PreviewNotes);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse1);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse2);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse3);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse4);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse5);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse6);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse7);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse8);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerse9);
            MarkEnumAsSystem(ui.Main_PreviewBtnVersePreChorus);
            MarkEnumAsSystem(ui.Main_PreviewBtnVersePreChorus2);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerseChorus);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerseChorus2);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerseBridge);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerseBridge2);
            MarkEnumAsSystem(ui.Main_PreviewBtnVerseEnding);
            // Main_splitContainerOutput is passed a second time. Writing "Y" again changes
            // nothing, so the repeat is harmless.
            MarkEnumAsSystem(ui.Main_splitContainerOutput);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse1);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse2);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse3);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse4);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse5);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse6);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse7);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse8);
            MarkEnumAsSystem(ui.Main_OutputBtnVerse9);
            MarkEnumAsSystem(ui.Main_OutputBtnVersePreChorus);
            MarkEnumAsSystem(ui.Main_OutputBtnVersePreChorus2);
            MarkEnumAsSystem(ui.Main_OutputBtnVerseChorus);
            MarkEnumAsSystem(ui.Main_OutputBtnVerseChorus2);
            MarkEnumAsSystem(ui.Main_OutputBtnVerseBridge);
            MarkEnumAsSystem(ui.Main_OutputBtnVerseBridge2);
            MarkEnumAsSystem(ui.Main_OutputBtnVerseEnding);
            MarkEnumAsSystem(ui.Main_toolStripMain);
            MarkEnumAsSystem(ui.Main_Main_JumpA);
            MarkEnumAsSystem(ui.Main_Main_JumpB);
            MarkEnumAsSystem(ui.Main_Main_JumpC);
            MarkEnumAsSystem(ui.Main_menuStripMain);

            // Options
            MarkEnumAsSystem(ui.Options_label56);
            // A row flagged here is also blocked from staging, so a language file line for it has
            // no effect at all, not even in TempStorage.
            MarkEnumAsSystem(ui.Options_label55);
            MarkEnumAsSystem(ui.Options_label10);
            MarkEnumAsSystem(ui.Options_label17);
            MarkEnumAsSystem(ui.Options_label16);
            MarkEnumAsSystem(ui.Options_label18);
            MarkEnumAsSystem(ui.Options_label19);
            MarkEnumAsSystem(ui.Options_columnHeader3);
            MarkEnumAsSystem(ui.Options_columnHeader15);

            // About
            MarkEnumAsSystem(ui.About_lbleula);
            // Flagged rows keep their English text under any language, because the rebuild in
            // LoadLanguageFile copies column 0 into UserDefault for every row with nothing staged.
            MarkEnumAsSystem(ui.About_label2);
            MarkEnumAsSystem(ui.About_linkLabel1);
            MarkEnumAsSystem(ui.About_label4);

            // Copy
            MarkEnumAsSystem(ui.Copy_Label1);

            // Copy Move External
            MarkEnumAsSystem(ui.CopyMoveExternal_Label1);

            // Generate Doc
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize1);
            // The two GenerateDoc values are each passed twice. The repeat writes store the same
            // "Y", so the flags are unchanged.
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize0);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize1);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize0);

            // Help
            MarkEnumAsSystem(ui.Help_label54);
            // These Help_ values flag rows in the same way. A flagged row still gets an empty
            // DataPresent flag after a language file loads, because nothing was staged for it.
            MarkEnumAsSystem(ui.Help_label52);
            MarkEnumAsSystem(ui.Help_label8);
            MarkEnumAsSystem(ui.Help_label6);
            MarkEnumAsSystem(ui.Help_label4);
            MarkEnumAsSystem(ui.Help_label2);
            MarkEnumAsSystem(ui.Help_label46);
            MarkEnumAsSystem(ui.Help_label47);
            MarkEnumAsSystem(ui.Help_label48);
            MarkEnumAsSystem(ui.Help_label49);
            MarkEnumAsSystem(ui.Help_label50);
            MarkEnumAsSystem(ui.Help_label20);
            MarkEnumAsSystem(ui.Help_label9);
            MarkEnumAsSystem(ui.Help_label17);
            MarkEnumAsSystem(ui.Help_label18);
            MarkEnumAsSystem(ui.Help_label19);
            MarkEnumAsSystem(ui.Help_label13);
            MarkEnumAsSystem(ui.Help_label14);
            MarkEnumAsSystem(ui.Help_label15);
            MarkEnumAsSystem(ui.Help_label16);
            MarkEnumAsSystem(ui.Help_label10);
            MarkEnumAsSystem(ui.Help_label11);
            MarkEnumAsSystem(ui.Help_label12);

            // InfoScreen
            MarkEnumAsSystem(ui.InfoScreen_toolStrip1);
            // InfoScreen_ values cover toolbars, menus, font-size combos, lyric boxes and media
            // labels by name; each marks one row.
            MarkEnumAsSystem(ui.InfoScreen_Main_Import);
            MarkEnumAsSystem(ui.InfoScreen_menuStripMain);
            MarkEnumAsSystem(ui.InfoScreen_ComboMainFontSize);
            MarkEnumAsSystem(ui.InfoScreen_ComboNotationFontSize);
            MarkEnumAsSystem(ui.InfoScreen_splitContainer1);
            MarkEnumAsSystem(ui.InfoScreen_tbLyrics1);
            MarkEnumAsSystem(ui.InfoScreen_tbLyrics2);
            MarkEnumAsSystem(ui.InfoScreen_LabelPosition);
            MarkEnumAsSystem(ui.InfoScreen_LabelDuration);
            MarkEnumAsSystem(ui.InfoScreen_FastReverseBtn);
            MarkEnumAsSystem(ui.InfoScreen_FastForwardBtn);
            MarkEnumAsSystem(ui.InfoScreen_splitContainerMain);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Title2);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Title);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Copyright);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Writer);
            MarkEnumAsSystem(ui.InfoScreen_Btn_BookRef);
            MarkEnumAsSystem(ui.InfoScreen_Btn_UserRef);
            MarkEnumAsSystem(ui.InfoScreen_label13);

            // Manage Item lists
            MarkEnumAsSystem(ui.ManageItemLists_columnHeader1);

            // Media Player Control

            MarkEnumAsSystem(ui.MediaPlayerControl_LabelPosition);
            // The blank line above this group does not change anything; the calls are independent.
            MarkEnumAsSystem(ui.MediaPlayerControl_LabelDuration);
            MarkEnumAsSystem(ui.MediaPlayerControl_FastReverseBtn);
            MarkEnumAsSystem(ui.MediaPlayerControl_FastForwardBtn);
            MarkEnumAsSystem(ui.MediaPlayerControl_label14);
            MarkEnumAsSystem(ui.MediaPlayerControl_label13);
            MarkEnumAsSystem(ui.MediaPlayerControl_label12);
            MarkEnumAsSystem(ui.MediaPlayerControl_label11);
            MarkEnumAsSystem(ui.MediaPlayerControl_SourceOption1);

            // Move
            MarkEnumAsSystem(ui.Move_Label1);

            // NetcastSettings
            MarkEnumAsSystem(ui.NetcastSettings_NetcastTxServerIP);
            // Rows flagged here keep their English content even when a language file supplies a
            // line for the same index.
            MarkEnumAsSystem(ui.NetcastSettings_NetcastTxCAMUnMaskPassword);
            MarkEnumAsSystem(ui.NetcastSettings_NetcastTxCAMLiveClients);
            MarkEnumAsSystem(ui.NetcastSettings_NetcastTxPublicUnMaskPassword);
            MarkEnumAsSystem(ui.NetcastSettings_NetcastTxPublicLiveClients);

            // RearrangeFolderPositions
            MarkEnumAsSystem(ui.RearrangeFolderPositions_columnHeader1);

            // RecoverDeleted
            MarkEnumAsSystem(ui.RecoverDeleted_columnHeader1);

            // RemoteLyricsMonitor
            MarkEnumAsSystem(ui.RemoteLyricsMonitor_OutputLyrics);
            // Flags rows for the remote monitor group. Like every flag, this one lasts until
            // InitAll clears column 1.
            MarkEnumAsSystem(ui.RemoteLyricsMonitor_PreviewLyrics);
            MarkEnumAsSystem(ui.RemoteLyricsMonitor_LyricsChatHistory);
            MarkEnumAsSystem(ui.RemoteLyricsMonitor_btnClose);

            // RemoteLyricsMonitorSettings
            MarkEnumAsSystem(ui.RemoteLyricsMonitorSettings_textBoxUnMaskPassword);

            // RemoteLiveShowSettings
            MarkEnumAsSystem(ui.RemoteLiveShowSettings_textBoxUnMaskPassword);

            // EditItem
            MarkEnumAsSystem(ui.EditItem_toolStrip1);
            // EditItem_ values mirror the InfoScreen_ list above, plus a status strip and a rotate
            // split container.
            MarkEnumAsSystem(ui.EditItem_Main_Import);
            MarkEnumAsSystem(ui.EditItem_ComboMainFontSize);
            MarkEnumAsSystem(ui.EditItem_ComboNotationFontSize);
            MarkEnumAsSystem(ui.EditItem_statusStrip1);
            MarkEnumAsSystem(ui.EditItem_label13);
            MarkEnumAsSystem(ui.EditItem_Btn_BookRef);
            MarkEnumAsSystem(ui.EditItem_Btn_UserRef);
            MarkEnumAsSystem(ui.EditItem_splitContainer1);
            MarkEnumAsSystem(ui.EditItem_tbLyrics1);
            MarkEnumAsSystem(ui.EditItem_tbLyrics2);
            MarkEnumAsSystem(ui.EditItem_splitContainerRotate);
            MarkEnumAsSystem(ui.EditItem_LabelPosition);
            MarkEnumAsSystem(ui.EditItem_FastReverseBtn);
            MarkEnumAsSystem(ui.EditItem_FastForwardBtn);
            MarkEnumAsSystem(ui.EditItem_LabelDuration);
            MarkEnumAsSystem(ui.EditItem_menuStripMain);
            MarkEnumAsSystem(ui.EditItem_splitContainerMain);
            MarkEnumAsSystem(ui.EditItem_Btn_Title2);
            MarkEnumAsSystem(ui.EditItem_Btn_Title);
            MarkEnumAsSystem(ui.EditItem_Btn_Copyright);
            MarkEnumAsSystem(ui.EditItem_Btn_Writer);

            // UpdateFileName
            MarkEnumAsSystem(ui.UpdateFileName_Mess);
        }

        /// <summary>
        /// Writes "Y" into column 1 of the row whose number is the int value of Inui. That value
        /// must lie between 0 and 19999; anything outside throws IndexOutOfRangeException, because
        /// array access is bounds-checked.
        /// </summary>
        public void MarkEnumAsSystem(ui Inui)
        {
            uiArray[(int)Inui, (int)DataType.SystemOnly] = "Y";
        }
    }
}
