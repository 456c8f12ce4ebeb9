using System;
using System.Configuration;
using System.IO;

namespace DalneVel
{
    public static class GlobalTask
    {
        public const string DESTINATION_FOLDER_KEY = "DestinationFolder";

        /// <summary>
        /// This method is used to copy file to destination path. The source must lie in the temp
        /// folder, where the program writes the file it hands over, and the destination in the
        /// folder that app.config's DestinationFolder names (when empty, the user's documents).
        /// </summary>
        /// <param name="strSourceFilePath">Source file path</param>
        /// <param name="strDestinationFilePath">Destination file path</param>
        public static bool CopySourceFileToDestination(string strSourceFilePath, string strDestinationFilePath)
        {
            try
            {
                string strDestinationFolder = ConfigurationManager.AppSettings[DESTINATION_FOLDER_KEY];
                if (string.IsNullOrEmpty(strDestinationFolder))
                    strDestinationFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (File.Exists(strSourceFilePath) && IsInFolder(strSourceFilePath, Path.GetTempPath()) && IsInFolder(strDestinationFilePath, strDestinationFolder))
                {
                    File.Copy(strSourceFilePath, strDestinationFilePath, true);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Backslashes count as separators (MONO_IOMAP maps them so when the file is opened).
        /// </summary>
        static bool IsInFolder(string strPath, string strFolder)
        {
            string strFullFolder = Path.GetFullPath(strFolder.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(strPath.Replace('\\', Path.DirectorySeparatorChar)).StartsWith(strFullFolder, StringComparison.Ordinal);
        }
    }
}
