using System;
using System.IO;

namespace DalneVel
{
    public static class GlobalTask
    {
        /// <summary>
        /// This method is used to copy file to destination path.
        /// </summary>
        /// <param name="strSourceFilePath">Source file path</param>
        /// <param name="strDestinationFilePath">Destination file path</param>
        public static bool CopySourceFileToDestination(string strSourceFilePath, string strDestinationFilePath)
        {
            try
            {
                if (File.Exists(strSourceFilePath))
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
    }
}
