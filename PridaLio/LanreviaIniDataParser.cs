/*
 * Reads an INI-style text file once, at construction, into a hashtable keyed by SectionPair
 * structs. GetEntryValue builds an equal struct to look a value up. Struct equality compares both
 * string fields, so a new pair finds the stored entry.
 */
using System;
using System.Collections;
using System.IO;

namespace PridaLio
{
    public class LanreviaIniDataParser
    {
        struct SectionPair
        {
            public String Section;
            public String Key;
        }

        private string _iniFilePath;
        private Hashtable _keyPairs;

        /// <summary>
        /// For a null or empty path the table stays empty and every lookup returns null.
        /// </summary>
        public LanreviaIniDataParser(string filePath)
        {
            _keyPairs = new Hashtable();
            if (string.IsNullOrEmpty(filePath))
                return;

            _iniFilePath = filePath;
            ParseIniData();
        }

        public string GetEntryValue(string sectionName, string keyName)
        {
            SectionPair sectionPair;
            sectionPair.Section = sectionName;
            sectionPair.Key = keyName;

            // A missing pair returns null, because the Hashtable indexer gives null for unknown
            // keys.
            return (string)_keyPairs[sectionPair];
        }
        private void ParseIniData()
        {
            try
            {
                using (FileStream fs = System.IO.File.Open(_iniFilePath, FileMode.Open, FileAccess.Read))
                using (StreamReader sr = new StreamReader(fs))
                {
                    String currentSection = String.Empty;

                    while (!sr.EndOfStream)
                    {
                        string iniData = sr.ReadLine();
                        // The line "[Scan]" sets the section to "Scan". Lines are not trimmed, and
                        // entries before any header fall under String.Empty.
                        if (iniData.StartsWith("[") && iniData.EndsWith("]"))
                        {
                            currentSection = iniData.Substring(1, iniData.Length - 2);
                            continue;
                        }
                        else
                        {
                            this.ProcessEntry(currentSection, iniData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Open and read errors, such as a missing file, reach the constructor's caller.
                throw ex;
            }
        }
        private void ProcessEntry(string section, string iniDataString)
        {
            if (string.IsNullOrEmpty(iniDataString))
                return;

            // The line is split at the first '=' only, so "path=a=b" gives key "path" and value
            // "a=b".
            string[] data = iniDataString.Split(new[] { '=' }, 2);

            SectionPair sectionPair;
            string value = String.Empty;
            sectionPair.Section = section;
            sectionPair.Key = data[0];

            if (data.Length > 1)
            {
                value = data[1];
            }

            // Lines with no '=' or an empty value are not stored.
            if (false == string.IsNullOrEmpty(value))
            {
                // Add throws if the same section and key appear twice.
                _keyPairs.Add(sectionPair, value);
            }
        }
    }

}
