/*
 * Holds the SQL text, SQL parameter names, path pieces and database file names that CustomSettings
 * uses to build and query one SQLite file. The file has two tables of XML text: user_files is
 * keyed by a user name and qs_files by a path. Each placeholder such as @username must match a
 * name passed to Parameters.AddWithValue, so a query and its parameter constant have to change
 * together.
 */
namespace ElnoDex
{
    public class Constants
    {
        /// <summary>
        /// Repeated runs leave an existing table alone because of IF NOT EXISTS. The user column
        /// has no unique constraint, and the readers in CustomSettings take only the first matching
        /// row.
        /// </summary>
        public static readonly string CREATE_SETTINGS_TABLE_QUERY =
            "CREATE TABLE IF NOT EXISTS user_files (" +
                "[id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, " +
                "[user] varchar2(80)," +
                "[xml] text" +
            ");";

        /// <summary>
        /// path is required, but xml may be NULL. A row inserted by INSERT_QS_QUERY keeps NULL xml
        /// until UPDATE_QS_QUERY runs for the same path.
        /// </summary>
        public static readonly string CREATE_QUICKSCANS_TABLE_QUERY =
            "CREATE TABLE IF NOT EXISTS qs_files (" +
                "[id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, " +
                "[path] TEXT NOT NULL," +
                "[xml] NTEXT NULL" +
            ");";

        public const string PUBLIC_USER = "public";

        #region Shared Constants
        /// <summary>
        /// Has a backslash at both ends. GetDatabasePath adds BACKSLASH after it, giving a doubled
        /// separator that Path.GetFullPath collapses.
        /// </summary>
        public static readonly string LANREVIA_TECHNOLOGY_DIRECTORY = "\\LanreviaTechnology\\";
        public const string BACKSLASH = "\\";
        public const string IS_SETTING_LOCAL = "IsSettingLocal";
        public const string DATA_SOURCE = "Data Source = ";
        /// <summary>
        /// Used to build a free file name. For example, the name "as" with count 1 gives "as(1)",
        /// and the extension is added afterwards.
        /// </summary>
        public const string RENAME_FILE_STRING_FORMAT = "{0}({1})";
        public const string AT_XML = "@xml";
        public const string AT_USERNAME = "@username";
        public const string AT_PATH = "@path";
        /// <summary>
        /// Used only by INSERT_QS_QUERY; the other qs_files queries bind AT_PATH instead.
        /// </summary>
        public const string AT_PARAM = "@param1";
        public const string XML = "XML";
        public const string PATH = "path";

        #endregion


        #region Shared DBs
        /// <summary>
        /// CustomSettings.IsUserInDatabase adds a per-user row only when the current database file
        /// name contains this text.
        /// </summary>
        public const string PRIDALIO = "PridaLio";
        public const string ASLITE_SDF = "as.db";
        public const string ASPROSE_SDF = "aspsose.db";
        public const string ASCLOUD_SDF = "ASCloud.db";
        public const string SIMPLESCAN = "SimpleSCAN.db";
        public const string DOCKETSCAN = "DocketSCAN.db";
        public const string AS_SHARED = "ASShared.db";
        public const string AS_VMS_SDF = "ASVms.db";
        public const string ASR_DB = "PridaLioReceipts.db";
        public const string ASRBIZCARD_DB = "ASBCards.db";
        public const string As_nextgen = "As_nextgen.db";
        public const string As_nextgenSE = "As_nextgenSE.db";

        #region Merged DBs
        public const string ASLITE_CEASE = "as_cease.db";
        public const string ASPROSE_CEASE = "asprose_cease.db";
        public const string SIMPLESCAN_CEASE = "SimpleSCAN_cease.db";
        public const string AS_SHARED_CEASE = "ASShared_cease.db";
        #endregion
        #endregion

        /// <summary>
        /// Used both to read a user's XML and to test whether the user has a row, by counting the
        /// rows returned.
        /// </summary>
        public static readonly string GET_USER_XML_QUERY1 = "SELECT xml FROM user_files where user = @username";
        public static readonly string GET_USER_XML_QUERY2 = "';";

        public static readonly string GET_QS_XML_QUERY1 = "SELECT xml FROM qs_files where path = @path";
        public static readonly string GET_QS_XML_QUERY2 = "';";
        /// <summary>
        /// Returns every stored path. The filtering by substring happens in
        /// CustomSettings.GetQsList, not in SQL.
        /// </summary>
        public static readonly string GET_QS_XML_QUERY3 = "SELECT path FROM qs_files; ";
        public static readonly string QS_XML_QUERY_DELETE = "DELETE FROM qs_files where path = '";
        public static readonly string DELETE_QS_QUERY = "DELETE FROM qs_files where path = @path;";

        public static readonly string UPDATE_SETTINGS_QUERY = "update user_files set xml = @xml where user = @username;";

        public static readonly string UPDATE_QS_QUERY = "update qs_files set xml = @xml where path = @path;";

        /// <summary>
        /// Sets only the user column, so xml stays NULL until UPDATE_SETTINGS_QUERY runs for that
        /// user.
        /// </summary>
        public static readonly string INSERT_SETTINGS_QUERY = "insert into user_files (user) values (@username);";

        public static readonly string INSERT_QS_QUERY = "insert into qs_files (path) values (@param1);";
        public static readonly string SET_IDENTITY = " select last_insert_rowid();";
    }
}
