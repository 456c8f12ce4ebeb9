using System;

namespace DalneVel
{
    public class PridaLioService : IPridaLioService
    {
        /// <summary>
        /// This method is used to copy file to destination by other PC
        /// </summary>
        /// <param name="strSourceFilePath">source file path</param>
        /// <param name="strDestinationFilePath">destination file path</param>
        public bool CopySourceFileToDestination(string strSourceFilePath, string strDestinationFilePath)
        {
            try
            {
                return GlobalTask.CopySourceFileToDestination(strSourceFilePath, strDestinationFilePath);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                //write log file
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(@"C:\SR_LOG\log.txt"))
                {
                    sw.WriteLine(ex.Message);
                }
                return false;
            }
        }

        public string SayHello()
        {
            try
            {
                return "Hello from " + System.Net.Dns.GetHostName();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return string.Empty;
            }
        }
    }
}
