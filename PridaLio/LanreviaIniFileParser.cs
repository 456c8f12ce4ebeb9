using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PridaLio
{
    /// <summary>
    /// Each call builds a new LanreviaIniDataParser, so the file is read again every time. Any
    /// failure gives the default or an empty list instead of an exception.
    /// </summary>
    public class LanreviaIniFileParser
    {
        string _filePath;
        public LanreviaIniFileParser(string filePath)
        {
            _filePath = filePath;
        }

        // This gets the non-lanrevia scanners from the ini file
        public List<String> GetNonPrinoDexs()
        {
            List<String> nonPrinodexs = new List<String>();
            try
            {
                LanreviaIniDataParser iniParser = new LanreviaIniDataParser(_filePath);
                // Keys twainsrc0 through twainsrc99 are probed, and gaps in the numbering are
                // tolerated. Entries numbered 100 or above are never read.
                for (int i = 0; i < 100; i++)
                {
                    string key = "twainsrc" + i.ToString();
                    // The section name must match the header text exactly, brackets excluded.
                    string value = iniParser.GetEntryValue("<< Settings >>", key);
                    if (false == string.IsNullOrEmpty(value)) // meaning - if non-lanrevia scanner is defined in the ini and having non empty value
                    {
                        nonPrinodexs.Add(value);
                    }
                }

            }
            catch (Exception)
            {
            }
            return nonPrinodexs;
        }


        public string GetPrivateProfileString(string section, string keyName, string dfltVal = "")
        {
            string retVal = dfltVal;
            try
            {
                LanreviaIniDataParser iniParser = new LanreviaIniDataParser(_filePath);
                // A missing key gives null from the lookup, so dfltVal is returned.
                retVal = iniParser.GetEntryValue(section, keyName) ?? dfltVal;
            }
            catch (Exception)
            {
            }
            return retVal;
        }

        public int GetPrivateProfileInt(string section, string keyName, int dfltVal = 0)
        {
            int retVal = dfltVal;

            try
            {
                LanreviaIniDataParser iniParser = new LanreviaIniDataParser(_filePath);
                // A missing key or non-numeric text throws inside int.Parse and falls back to
                // dfltVal. For example "12" gives 12 and "abc" gives dfltVal.
                retVal = int.Parse(iniParser.GetEntryValue(section, keyName));
            }
            catch (Exception)
            {
            }
            return retVal;
        }
    }
}
