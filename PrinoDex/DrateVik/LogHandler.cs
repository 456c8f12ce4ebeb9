using System;
using System.IO;
using PrinoDex;

namespace DrateVik
{
    /// <summary>
    /// The static front every part logs its errors through. Each error is written through a
    /// CLogger opened on the log file in LogFolder and closed again, so the line is on disk at
    /// once and the file is never held open.
    /// </summary>
    public static class LogHandler
    {
        public const string LOG_FILE_NAME = "PridaLio.log";

        private static readonly object m_Lock = new object();

        /// <summary>
        /// The folder of the log file; GlobalFunctions.SetLogging points it at the chosen folder.
        /// </summary>
        public static string LogFolder { get; set; } = DefaultLogFolder;

        /// <summary>
        /// Errors are written only while this is on.
        /// </summary>
        public static bool Enabled { get; set; } = true;

        public static string DefaultLogFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LanreviaTechnology", "Logs"); }
        }

        public static void LogError(Exception ex)
        {
            if (!Enabled || ex == null) return;
            lock (m_Lock)
            {
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    CLogger logger = new CLogger();
                    logger.Initialize(LogFolder, LOG_FILE_NAME);
                    logger.LogError(ex.ToString());
                    logger.Terminate();
                }
                catch (Exception)
                {
                    // A log that cannot be written must not stop the caller.
                }
            }
        }
    }
}
