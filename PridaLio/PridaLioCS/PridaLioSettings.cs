namespace PridaLio.PridaLioCS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using StringConstant;
    using System.Windows.Forms;
    using System.Drawing;
    using PridaLio.Properties;
    using System.IO;

    public static class PridaLioSettingsOperations
    {
        public static Dictionary<string, string> dicConfigSettings = new Dictionary<string, string>();

        /// <summary>
        /// to create CS with default variable.
        /// </summary>
        public static void CreatePridaLioSettings()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration declaration = xmldoc.CreateXmlDeclaration(Localize.VersionInfo, null, null);
            xmldoc.AppendChild(declaration);
            XmlElement root = xmldoc.CreateElement(Localize.PridaLioSettingKeyRoot);
            xmldoc.AppendChild(root);
            // This fills dicConfigSettings with the default keys and values, so it must run before
            // the loop below. Entries already in the dictionary are written out as they stand.
            PridaLioSettings.SetupInitialPridaLioSettingsInKeyValuePair();
            foreach (KeyValuePair<string, string> record in dicConfigSettings)
            {
                XmlElement xmlElement = xmldoc.CreateElement(record.Key);
                xmlElement.InnerText = record.Value;
                root.AppendChild(xmlElement);
            }
            // The relative-path flag is read back through the settings store while the new
            // document is being saved. On a first run, that read falls back to the default that
            // was just set up.
            ElnoDex.CustomSettings.SetXML(xmldoc.OuterXml, PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.UseRelativePath));
        }        

        /// <summary>
        /// Checks database is present in that location not.
        /// </summary>
        /// <returns></returns>
        public static bool IsPridaLioSettingDBPresent()
        {
            try
            {
                return System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ElnoDex.Constants.LANREVIA_TECHNOLOGY_DIRECTORY + Localize.Backslash + PridaLioConstants.PRIDALIO_SDF);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }

            return false;
        }

        /// <summary>
        /// To delete the database file if exists.
        /// </summary>
        public static void DeletePridaLioSettingDB()
        {
            try
            {
                string strFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                strFileLocation = strFileLocation + ElnoDex.Constants.LANREVIA_TECHNOLOGY_DIRECTORY + Localize.Backslash + PridaLioConstants.PRIDALIO_SDF;
                if (System.IO.File.Exists(strFileLocation))
                {
                    System.IO.File.Delete(strFileLocation);
                    // The matching log file is deleted only after the database file was found and
                    // removed. File.Delete does not throw when the log file is missing.
                    strFileLocation = strFileLocation.Replace(PridaLioConstants.DOT_SDF, PridaLioConstants.DOT_LOG);
                    System.IO.File.Delete(strFileLocation);
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To retrive all the variables anb assign to dicConfigSettings dictionary value.
        /// </summary>
        public static void ReadExistingPridaLioSettings()
        {
            try
            {
                // ToList takes a snapshot of the keys, because assigning through the indexer while
                // enumerating Keys directly would invalidate the enumerator.
                foreach (var key in dicConfigSettings.Keys.ToList())
                {
                    dicConfigSettings[key] = ReadPridaLioSettingsForGivenKey(key);
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To retrive the particular node value from database.
        /// </summary>
        /// <param name="nodeName">NodeName</param>
        /// <returns>Node value in string.</returns>
        public static string ReadPridaLioSettingsForGivenKey(string nodeName)
        {
            string value = string.Empty;
            try
            {
                // An empty dictionary means defaults were never loaded. They are loaded here so
                // the fallback lookup below has something to return.
                if (dicConfigSettings.Count == 0)
                {
                    PridaLioSettings.SetupInitialPridaLioSettingsInKeyValuePair();
                }

                XDocument xDoc = null;
                string customSettingsXml = ElnoDex.CustomSettings.GetXML();
                // A non-empty string from GetXML is used as the document. Otherwise the file at
                // the settings path is loaded directly.
                if(customSettingsXml.Length > 0)
                { 
                    xDoc = XDocument.Parse(customSettingsXml);
                }
                else
                {
                    xDoc = XDocument.Load(PridaLioSettings.GetPridaLioCustomSettingFilePath()); 
                }

                // Searches every descendant, not just the root's children, so the first element
                // with this name anywhere in the document wins.
                XElement xElementObj = xDoc.Descendants().FirstOrDefault(m => m.Name == nodeName);
                if (xElementObj != null)
                {
                    value = xElementObj.Value;
                }
                else
                {
                    // Falls back to the default from the dictionary when the stored document lacks
                    // the key. A key unknown to both throws KeyNotFoundException, which is logged,
                    // and an empty string is returned.
                    value = dicConfigSettings[nodeName];
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            // Parse or load failures are logged, not thrown, so callers cannot tell a failure
            // apart from an empty stored value.
            return value;
        }

        /// <summary>
        /// To udate PridaLioSettings values, if key/value not present it will create new key/value in database.
        /// </summary>
        public static void UpdatePridaLioSettings()
        {
            try
            {
                foreach (KeyValuePair<string, string> record in dicConfigSettings)
                {
                    UpdatePridaLioSettingsForGivenKeyValue(record.Key, record.Value);
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To update the particular key with specific value in database, if not present it will add with input value.
        /// </summary>
        /// <param name="nodeName">Node/Key name.</param>
        /// <param name="nodeValue">New value for specified node/Key name</param>
        public static void UpdatePridaLioSettingsForGivenKeyValue(string nodeName, string nodeValue)
        {
            try
            {
                XDocument xDoc = null;
                string customSettingsXml = ElnoDex.CustomSettings.GetXML();
                if (customSettingsXml.Length > 0)
                {
                    xDoc = XDocument.Parse(customSettingsXml);
                }
                else
                {
                    xDoc = XDocument.Load(PridaLioSettings.GetPridaLioCustomSettingFilePath()); 
                }

                XElement xElementObj = xDoc.Descendants().FirstOrDefault(n => n.Name == nodeName);

                if (xElementObj != null)
                {
                    xElementObj.Value = nodeValue;
                }
                else
                {
                    // Only runs when the key is missing from the parsed document. It assumes a
                    // root element named PridaLioSettingKeyRoot exists; if it is absent,
                    // FirstOrDefault returns null and Add throws, which the catch below logs, so
                    // the value is silently not saved.
                    xDoc.Descendants(Localize.PridaLioSettingKeyRoot).FirstOrDefault().Add(new XElement(nodeName, nodeValue));
                }

                // Save the xml.
                if (nodeName != PridaLioConstants.UseRelativePath)
                {
                    ElnoDex.CustomSettings.SetXML(xDoc.ToString(), PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.UseRelativePath));
                }
                else
                {
                    // Convert.ToBoolean accepts only "True" or "False" (case-insensitive). Any
                    // other text throws here and the whole update is dropped.
                    ElnoDex.CustomSettings.SetXML(xDoc.ToString(), Convert.ToBoolean(nodeValue));
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To check setting file present or not.
        /// </summary>
        /// <returns></returns>
        public static bool IsPridaLioSettingFileExist()
        {
            bool retVal = false;
            try
            {
                retVal = File.Exists(PridaLioSettings.GetPridaLioCustomSettingFilePath());
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return retVal;
        }

        /// <summary>
        /// To change pridalio cs location with new selected folder.
        /// </summary>
        public static bool PridaLioCustomSettingsFilePathChange(string selectedDirectory)
        {
            bool retVal = false;
            // Switching is accepted only if the folder already holds the settings file. Otherwise
            // the stored location is left unchanged and false is returned.
            if (!string.IsNullOrEmpty(selectedDirectory) && System.IO.File.Exists(System.IO.Path.Combine(selectedDirectory, PridaLioConstants.PRIDALIO_SDF)))
            {
                Settings.Default.PridaLioCustomSettingsFileLocation = selectedDirectory;
                Settings.Default.Save();
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// To create new cs file in user provided new location.
        /// </summary>
        public static void PridaLioCustomSettingsFileNewPath(string selectedDirectory)
        {
            if (string.IsNullOrEmpty(selectedDirectory))
                return;

            // Creation happens only when the folder has no settings file yet, so an existing file
            // there is never overwritten.
            if (!System.IO.File.Exists(System.IO.Path.Combine(selectedDirectory, PridaLioConstants.PRIDALIO_SDF)))
            {
                try
                {
                    // create cs only if sdf file not available.
                    dicConfigSettings = new Dictionary<string, string>();
                    // The location is saved before CreatePridaLioSettings runs, so the new
                    // document is written into the chosen folder.
                    Settings.Default.PridaLioCustomSettingsFileLocation = selectedDirectory;
                    Settings.Default.Save();
                    ElnoDex.CustomSettings.SetFileName(PridaLioConstants.PRIDALIO_SDF);
                    CreatePridaLioSettings();
                }
                catch (Exception ex)
                {
                    DrateVik.LogHandler.LogError(ex);
                }
            }
        }
    }

    /// <summary>
    /// To retrive and update name, value pair from PridaLio settings database file.
    /// </summary>
    public static class PridaLioSettingsUtility
    {
        public static bool IsOperatingSystemXP
        {
            get
            {
                OperatingSystem osVersion = System.Environment.OSVersion;
                // Windows XP reports itself as NT version 5.1.
                if (osVersion.Platform == PlatformID.Win32NT && osVersion.Version.Minor == 1 && osVersion.Version.Major == 5)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// To get value assosiated with give key in boolean.
        /// </summary>
        /// <param name="name">key name</param>
        /// <returns>value as bool.</returns>
        public static bool GetBoolCS(string name)
        {
            bool boolValue = false;
            try
            {
                // A value that is missing or not a boolean leaves boolValue false, because
                // TryParse sets its out argument to false on failure.
                bool.TryParse(PridaLioSettingsOperations.ReadPridaLioSettingsForGivenKey(name), out boolValue);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return boolValue;
        }

        /// <summary>
        /// To set bool value for specific key.
        /// </summary>
        /// <param name="key">key to set new value</param>
        /// <param name="value">new value to set for given key.</param>
        public static void SetBoolCS(string key, bool value)
        {
            try
            {
                PridaLioSettingsOperations.UpdatePridaLioSettingsForGivenKeyValue(key, value ? Localize.True : Localize.False);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To retrieve the value of associate key for specific type of int32
        /// </summary>
        /// <param name="name">key to retrive new value</param>
        /// <returns>value in type as Int32.</returns>
        public static int GetIntCS(string name)
        {
            int intValue = 0;
            try
            {
                // Text that is not a number, or that overflows Int32, yields 0.
                int.TryParse(PridaLioSettingsOperations.ReadPridaLioSettingsForGivenKey(name), out intValue);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return intValue;
        }

        /// <summary>
        /// To set updated value for the given key for INT type.
        /// </summary>
        /// <param name="key">key to set new value</param>
        /// <param name="value">new value to set for given key, type integer.</param>
        public static void SetIntCS(string key, int value)
        {
            try
            {
                PridaLioSettingsOperations.UpdatePridaLioSettingsForGivenKeyValue(key, value.ToString());
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To retrieve value for given key as string type.
        /// </summary>
        /// <param name="name">key to retrive new value</param>
        /// <returns>value in type as string.</returns>
        public static string GetStringCS(string name)
        {
            string getValue = string.Empty;
            try
            {
                getValue = PridaLioSettingsOperations.ReadPridaLioSettingsForGivenKey(name);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return getValue;
        }

        /// <summary>
        /// To set new string value to the given key.
        /// </summary>
        /// <param name="key">key to set new value</param>
        /// <param name="value">new value to set for given key, type string</param>
        public static void SetStringCS(string key, string value)
        {
            try
            {
                PridaLioSettingsOperations.UpdatePridaLioSettingsForGivenKeyValue(key, value);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To convert string value to require type as result of given specific key.
        /// </summary>
        /// <param name="name">key to get value</param>
        /// <returns>value as specified type.</returns>
        public static Object GetMixedCS(string name)
        {
            Object obj = null;
            try
            {
                // Stored format is values joined by "|". Two parts under the window location or
                // size name are read as a position or size; two or more otherwise as a list. One
                // part always gives null.
                string[] values = PridaLioSettingsOperations.ReadPridaLioSettingsForGivenKey(name).Split('|');
                if (values.Length == 2 && (name.Equals(PridaLioConstants.ScannerSettingsWindowLocation) || name.Equals(PridaLioConstants.ScannerSettingsWindowSize)))
                {
                    if (name.Equals(PridaLioConstants.ScannerSettingsWindowLocation))
                    {
                        // Convert.ToInt16 limits each coordinate to -32768..32767. Text outside
                        // that range, or that is not a number, throws; the exception is logged and
                        // null is returned.
                        obj = new Point(Convert.ToInt16(values[0]), Convert.ToInt16(values[1]));
                    }
                    else if (name.Equals(PridaLioConstants.ScannerSettingsWindowSize))
                    {
                        obj = new Size(Convert.ToInt16(values[0]), Convert.ToInt16(values[1]));
                    }
                }
                else if (values.Length > 1)
                {
                    // A list is written with a trailing "|", so ["a","b"] is stored as "a|b|" and
                    // splits into "a","b","". The empty items are dropped here; a one-item list,
                    // "a|", comes back as that item.
                    obj = values.Where(item => !string.IsNullOrEmpty(item)).ToList();
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return obj;
        }

        /// <summary>
        /// To set new value of given specific type assosiate to the key.
        /// </summary>
        /// <param name="key">key name</param>
        /// <param name="value">value to be set with corresponding type.</param>
        public static void SetMixedCS(string key, Object value)
        {
            string stringedValue = string.Empty;
            try
            {
                // A null value throws on GetType and is only logged. A type not handled below
                // stores an empty string.
                if (value.GetType() == typeof(System.Drawing.Point))
                {
                    Point valuePoint = (Point)value;
                    // Example: Point(120, 45) is stored as "120|45".
                    stringedValue = valuePoint.X.ToString() + Localize.Pipe + valuePoint.Y.ToString();
                }
                else if (value.GetType() == typeof(System.Drawing.Size))
                {
                    Size valueSize = (Size)value;
                    stringedValue = valueSize.Width.ToString() + Localize.Pipe + valueSize.Height.ToString();
                }
                else if (value.GetType() == typeof(List<string>))
                {
                    List<string> listStringedValueObj = (List<string>)value;
                    foreach (string _strName in listStringedValueObj)
                    {
                        // Every item, including the last, is followed by a pipe. This matches how
                        // GetMixedCS splits the text and drops empty items.
                        stringedValue = stringedValue + _strName + Localize.Pipe;
                    }
                }
                PridaLioSettingsOperations.UpdatePridaLioSettingsForGivenKeyValue(key, stringedValue);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// To get user data with default option or specific folder option.
        /// </summary>
        /// <returns></returns>
        public static string GetPridaLioCustomSettingsFileLocation()
        {
            string fullPath = string.Empty;
            try
            {
                // A saved folder is used only if it still exists. Otherwise the public documents
                // folder is used, or on XP the user's Personal folder.
                if (!string.IsNullOrEmpty(Settings.Default.PridaLioCustomSettingsFileLocation) && Directory.Exists(Settings.Default.PridaLioCustomSettingsFileLocation))
                {
                    fullPath = Settings.Default.PridaLioCustomSettingsFileLocation;
                }
                else if (!IsOperatingSystemXP)
                {
                    fullPath = GlobalFunctions.GetPublicDocumentsPath();
                }
                else
                {
                    fullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
            return fullPath;
        }

        /// <summary>
        /// To set the user provided folder path to preserve it further.
        /// </summary>
        /// <param name="folderPath">folder path to preserve as option.</param>
        public static void SetPridaLioCustomSettingsFileLocation(string folderPath)
        {
            try
            {
                // The folder is stored only if it exists now. An invalid path is ignored without
                // any notice to the caller.
                if (!string.IsNullOrEmpty(folderPath) && Directory.Exists(folderPath))  
                {
                    Settings.Default.PridaLioCustomSettingsFileLocation = folderPath;
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }
    }
}
