using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace Dornerex
{
    public class ApplicationSettings
    {
        #region Class methods
        const string NODE_ROOT = "DorneRexSettings";
        public string SettingsFile = "";                   //Path and filename of Users XML settings file
        /// <summary>
        /// This resolves to the per-user local application data folder plus
        /// "DorneRex\InitialConfig.xml", independent of the data location.
        /// </summary>
        public string InitialConfigFile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorneRex\\InitialConfig.xml");               //Path and filename of Data Location Config XML file
        public string DataLocPath = "";                   //Data location path
        XmlDocument xmlDoc_Settings = null;
        XmlDocument xmlDoc_InitialConfig = null;

        public bool SettingsFileOK = false;                //If true then script valid for edits and save
        public bool InitialConfigOK = false;               //if True then InitialConfig Xml file is present
        public bool InitialConfigFileExists = false;       //Handle where the Initial Config file was missing and needed creating
        public string RegStoredUser = "";                 //The user where a registry data location was found stored for this user

        /// <summary>
        /// This also forms the settings file name, so changing it before BuildSettingsFilePath
        /// selects a different file.
        /// </summary>
        public string SettingsID = "";                    //for stand-alone and roaming profiles it is the last known user's settings file (loaded in Initialise), for server shares each user has their own settings file (loaded in LoadDorneRexSettingsDetails)
        public bool InitialConfigFileMissing = false;     //Parameter for handling first run of very old version (this has no InitialConfig.xml file)

        //### This code for manipulating any loaded (in memory) XML settings file, writing and reading values

            public bool Initialise()
        {
            //check for dornerex-service (if no IP then no service, then this should not be run on a shared server)

            if (gf.GetIP() == null)
            {
                gf.LimitedWindowsAccount = true;
                // Returning here leaves DataLocPath, SettingsFile and SettingsID as empty strings.
                return true;   //"Done Easi-Slides Service check"
            }

            //assume StandAlone PC usage, this will be modified if settings are found elsewhere, this assumption is needed for configuring installing a new user
            // For standalone PC installs we should use the "%appdata%" location (may be different name)
            gf.PortableMode = gf.ValidateDir(Path.Combine( Application.StartupPath, "DorneRexData"), false);

            // Portable mode skips the initial config file entirely. GetInitialConfigValue and
            // SetInitialConfigValue also special-case "DataLocation" in this mode.
            if (gf.PortableMode)
            {
                DataLocPath = Path.Combine(Application.StartupPath, "DorneRexData");
                SettingsID = "Portable";
                BuildSettingsFilePath(DataLocPath);
                ValidateSettingsFile(true);
            }
            else
            {
                // if not running in Easi-Slides Portable Mode then default to a name made up from machine/user
                // Always validate the settings file, this will get a Data Location setting from the Local Application "InitialConfig.xml" if possible

                SettingsID = Environment.MachineName.Trim() + "-" + Environment.UserName;
                // With false, this returns false only when the file is absent. A file that is
                // present but unreadable, or has the wrong root, is recreated empty and counts as
                // valid.
                if (ValidateInitialConfigFile(false))
                {
                    // Store the Data Location

                    DataLocPath = GetInitialConfigValue("DataLocation");

                    // An empty or missing DataLocation falls back to the default folder, which
                    // the SetInitialConfigValue call below then writes back.
                    if ( ! (DataLocPath== ""))
                    {
                        // Checking if the folder exists otherwise the settings get saved only to memory 
                        if (Directory.Exists(DataLocPath))
                        {
                           // When the folder is missing, no file is created here. The
                           // SetInitialConfigValue call below still points SettingsFile at the
                           // missing folder, and the settings document is only loaded on first
                           // access.
                           BuildSettingsFilePath(DataLocPath);
                           ValidateSettingsFile(true);
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        //old method through to default and faults caused by old reg code (saving no path at all or to 'root_directory')
                        DataLocPath = "C:\\DorneRexData\\";   //default test
                    }

                    // Besides saving the value, SetInitialConfigValue sets DataLocPath and
                    // rebuilds SettingsFile, which drops the loaded settings document. After this
                    // line the settings path always follows DataLocPath, even when the folder did
                    // not exist above.
                    SetInitialConfigValue("DataLocation", DataLocPath);

                }
                else
                {
                    // Reached only when InitialConfig.xml does not exist. Every branch below
                    // writes a DataLocation, and that creates the file through InitialConfigXML.
                    InitialConfigFileMissing = true;

                    //This migration code migrates from registry (this became the data loc and settings default location)
                    // Use the legacy C:\DorneRex\ location if the new one is not present, otherwise the new default of c:\DorneRexData\ (for new installs)

                    //Set up for the latest version install and DataLocPath/InitialConfigFile to be added to load before other settings can be handled

                    if (Directory.Exists("C:\\DorneRexData\\"))
                    {
                        DataLocPath = "C:\\DorneRexData\\";
                        SetInitialConfigValue("DataLocation", DataLocPath);
                    }
                    else
                    {
                        // The old fashioned way of storing the data location in a registry

                        DataLocPath = GetRegConfigDetails("root_directory");
                        // An empty string covers both a missing registry key and a missing value,
                        // because GetRegConfigDetails hides every failure.
                        if ( ! (DataLocPath==""))
                        {
                            gf.RegistryDataPresent = true;   //This is for ease of conversion attempt

                            // Added to fix path conversion if data loc of "root_directory" install only ran the very first install time and not again (bugged after 4.0.4.7 a bug here wrote a non-valid path!)
                            gf.ApplicationFirstRun = true;
                            RegStoredUser = GetRegConfigDetails("RegistrationUser");
                        }
                        else 
                        {
                            //Data startup location on a shared drive only - if a standalone install of latest version we set up:

                            //Legacy users who used registry but ran an update within Dornerex or ran their data location on shared drives can now have a local shortcut to the data, but local machine is no longer used for settings data for the latest version
                            // If present then use this data folder, otherwise drop through to first time install of "DorneRexData" in local machines "Application data" folder

                            if (Directory.Exists("C:\\DorneRex\\")) {
                                gf.ApplicationFirstRun = true;
                                DataLocPath = "C:\\DorneRex\\";
                            }
                            else
                            {
                                // SETS TO DEFAULT FOR NEW INSTALL OF LATEST VERSION on standalone PC, no ApplicationData folders or registry folders found

                                gf.ApplicationFirstRun = true;
                                DataLocPath = "C:\\DorneRexData\\";
                            }
                        }

                        // Write the folder to the initial config now for convenience - it will be used to set up a data folder later if the old registry version was set up already or to assume an installation
                        SetInitialConfigValue("DataLocation", DataLocPath);
                    }


                    // The path is rebuilt after the data location is chosen. Passing false means a
                    // missing settings file is not created at this stage.
                    BuildSettingsFilePath(DataLocPath);
                    ValidateSettingsFile(false);
                }
            }

            // Fix for legacy upgrade - addition of a trailing filepath slash - this should work future installs too
            if (gf.Right(DataLocPath, 1) != "\\")
            {
                // This runs after the settings path is built, so only DataLocPath changes. For
                // example, "C:\DorneRex" becomes "C:\DorneRex\". Path.Combine gave the same
                // SettingsFile either way.
                DataLocPath = DataLocPath + "\\";
            }
            return true;
        }

        public void BuildSettingsFilePath(string DataFileLocation)
        {
            // For example, data location "C:\DorneRexData\" with SettingsID "HOST-user" gives
            // "C:\DorneRexData\Admin\Settings\HOST-user.xml".
            SettingsFile = Path.Combine(DataFileLocation, "Admin\\Settings\\" + SettingsID + ".xml");
            // Clearing the cached document makes the next SettingsXML read reload from the new
            // path through ValidateSettingsFile(false), so values from the old file are never
            // written to the new one.
            xmlDoc_Settings = null; // Next read attempt will reload the file
        }

        public bool ValidateSettingsFile(bool CreateFileIfNeeded)
        {
            //Will return true if the file is already present and ok, otherwise it can make a new file if missing or fix a missing root node!!

            xmlDoc_Settings = new XmlDocument();
            try
            {
                // Read as a plain file name; loading by URI would read backslashes as separators.
                xmlDoc_Settings.LoadXml(File.ReadAllText(SettingsFile));
                // A file that loads but has a different root is overwritten with an empty settings
                // file when CreateFileIfNeeded is true, so its contents are lost.
                if (xmlDoc_Settings.DocumentElement.Name == NODE_ROOT)
                    return true;

                // No exception, but wrong root found
                if (CreateFileIfNeeded)
                    return CreateNewSettingsFile();
                else
                    return false;
            }
            catch (Exception)
            {
                // Possibly missing
                if (CreateFileIfNeeded)
                    return CreateNewSettingsFile();
                else
                    return false;
            }
        }

        XmlDocument SettingsXML
        {
            get 
            {
                // On a failed load, xmlDoc_Settings stays as the empty XmlDocument created by
                // ValidateSettingsFile, so callers get a document with no DocumentElement rather
                // than null.
                if (xmlDoc_Settings == null)
                {
                    ValidateSettingsFile(false);
                }
                return xmlDoc_Settings;
            }
        }


        bool CreateNewSettingsFile()
        {
            xmlDoc_Settings = new XmlDocument();
			try
			{
				gf.MakeDir(Path.GetDirectoryName(SettingsFile));

				XmlDeclaration xmldecl;
				XmlElement xmlnode;

				xmldecl = xmlDoc_Settings.CreateXmlDeclaration("1.0", "utf-8", null);
				xmlnode = xmlDoc_Settings.CreateElement(NODE_ROOT);
				// DocumentElement is still null here, so the declaration is simply added first and
				// the root element then follows it.
				xmlDoc_Settings.InsertBefore(xmldecl, xmlDoc_Settings.DocumentElement);

				xmlDoc_Settings.AppendChild(xmlnode);
				xmlDoc_Settings.Save(SettingsFile);
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}


		public string GetValue(string InCategoryName, string InKeyName)
        {
            string wantsval = "";
            try
            {
                // Note XML is case-sensitive
                wantsval = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName + "/" + InKeyName).InnerText;
            }
            catch (Exception)
            {
                // Ignore error, the blank return value is fine for "not found"
            }
            return wantsval;
        }

        /// <summary>
        /// Returns false when the value could not be saved.
        /// </summary>
        public bool SetValue(string InCategoryName, string InKeyName, string InKeyValue)
        {
            // Note the keyvalue should be converted to string before calling this method
            try
            {
                XmlNode element;

                // Check if node exists, delete it if it does so it can be replaced

                element = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName + "/" + InKeyName);
                // Only the first matching node is removed. The replacement is appended, so a
                // rewritten key moves to the end of its category.
                if (element != null)
                {
                    // Remove prior to new save
                    element.ParentNode.RemoveChild(element);
                }
                else
                {
                    // Check for "Category" node and add it if it does not exist
                    element = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                    if (element == null)
                    {
                        XmlNode xNode;
                        xNode = xmlDoc_Settings.CreateElement(InCategoryName);
                        // The category node is created before the re-select below, which relies
                        // on it existing.
                        SettingsXML.DocumentElement.AppendChild(xNode);
                    }
                }

                // Now build the XML Node for feeding the categories & key details
                XmlElement newElem;
                XmlText newText;

                element = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                newElem = SettingsXML.CreateElement(InKeyName);
                newText = SettingsXML.CreateTextNode(InKeyValue);

                element.AppendChild(newElem);
                // LastChild is the element appended on the line above.
                element.LastChild.AppendChild(newText);

                // save the xml file
                // use try to handle out of memory error
                SettingsXML.Save(SettingsFile);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void ConvertRegistry()
        {
            // read the registry and break DorneRex code requirement of only having three sub keys nested and delete the subkeys

            if (ValidateSettingsFile(false))
            {
                try
                {
                    RegistryKey sk1 = Registry.CurrentUser.OpenSubKey("Software\\DorneRex", true);    // 'uses maximum privileges here
                    // Returning here also skips the registry deletion below.
                    if (sk1 == null || sk1.SubKeyCount < 0)
                        return;

                    string[] str1 = sk1.GetSubKeyNames();
                    string[] str3;
                    string str4, str5;
                    RegistryKey sk2;
                    bool AllSaved = true;
                    int i;
                    for (i = 0; i <= sk1.SubKeyCount - 1; i++)
                    {
                        // Sub keys are opened read-only. Only the parent key needs write access,
                        // for the deletion afterwards.
                        sk2 = sk1.OpenSubKey(str1[i]);
                        str3 = sk2.GetValueNames();

                        int j;
                        for (j = 0; j <= sk2.ValueCount - 1; j++)
                        {
                            try {
                                // A value name that parses as an integer gets an underscore
                                // prefix, because an XML element name cannot start with a digit.
                                // For example, value "3" becomes element "_3".
                                Convert.ToInt32(str3[j]);
                                str4 = "_" + str3[j];
                            }
                            catch {
                                str4 = str3[j];
                            }

                            // Registry values of any type are stored as their ToString text.
                            str5 = sk2.GetValue(str3[j]).ToString();

                            // Compliance of some simple names to new case naming conventions
                            switch (str1[i].ToString())
                            {
                                case "config":
                                    str1[i] = "Config"; break;
                                case "options":
                                    str1[i] = "Options"; break;
                                case "settings":
                                    str1[i] = "Settings"; break;
                                case "monitors":
                                    str1[i] = "Monitors"; break;
                                case "maineditlist":
                                    str1[i] = "Maineditlist"; break;
                                case "editoreditlist":
                                    str1[i] = "Editoreditlist"; break;
                                case "infoscreeneditlist":
                                    str1[i] = "Infoscreeneditlist"; break;
                                case "languagelist":
                                    str1[i] = "Languagelist"; break;
                            }

                            // Compliance of some simple names to new case naming conventions
                            switch (str4)
                            {
                                case "version":
                                    str4 = "Version"; break;
                                case "database":
                                    str4 = "Database"; break;
                                case "current_session":
                                    str4 = "Current_Session"; break;
                                case "current_praisebook":
                                    str4 = "Current_Praisebook"; break;
                                case "export_dir":
                                    str4 = "Export_Dir"; break;
                                case "import_dir":
                                    str4 = "Import_Dir"; break;
                                case "praiseoutput_dir":
                                    str4 = "Praiseoutput_Dir"; break;
                                case "media_dir":
                                    str4 = "Media_Dir"; break;
                                case "licCCLI_no":
                                    str4 = "LicCCLI_no"; break;
                                case "lic4_no":
                                    str4 = "Lic4_no"; break;
                                case "lic5_no":
                                    str4 = "Lic5_no"; break;
                                case "lic6_no":
                                    str4 = "Lic6_no"; break;
                                case "lic7_no":
                                    str4 = "Lic7_no"; break;
                                case "lic8_no":
                                    str4 = "Lic8_no"; break;
                                case "licNoSym":
                                    str4 = "LicNoSym"; break;
                                case "licEnforceDisplay":
                                    str4 = "LicEnforceDisplay"; break;
                            }
                            

                            // Only write certain known existing keys or we would pollute the file with registry baggage
                            //ignore these keys if they are found in regstry
                            if (str3[j] != "root_directory"
                                && str3[j] != "LyricsMonitorSplitAlert"
                                && str3[j] != "LyricsMonitorSplitNextItem"
                                && str3[j] != "LyricsMonitorSplitOutput"
                                && str3[j] != "DualMonitorOptionCustomHeight"
                                && str3[j] != "LyricsMonitorOptionCustomHeight"
                                && str3[j] != "RegistrationUser")
                                AllSaved = SetValue(str1[i], str4, str5) && AllSaved;
                        }
                        sk2.Close();
                    }
                    sk1.Close();

                    // Delete the registry folder contents afterwards whether we did or did not find
                    // anything, but only once every value has been saved
                    if (AllSaved)
                    try {
                        sk1 = Registry.CurrentUser.OpenSubKey("Software", true);
                        sk1.DeleteSubKeyTree("DorneRex");
                        sk1.Close();
                    }
                    catch {
                        // not present, nothing to delete
                    }

                 }
                catch 
                {
                }
            }
        }
        #endregion

        #region Initial Config
        //Very simple method to store initial startup settings for the Settings File (new shared/server method for users - needed early for data loc (for shared drive) and User ID (for read the right settings file))
        //Note, the line to read can also directly specify a non-standard datalocation and shut off this whole area of activity

        public bool ValidateInitialConfigFile(bool CreateFileIfMissing)
        {
            // A missing file returns false when CreateFileIfMissing is false. This is what
            // Initialise uses to detect a first run.
            if (!File.Exists(InitialConfigFile))
            {
                if (CreateFileIfMissing)
                {
                    bool b = CreateNewInitialConfigFile();
                    if (!b)
                        return false;
                }
                else
                {
                    return false; 
                }
            }

            //Will return true if the file is already present and ok, otherwise it can make a new file if missing or fix a missing root node!!
            xmlDoc_InitialConfig = new XmlDocument();
            try
            {
                xmlDoc_InitialConfig.LoadXml(File.ReadAllText(InitialConfigFile));
                if (xmlDoc_InitialConfig.DocumentElement.Name ==  NODE_ROOT)
                    return true;

                // A file with the wrong root is replaced by an empty one, whichever value
                // CreateFileIfMissing has.
                return CreateNewInitialConfigFile();
            }
            catch 
            {
                return CreateNewInitialConfigFile();       // Possibly missing, if we need it we'll make a new file
            }
        }

        XmlDocument InitialConfigXML
        {
            get
            {
                if (xmlDoc_InitialConfig == null)
                {
                    // Passing true means any read or write through this property creates
                    // InitialConfig.xml if it is missing.
                    ValidateInitialConfigFile(true);       // Will load the file if we need it
                }
                return xmlDoc_InitialConfig;
            }
        }


        bool CreateNewInitialConfigFile()
        {
            xmlDoc_InitialConfig = new XmlDocument();
            try
            {
                gf.MakeDir(Path.GetDirectoryName(InitialConfigFile));

                XmlDeclaration xmldecl;
                XmlElement xmlnode;

                xmldecl = xmlDoc_InitialConfig.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlnode = xmlDoc_InitialConfig.CreateElement(NODE_ROOT);
                xmlDoc_InitialConfig.InsertBefore(xmldecl, xmlDoc_InitialConfig.DocumentElement);

                xmlDoc_InitialConfig.AppendChild(xmlnode);
                xmlDoc_InitialConfig.Save(InitialConfigFile);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public string GetInitialConfigValue(string InKeyName)
        {
            // In portable mode the data location is always derived from the startup folder and is
            // never read from the file.
            if (gf.PortableMode && (InKeyName== "DataLocation"))
                return Path.Combine(Application.StartupPath, "DorneRexData");

            // Gets a value from our XML file
            string wantsval = "";
            try
            {
                // Note XML is case-sensitive
                wantsval = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config/" + InKeyName).InnerText;
            }
            catch 
            {
                // Ignore error, the blank return value is fine for "not found"
            }
            return wantsval;
        }

        public bool SetInitialConfigValue(string InKeyName, string InKeyValue)
        {
            // In portable mode the data location is never stored, and DataLocPath and SettingsFile
            // are left unchanged.
            if (gf.PortableMode && (InKeyName == "DataLocation"))
                return true;

            // We do not need to load and modify the file each time round as we never have more than one value in this simple file
            // Note the keyvalue should be converted to string before calling this method
            try
            {
                XmlNode element;

                // Check if node exists, delete it if it does so it can be replaced
                element = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config/" + InKeyName);
                if (element != null)
                {
                    // Remove prior to new save
                    element.ParentNode.RemoveChild(element);
                }
                else
                {
                    // Check for "Category" node and add it if it does not exist
                    element = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config");
                    if (element == null)
                    {
                        XmlNode xNode;
                        xNode = xmlDoc_InitialConfig.CreateElement("Config");
                        InitialConfigXML.DocumentElement.AppendChild(xNode);
                    }
                }

                // Now build the XML Node for feeding the categories & key details
                XmlElement newElem;
                XmlText newText;

                element = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config");
                newElem = InitialConfigXML.CreateElement(InKeyName);
                newText = InitialConfigXML.CreateTextNode(InKeyValue);

                element.AppendChild(newElem);
                element.LastChild.AppendChild(newText);

                // save the xml file
                // use try to handle out of memory error
                InitialConfigXML.Save(InitialConfigFile);

                // On write of setting for data location update the settings file location
                if (InKeyName == "DataLocation")
                {
                    // The value is stored as given. The trailing backslash is only added at the
                    // end of Initialise.
                    DataLocPath = InKeyValue;
                    BuildSettingsFilePath(DataLocPath);
                    
                }

                return true;

            }
            catch
            {
                return false;
            }
        }

        public string GetRegConfigDetails(string InKey)
        {
            //this function gets details from the old registry used in dornerex until version 4.0.5
            string sRet = "";

            try
            {
                using (RegistryKey sk1 = Registry.CurrentUser.OpenSubKey("Software\\DorneRex\\Config"))
                {
                    // If the Config key is absent, sk1 is null and the exception is caught, so the
                    // result is "".
                    sRet = gf.ObjToString(sk1.GetValue(InKey, "")); 
                }
            }
            catch
            {
                // Ignore error, the blank return value is fine for "not found"
            }

            return sRet;
        }

        #endregion
    }

}
