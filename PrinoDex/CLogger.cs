/*
 * Writes timestamped, severity-tagged lines to a log file opened for appending, and empties the
 * file once it reaches a size limit. Initialize must run before any Log call because it opens the
 * writer, and Terminate releases it. Each public Log overload locks the shared StringBuilder,
 * formats its prefix into it, and passes the text to LogMessage, which rebuilds the full line in
 * the same builder and writes it. If emptying or writing fails, RepairFile renames the file with a
 * timestamp prefix and opens a new one. Each of the two recovery paths runs once per instance, and
 * later failures are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;

namespace PrinoDex
{
    public class CLogger
    {
        // MEMBER VARIABLES // 
        private StreamWriter m_swLogFile;
        private string m_sLogFileName;
        private string m_sPath;
        private string m_sAbsolutePath;
        /// <summary>
        /// Serves both as the lock object and as the scratch buffer. The overloads read its text
        /// before LogMessage clears and refills it, so it is only consistent while the lock is
        /// held.
        /// </summary>
        private StringBuilder m_sbMsg;
        private int m_iMaxFileSizeMB;
        /// <summary>
        /// These flags are never reset, so each recovery path can succeed only once for the
        /// lifetime of the instance.
        /// </summary>
        private Boolean m_bWrapErrorRecoveryAttemptedOnce = false;
        private Boolean m_bLogErrorRecoveryAttemptedOnce = false;
        public enum LogSeverity
        {
            ERROR,
            WARNING,
            INFORMATION
        };
        public CLogger()
        {
            m_sbMsg = new StringBuilder();
        }

        public void Initialize(string sPath, string sLogFileName)
        {
            // The default limit is 20 MB.
            Initialize(sPath, sLogFileName, 20);
        }

        public void Initialize(string sPath, string sLogFileName, int iMaxFileSizeMB)
        {
            m_sPath = sPath;
            m_sLogFileName = sLogFileName;
            m_iMaxFileSizeMB = iMaxFileSizeMB;
            // The path is joined with a backslash, so "C:\logs" and "app.log" give
            // "C:\logs\app.log".
            m_sAbsolutePath = m_sPath + "\\" + m_sLogFileName;
            // Append mode keeps the lines already in an existing file.
            m_swLogFile = new StreamWriter(m_sAbsolutePath, true);
        }

        public void Terminate()
        {
            if (m_swLogFile != null)
                m_swLogFile.Dispose();
        }

        private void WrapLogFileOnMaxSize()
        {
            // The limit is converted to bytes, so 20 gives 20 * 1024 * 1024 = 20971520.
            if (m_swLogFile.BaseStream.Length >= (m_iMaxFileSizeMB * 1024 * 1024))
            {
                try
                {
                    // The writer's handle has to be released first, or FileMode.Create cannot
                    // reopen the file and truncate it to zero length.
                    m_swLogFile.Dispose();
                    FileStream fsFile = new FileStream(m_sAbsolutePath, FileMode.Create, FileAccess.Write);
                    if (fsFile != null)
                    {
                        fsFile.Dispose();
                        // The writer is reopened in append mode on the now empty file.
                        m_swLogFile = new StreamWriter(m_sAbsolutePath, true);
                    }
                }
                catch
                {
                    // On the first failure the file is renamed and reopened. Any later failure is
                    // rethrown into LogMessage's catch.
                    if (!m_bWrapErrorRecoveryAttemptedOnce)
                    {
                        m_bWrapErrorRecoveryAttemptedOnce = true;
                        RepairFile();
                    }

                    else
                        throw;
                }
            }
        }

        private void RepairFile()
        {
            StringBuilder sbNewLogFileName = new StringBuilder();
            // The new name is the timestamp in yyyyMMddHHmmss form followed by the original file
            // name, in the same folder.
            sbNewLogFileName.AppendFormat(@"{0}\{1}{2}", m_sPath, DateTime.Now.ToString("yyyyMMddHHmmss"), m_sLogFileName);

            // With no writer open, nothing is renamed or reopened.
            if (m_swLogFile != null)
            {
                m_swLogFile.Dispose();
                File.Move(m_sAbsolutePath, sbNewLogFileName.ToString());
                m_swLogFile = new StreamWriter(m_sAbsolutePath, true);
            }
        }

        public void LogInformation(string sMessage)
        {
            lock (m_sbMsg)
            {
                LogMessage(LogSeverity.INFORMATION, sMessage);
            }
        }

        public void LogInformation(string sClass, string sMethod, string sMessage)
        {
            lock (m_sbMsg)
            {
                // The buffer still holds the previous line, so it is cleared before the prefix is
                // formatted.
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"{0} {1} {2}", sClass, sMethod, sMessage);
                LogMessage(LogSeverity.INFORMATION, m_sbMsg.ToString());
            }
        }

        public void LogInformation(int iErrorCode, string sMessage)
        {
            lock (m_sbMsg)
            {
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"[{0}]: {1}", iErrorCode.ToString(), sMessage);
                LogMessage(LogSeverity.INFORMATION, m_sbMsg.ToString());
            }
        }

        public void LogWarning(string sMessage)
        {
            lock (m_sbMsg)
            {
                LogMessage(LogSeverity.WARNING, sMessage);
            }
        }

        public void LogWarning(string sClass, string sMethod, string sMessage)
        {
            lock (m_sbMsg)
            {
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"{0} {1} {2}", sClass, sMethod, sMessage);
                LogMessage(LogSeverity.WARNING, m_sbMsg.ToString());
            }
        }

        public void LogWarning(int iErrorCode, string sMessage)
        {
            lock (m_sbMsg)
            {
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"[{0}]: {1}", iErrorCode.ToString(), sMessage);
                LogMessage(LogSeverity.WARNING, m_sbMsg.ToString());
            }
        }

        public void LogError(string sMessage)
        {

            lock (m_sbMsg)
            {
                LogMessage(LogSeverity.ERROR, sMessage);
            }
        }

        public void LogError(string sClass, string sMethod, string sMessage)
        {
            lock (m_sbMsg)
            {
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"{0} {1} {2}", sClass, sMethod, sMessage);
                LogMessage(LogSeverity.ERROR, m_sbMsg.ToString());
            }
        }

        public void LogError(int iErrorCode, string sMessage)
        {
            lock (m_sbMsg)
            {
                m_sbMsg.Remove(0, m_sbMsg.Length);
                m_sbMsg.AppendFormat(@"[{0}]: {1}", iErrorCode.ToString(), sMessage);
                LogMessage(LogSeverity.ERROR, m_sbMsg.ToString());
            }
        }

        private void LogMessage(LogSeverity logSeverity, String sMessage)
        {
            String sLogSeverity = "";
            // Any value outside the three enum members leaves the tag empty.
            switch (logSeverity)
            {
                case LogSeverity.ERROR:
                    sLogSeverity = "ERR";
                    break;
                case LogSeverity.INFORMATION:
                    sLogSeverity = "INF";
                    break;
                case LogSeverity.WARNING:
                    sLogSeverity = "WAR";
                    break;
            }

            m_sbMsg.Remove(0, m_sbMsg.Length);
            // The result looks like "<local time>[THD:7][ERR] - text", where the thread id
            // separates lines written by concurrent callers.
            m_sbMsg.AppendFormat(@"{0}[THD:{1}][{2}] - {3}", DateTime.Now.ToString(), Thread.CurrentThread.ManagedThreadId.ToString(), sLogSeverity, sMessage);
            try
            {
                // The size check runs before the write, so the first line past the limit goes into
                // the emptied file.
                WrapLogFileOnMaxSize();
                m_swLogFile.WriteLine(m_sbMsg);
            }
            catch
            {
                // A second failure from WrapLogFileOnMaxSize also arrives here. Only the first
                // failure in this method is handled, and any later one propagates to the caller.
                if (!m_bLogErrorRecoveryAttemptedOnce)
                {
                    m_bLogErrorRecoveryAttemptedOnce = true;
                    RepairFile();
                    // The retry sits outside the try, so if it fails the exception reaches the
                    // caller.
                    m_swLogFile.WriteLine(m_sbMsg);
                }

                else
                    throw;
            }
        }
    }
}
