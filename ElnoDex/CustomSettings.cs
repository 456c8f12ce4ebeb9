/*
 * Keeps XML setting strings in a SQLite file under the machine-wide application data folder. Each
 * string is keyed either by the Windows user name or by the shared "public" row, and a second
 * table holds XML keyed by path. SetFileName must run first, because every path and connection
 * string is built from the static DbFileName. SetupSettingsDatabase then creates the folder, the
 * file and both tables when the file is missing, and IsUserInDatabase seeds the user and public
 * rows that SetXML later updates. Each operation opens and closes its own connection, and most of
 * them swallow exceptions, returning an empty string, false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using DrateVik;
using System.Linq;

namespace ElnoDex
{
    public class CustomSettings
    {
        /// <summary>
        /// SetupSettingsDatabase returns only 0 or 2. The value 1 is used here only as the value
        /// behind NewOdbcDsn's ALREADY_EXISTS.
        /// </summary>
        public const int DB_FOUND_NOT_CORRUPT_AND_FOUND = 0;
        public const int DB_FOUND_CORRUPT = 1;
        public const int DB_NOT_FOUND = 2;

        /// <summary>
        /// The set-up results as the callers name them.
        /// </summary>
        public class NewOdbcDsn
        {
            /// <summary>
            /// Maps these names onto the integer codes, so SUCCESS equals 0 and ALREADY_EXISTS
            /// equals 1.
            /// </summary>
            public enum eReturnType { SUCCESS = DB_FOUND_NOT_CORRUPT_AND_FOUND, ALREADY_EXISTS = DB_FOUND_CORRUPT }
        }
        /// <summary>
        /// The bare file name that GetDatabasePath joins to the folder. It stays null until
        /// SetFileName is called.
        /// </summary>
        private static string DbFileName { get; set; }
        /// <summary>
        /// Reset to false at the start of every MyIsUserInDatabase call and set to true only when
        /// that lookup finds a row, so it reflects the latest lookup.
        /// </summary>
        private static bool DbInitialized { get; set; }
        
        /// <summary>
        /// Finds a free name by adding (1), (2) and so on before the extension. For example, if
        /// C:\d\as.db and C:\d\as(1).db both exist, the result is C:\d\as(2).db. It then moves the
        /// current database file, not fullPath, to that name. If fullPath does not exist, the
        /// target is fullPath itself.
        /// </summary>
        private static void moveRenameFile(string fullPath)
        {
            int count = 1;

            string fileNameOnly = Path.GetFileNameWithoutExtension(fullPath);
            string extension = Path.GetExtension(fullPath);
            string path = Path.GetDirectoryName(fullPath);
            string newFullPath = fullPath;

            while (File.Exists(newFullPath))
            {
                string tempFileName = string.Format(Constants.RENAME_FILE_STRING_FORMAT, fileNameOnly, count++);
                newFullPath = Path.Combine(path, tempFileName + extension);
            }

            File.Move(GetDatabasePath(), newFullPath);
        }

        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            // Clears only the given bits. For example, ReadOnly|Archive with ReadOnly removed
            // leaves Archive.
            return attributes & ~attributesToRemove;
        }

        private static bool GrantAccess(string fullPath)
        {

            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
            return true;
        }

        public static void SetFileName(string strFileName)
        { 
            // Must be called before any other member, since every path and connection string
            // depends on this value.
            DbFileName = strFileName;
        }

        /// <summary>
        /// Returns 0 when the file already existed; in that case the tables are not checked.
        /// Returns 2 both when the file was just created and when any exception was logged, so the
        /// return value alone cannot tell creation apart from failure.
        /// </summary>
        public static int SetupSettingsDatabase()
        {
            int nRetVal;
            try
            {
                nRetVal = DB_FOUND_NOT_CORRUPT_AND_FOUND;
                if (!Directory.Exists(GetDatabaseDirectory()))
                    Directory.CreateDirectory(GetDatabaseDirectory());

                string strDbPath = GetDatabasePath();
                if (!File.Exists(strDbPath))
                    nRetVal = DB_NOT_FOUND;
                if (nRetVal == DB_NOT_FOUND)
                {
                    // ReadWriteCreate makes Open create the empty file.
                    SqliteConnectionStringBuilder sqliteConnectionStr = new SqliteConnectionStringBuilder(Constants.DATA_SOURCE + strDbPath) { Mode = SqliteOpenMode.ReadWriteCreate };
                    string strConnection = sqliteConnectionStr.ToString();
                    using (SqliteConnection databaseConnection = new SqliteConnection(strConnection))
                    {
                        // Initializes the SQLitePCL native provider before the first Open. This
                        // runs only on the branch that creates the file.
                        Batteries.Init();
                        databaseConnection.Open();
                        // Closed before the tables are made, because each Create method opens its
                        // own connection with the same string.
                        databaseConnection.Close();
                        CreateQuickScansTable(strConnection);
                        CreateSettingsTable(strConnection);
                    }
                }

                return nRetVal;
            }
            catch (Exception ex) {
                LogHandler.LogError(ex);
            }
            return DB_NOT_FOUND;
        }

        /// <summary>
        /// The user's row wins only if its XML has an IsSettingLocal element equal to true;
        /// otherwise the public row's XML is returned. If the user's XML is empty, which also
        /// covers a missing row or a failed read, the public XML is returned unchanged. For
        /// example, user XML with &lt;IsSettingLocal&gt;false&lt;/IsSettingLocal&gt;, or with no
        /// such element, yields the public XML.
        /// </summary>
        public static string GetXML()
        {   
            string strRetVal = GetUserXML(Environment.UserName);
            if (strRetVal != null && strRetVal.Length == 0)
            {
                strRetVal = GetUserXML(Constants.PUBLIC_USER);
                if(strRetVal?.Length > 0)
                {
                    return strRetVal;
                }
            }
            if(strRetVal?.Length > 0)
            {
                // Not inside a try, so malformed XML throws to the caller. The same holds for
                // Convert.ToBoolean on a value other than true or false, which it accepts in any
                // letter case.
                XDocument xdoc = XDocument.Parse(strRetVal);
                // The string converts to an XName with no namespace, so an element in a namespace
                // does not match and isLocal stays false.
                var el = xdoc.Descendants().FirstOrDefault(n => n.Name == Constants.IS_SETTING_LOCAL);
                bool isLocal = false;
                if(el != null)
                {
                    isLocal = Convert.ToBoolean(el.Value);
                }
                if(!isLocal)
                {
                    strRetVal = GetUserXML(Constants.PUBLIC_USER);
                }
            }
            return strRetVal;
        }

        /// <summary>
        /// Only updates an existing row. If the chosen user or public row was never created, zero
        /// rows change and the XML is not stored.
        /// </summary>
        public static void SetXML(string xml, bool isLocal = false)
        {
            if (isLocal)
            {
                MySetXML(xml, Environment.UserName);
            }
            else
            {
                MySetXML(xml, Constants.PUBLIC_USER);
            }
        }

        /// <summary>
        /// Inserts a row holding only the name, with NULL xml. Existing rows are not checked, so a
        /// repeat call adds another row for the same user. A null name throws in Length, and the
        /// outer catch absorbs it.
        /// </summary>
        public static void CreateUserInDatabase(string strUser)
        {
            try
            {
                if (strUser.Length > 0)
                {
                    using (SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString()))
                    {
                        using (SqliteCommand databaseCommand = new SqliteCommand())
                        {
                            databaseCommand.Connection = databaseConnection;
                            databaseCommand.CommandType = CommandType.Text;
                            databaseCommand.CommandText = Constants.INSERT_SETTINGS_QUERY;
                            databaseCommand.Parameters.AddWithValue(Constants.AT_USERNAME, strUser);
                            try
                            {
                                databaseConnection.Open();
                                databaseCommand.ExecuteNonQuery();
                                databaseConnection.Close();
                            }
                            catch(SqliteException se)
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        public static void CreateQsInDatabase(string path)
        {
            try
            {
                if (path.Length > 0)
                {
                    using (SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString()))
                    {
                        using (SqliteCommand databaseCommand = new SqliteCommand())
                        {
                            databaseCommand.Connection = databaseConnection;
                            databaseCommand.CommandType = CommandType.Text;
                            databaseCommand.CommandText = Constants.INSERT_QS_QUERY;
                            databaseCommand.Parameters.AddWithValue(Constants.AT_PARAM, path);
                            try
                            {
                                databaseConnection.Open();
                                databaseCommand.ExecuteNonQuery();
                                databaseConnection.Close();
                            }
                            catch (SqliteException se)
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Returns the first matching row's xml, or "" for an empty path, no row or any error. A
        /// row whose xml is still NULL makes the string cast throw, and the catch turns that into
        /// "".
        /// </summary>
        public static string GetQs(string path)
        {
            string strRetVal = "";
            try
            {
                if (path.Length > 0)
                {
                    using SqliteConnection sqliteConnection = new SqliteConnection(GetDatabaseConnectionString());

                    SqliteCommand cmd = new SqliteCommand(Constants.GET_QS_XML_QUERY1, sqliteConnection);
                    cmd.Parameters.AddWithValue(Constants.AT_PATH, path);
                    sqliteConnection.Open();
                    using SqliteDataReader dr = cmd.ExecuteReader();
                    DataTable dtbl = new DataTable();
                    dtbl.Load(dr);

                    if (dtbl.Rows.Count > 0)
                    {
                        strRetVal = (string)dtbl.Rows[0]["xml"];
                    }
                    dr.Close();
                    sqliteConnection.Close();
                    return strRetVal;
                }
            }
            catch (Exception e)
            {
            }
            return strRetVal;
        }

        /// <summary>
        /// Appends to paths, in place, each stored path that is non-empty, not already present
        /// (exact match) and contains path as a substring. An empty path matches every row. On an
        /// error, entries added before it stay in the list.
        /// </summary>
        public static void GetQsList(ref List<string> paths, string path)
        {
            DataTable dtbl = new DataTable();
            try
            {
                using SqliteConnection sqliteConnection = new SqliteConnection(GetDatabaseConnectionString());

                SqliteCommand cmd = new SqliteCommand(Constants.GET_QS_XML_QUERY3, sqliteConnection);
                sqliteConnection.Open();
                using SqliteDataReader dr = cmd.ExecuteReader();
                dtbl.Load(dr);
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    string strPath = (string)dtbl.Rows[i][Constants.PATH];
                    if (strPath.Length > 0)
                    {
                        bool found = false;
                        for (int j = 0; j < paths.Count; j++)
                        {
                            if (strPath == paths[j]) found = true;
                        }

                        if (!found && strPath.Contains(path)) paths.Add(strPath);
                    }
                }
                dr.Close();
                sqliteConnection.Close();
            }
            catch (Exception se)
            {
            }
            return;
        }

        /// <summary>
        /// Removes every row whose path equals the argument exactly. An empty path, a null path or
        /// any error leaves the table as it was.
        /// </summary>
        public static void DeleteQs(string path)
        {
            try
            {
                if (path.Length > 0)
                {
                    
                    using(SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString()))
                    {
                        using(SqliteCommand databaseCommand = new SqliteCommand(Constants.DELETE_QS_QUERY, databaseConnection))
                        {
                            databaseCommand.Parameters.AddWithValue(Constants.AT_PATH, path);
                            if (databaseConnection.State == ConnectionState.Closed) databaseConnection.Open();
                            databaseCommand.ExecuteNonQuery();
                            databaseConnection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// The order matters here. The current user gets a row only when the database file name
        /// contains PRIDALIO. The public row is then created if missing. Only when the public
        /// row already existed is its XML copied into a user row that was just created. Returns
        /// true only if the user was already present or that copy happened. DbFileName must not be
        /// null, because Contains would throw outside any try.
        /// </summary>
        public static bool IsUserInDatabase()
        {
            string strUser = Environment.UserName;
            bool bIsUserInDatabase = MyIsUserInDatabase(strUser);

            // create user if not found
            if (!bIsUserInDatabase && DbFileName.Contains(Constants.PRIDALIO))
            {
                CreateUserInDatabase(strUser);
            }

            // if not create public user in database
            if(!MyIsUserInDatabase(Constants.PUBLIC_USER))
            {
                CreateUserInDatabase(Constants.PUBLIC_USER);
            }
            else if (!bIsUserInDatabase && DbFileName.Contains(Constants.PRIDALIO))
            {
                string strPubUserXml = GetUserXML(Constants.PUBLIC_USER);
                // A public row whose xml is still NULL reads back as "", so nothing is copied and
                // the result stays false.
                if(strPubUserXml.Length > 0)
                {
                    MySetXML(strPubUserXml, strUser);
                    bIsUserInDatabase = true;
                }
            }
            return bIsUserInDatabase;
        }

        /// <summary>
        /// Tests for a row by running the XML select and counting the rows returned. Returns false
        /// for an empty name, no row, or any error such as a missing table.
        /// </summary>
        public static bool MyIsUserInDatabase(string strUser)
        {
            try
            {
                DbInitialized = false;
                bool bIsUserInDatabase = false;
                if (strUser.Length > 0)
                {
                    using SqliteConnection sqliteConnection = new SqliteConnection(GetDatabaseConnectionString());

                    SqliteCommand cmd = new SqliteCommand(Constants.GET_USER_XML_QUERY1, sqliteConnection);
                    cmd.Parameters.AddWithValue(Constants.AT_USERNAME, strUser);
                    sqliteConnection.Open();
                    using SqliteDataReader dr = cmd.ExecuteReader();
                    DataTable dtbl = new DataTable();
                    dtbl.Load(dr);

                    if (dtbl.Rows.Count > 0)
                    {
                        bIsUserInDatabase = true;
                        DbInitialized = true;
                    }

                    dr.Close();
                    sqliteConnection.Close();
                    return bIsUserInDatabase;
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// Updates xml on every row for that user, or on none if there is no row. Errors are logged
        /// rather than thrown.
        /// </summary>
        private static void MySetXML(string xml, string strUser)
        {
            try
            {
                if (strUser.Length > 0)
                {
                    using (SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString()))
                    {
                        SqliteCommand cmd = new SqliteCommand(Constants.UPDATE_SETTINGS_QUERY, databaseConnection);
                        cmd.Parameters.AddWithValue(Constants.AT_XML, xml);
                        cmd.Parameters.AddWithValue(Constants.AT_USERNAME, strUser);
                        databaseConnection.Open();
                        cmd.ExecuteNonQuery();

                        databaseConnection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                LogHandler.LogError(e);
            }
        }

        public static void SetUserSettings(int selectedIndex, DateTime? start, DateTime? end, string scanner, string user)
        {
        }

        public static void LoadUserSettings(ref int selectedIndex, ref DateTime? start, ref DateTime? end, ref string scanner, string user)
        {
        }

        /// <summary>
        /// Deletes stored paths that contain path but do not appear in currentQs. For example,
        /// stored a, b and c with currentQs {b} deletes a and c. Kept entries are blanked to "" so
        /// that the second loop skips them, and the comparison uses exact, case-sensitive Equals.
        /// Each delete opens its own connection.
        /// </summary>
        public static void CleanupQs(List<string> currentQs, string path)
        {
            try
            {
                List<string> localQs = new List<string>();
                GetQsList(ref localQs, path);
                for (int i = 0; i < localQs.Count; i++)
                {
                    for (int j = 0; j < currentQs.Count; j++)
                    {
                        if (localQs[i].Equals(currentQs[j]))
                        {
                            localQs[i] = "";
                        }
                    }
                }
                for (int i = 0; i < localQs.Count; i++)
                {
                    if (localQs[i].Length > 0)
                    {
                        DeleteQs(localQs[i]);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        public static void SetQs(string xml, string path)
        {
            try
            {
                // Null or empty input is ignored, so SetQs never stores empty XML.
                if (xml == null || path == null || xml.Length == 0 || path.Length == 0) return;
                if (path.Length > 0)
                {
                    // GetQs gives "" both when no row exists and when the row's xml is NULL, and
                    // either case inserts a path row. The update that follows then sets xml on all
                    // rows with that path.
                    if (GetQs(path).Length == 0) CreateQsInDatabase(path);
                    using (SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString()))
                    {
                        SqliteCommand cmd = new SqliteCommand(Constants.UPDATE_QS_QUERY, databaseConnection);
                        cmd.Parameters.AddWithValue(Constants.AT_XML, xml);
                        cmd.Parameters.AddWithValue(Constants.AT_PATH, path);
                        databaseConnection.Open();
                        cmd.ExecuteNonQuery();
                        databaseConnection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                LogHandler.LogError(e);
            }
        }

        /// <summary>
        /// Convert.ToString turns a NULL xml into "". Callers therefore see the same "" for a
        /// missing row, NULL xml, an empty name or a failed read.
        /// </summary>
        private static string GetUserXML(string strUser)
        {
            try
            {
                string strRetVal = string.Empty;
                if (strUser.Length > 0)
                {
                    using SqliteConnection sqliteConnection = new SqliteConnection(GetDatabaseConnectionString());

                    SqliteCommand cmd = new SqliteCommand(Constants.GET_USER_XML_QUERY1, sqliteConnection);
                    cmd.Parameters.AddWithValue(Constants.AT_USERNAME, strUser);
                    sqliteConnection.Open();
                    using SqliteDataReader dr = cmd.ExecuteReader();
                    DataTable dtbl = new DataTable();
                    dtbl.Load(dr);

                    if (dtbl.Rows.Count > 0)
                    {
                        strRetVal = Convert.ToString(dtbl.Rows[0]["xml"]);
                    }

                    dr.Close();
                    sqliteConnection.Close();
                    return strRetVal;
                }
            }
            catch (Exception e)
            {
            }
            return string.Empty;
        }

        #region DB MANAGEMENT
        /// <summary>
        /// Behaves like moveRenameFile: it chooses a free numbered name next to fullPath and moves
        /// the current database file there. Exceptions from File.Move reach the caller.
        /// </summary>
        public static void MoveRenameFile(string fullPath)
        {
            int count = 1;

            string fileNameOnly = Path.GetFileNameWithoutExtension(fullPath);
            string extension = Path.GetExtension(fullPath);
            string path = Path.GetDirectoryName(fullPath);
            string newFullPath = fullPath;

            while (File.Exists(newFullPath))
            {
                string tempFileName = string.Format(Constants.RENAME_FILE_STRING_FORMAT, fileNameOnly, count++);
                newFullPath = Path.Combine(path, tempFileName + extension);
            }

            File.Move(GetDatabasePath(), newFullPath);
        }

        /// <summary>
        /// An instance method over the static path, for callers that hold a CustomSettings object.
        /// </summary>
        public string PubGetDatabasePath()
        {
            return GetDatabasePath();
        }

        /// <summary>
        /// For example, with the common data folder C:\ProgramData and as.db, this builds
        /// C:\ProgramData\LanreviaTechnology\\as.db and normalizes it to a single separator. A null
        /// DbFileName concatenates as empty, so the result is the folder itself.
        /// </summary>
        private static string GetDatabasePath()
        {
            string strAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            return Path.GetFullPath(strAppData + Constants.LANREVIA_TECHNOLOGY_DIRECTORY + Constants.BACKSLASH + DbFileName);
        }

        /// <summary>
        /// Not normalized, and it keeps the trailing backslash from the directory constant.
        /// </summary>
        private static string GetDatabaseDirectory()
        {
            string strAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            return strAppData + Constants.LANREVIA_TECHNOLOGY_DIRECTORY;
        }

        /// <summary>
        /// Sets no Mode, so Microsoft.Data.Sqlite's default ReadWriteCreate applies. Opening before
        /// SetupSettingsDatabase can therefore create an empty file without tables.
        /// </summary>
        private static string GetDatabaseConnectionString()
        {
            return Constants.DATA_SOURCE + GetDatabasePath();
        }

        /// <summary>
        /// Counts the entries in sqlite_master with that table name. Returns false both when the
        /// table is absent and on any error.
        /// </summary>
        private static bool TableExists(string tableName)
        {
            try
            {
                using SqliteConnection databaseConnection = new SqliteConnection(GetDatabaseConnectionString());
                databaseConnection.Open();

                using (SqliteCommand databaseCommand = new SqliteCommand())
                {
                    databaseCommand.Connection = databaseConnection;
                    databaseCommand.CommandText = "SELECT COUNT(name) FROM sqlite_master WHERE type='table' AND name=@name;";
                    databaseCommand.Parameters.AddWithValue("@name", tableName);
                    int count = Convert.ToInt32(databaseCommand.ExecuteScalar());
                    databaseConnection.Close();
                    return count > 0;
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// IF NOT EXISTS makes this harmless on a file that already has the table. Errors are
        /// swallowed, so setup continues even if this step fails.
        /// </summary>
        private static void CreateQuickScansTable(string strConnection)
        {
            try
            {
                using (SqliteConnection myConnection = new SqliteConnection(strConnection))
                {
                    myConnection.Open();
                    using (SqliteCommand myCommand = new SqliteCommand(Constants.CREATE_QUICKSCANS_TABLE_QUERY, myConnection))
                    {
                        myCommand.ExecuteNonQuery();
                    }
                    myConnection.Close();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Same as CreateQuickScansTable, but for user_files. It is called second, after the
        /// qs_files table.
        /// </summary>
        private static void CreateSettingsTable(string strConnection)
        {
            try
            {
                using (SqliteConnection myConnection = new SqliteConnection(strConnection))
                {
                    myConnection.Open();
                    using (SqliteCommand myCommand = new SqliteCommand(Constants.CREATE_SETTINGS_TABLE_QUERY, myConnection))
                    {
                        myCommand.ExecuteNonQuery();
                    }
                    myConnection.Close();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// fileName is taken relative to the database folder. A missing file is a no-op, but other
        /// delete errors reach the caller.
        /// </summary>
        public static void DeleteSetting(string fileName)
        {
            string SettingFilePath = Path.Combine(GetDatabaseDirectory(), fileName);

            if (!File.Exists(SettingFilePath))
                return;

            File.Delete(SettingFilePath);
        }

        /// <summary>
        /// A blank old name, or an old file that does not exist, is a no-op. An existing target is
        /// deleted first so that File.Move does not fail on it. newFileName is not validated, and
        /// errors from Move reach the caller.
        /// </summary>
        public static void RenameSetting(string oldFileName, string newFileName)
        {
            if (string.IsNullOrWhiteSpace(oldFileName))
                return;

            string directory = GetDatabaseDirectory();
            string oldFilePath = Path.Combine(directory, oldFileName);

            if (!File.Exists(oldFilePath))
                return;

            string newFilePath = Path.Combine(directory, newFileName);

            if (File.Exists(newFilePath))
                File.Delete(newFilePath);

            File.Move(oldFilePath, newFilePath);
        }
        #endregion
    }
}
