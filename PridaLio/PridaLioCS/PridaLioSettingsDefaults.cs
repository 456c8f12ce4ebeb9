/*
 * Seeds the shared settings dictionary with default values and names the settings file.
 * SetupInitialPridaLioSettingsInKeyValuePair writes straight into
 * PridaLioSettingsOperations.dicConfigSettings, storing flags as Localize.True or Localize.False
 * and numbers as decimal text. The flag and number defaults overwrite whatever their keys held,
 * while text keys get an empty value only when missing. PridaLioSettingsConstants supplies the
 * registration keys seeded here.
 */
using System.Collections.Generic;
using System.IO;

namespace PridaLio.PridaLioCS
{
    /// <summary>
    /// The default value of every setting the program reads, and where the settings file lies.
    /// </summary>
    public static class PridaLioSettings
    {
        public static void SetupInitialPridaLioSettingsInKeyValuePair()
        {
            // The dictionary is used by reference, so each assignment below changes the program's
            // settings store directly, not a copy.
            Dictionary<string, string> defaults = PridaLioSettingsOperations.dicConfigSettings;
            // Every key here starts as False. GlobalFunctions reads Helper.GetString(11992) as a
            // flag, so by default quick scan profiles go to the user's documents rather than the
            // public ones, and mail is sent with SSL off.
            string[] falseKeys =
            {
                PridaLioConstants.UseRelativePath, PridaLioConstants.LBL_SHOW_IMAGE_WINDOW, PridaLioConstants.LBL_START_KIOSK,
                PridaLioConstants.LBL_LOGIN_KIOSK, PridaLioConstants.LBL_SKIP_TWAIN_CHECK, PridaLioConstants.LBL_PROMPT_FOR_SCANNER_RECONNECT,
                PridaLioConstants.LBL_CONFIG_FILE_LOCAL_SETTINGS, PridaLioConstants.LBL_LOAD_ALL_PROFILE_FOR_LOGIN_SETTINGS,
                PridaLioConstants.LBL_APP_LOGGING, PridaLioConstants.IS_ALLOW_FUNCTION_KEYS, PridaLioConstants.LBL_SMTP_SERVER_USE_SSL,
                PridaLioConstants.LBL_PRINT_ONE_TO_ONE, PridaLioConstants.LBL_PRINT_SHOW_DIALOG, PridaLioConstants.LBL_SHOW_FILE_NAME,
                PridaLioConstants.LBL_WRITE_RESTRICTED_FOLDERS, PridaLioConstants.LBL_SCAN_AUTO_DETECT_DOCUMENT,
                PridaLioConstants.LBL_SCAN_CACHE_TO_DISK, PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL,
                PridaLioConstants.LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN, PridaLioConstants.LBL_NO_SCANNER_BTN_FLOATING_LICENSE_EXITS,
                PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL, PridaLioConstants.HAS_LOADED_QUICK_SCAN_WIZARD,
                PridaLioConstants.MANUAL_AUTOSCAN_READONLY, PridaLioConstants.AUTOSCAN_AND_SESSION_SWITCH,
                PridaLioConstants.ALLOW_READ_WRITE_LICENSING, PridaLioConstants.SCAN_IN_PROGRESS,
                "AUTO_START_SCAN", "CreateScanTypeOnLaunch", "FtpUpload", Helper.GetString(11992), Helper.GetString(15174), Helper.GetString(15064)
            };
            foreach (string key in falseKeys)
            {
                // The indexer adds or overwrites, so a key named twice, or one already loaded,
                // simply ends as False.
                defaults[key] = StringConstant.Localize.False;
            }
            // These run after the False loop, so a key also listed there would end as True.
            // Enabled logging is what SetLogging turns on, using the default log folder while the
            // logging path below stays empty.
            defaults[PridaLioConstants.LBL_ENABLE_LOGGING] = StringConstant.Localize.True;
            defaults[PridaLioConstants.LBL_PRINT_FIT] = StringConstant.Localize.True;
            defaults[PridaLioConstants.SETTING_SHOW_CACHETODISK_RECOMMENDATION] = StringConstant.Localize.True;
            // Numbers are kept as decimal strings like every other value, and readers parse them;
            // for example, "75" for JPEG compression.
            defaults[PridaLioConstants.LBL_AUTO_SCAN] = "1";
            defaults[PridaLioConstants.LBL_JPEG_COMPRESSION] = "75";
            defaults[PridaLioConstants.LBL_DESKEW_ANGLE] = "10";
            defaults[PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL_TIME] = "8";
            defaults[PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL_TIME] = "8";
            // Read back with GetIntCS, so unless changed, SendMailWithAttachments connects on port
            // 25.
            defaults[PridaLioConstants.LBL_SMTP_SERVER_USER_SECURE_PORT] = "25";
            defaults[PridaLioConstants.SETTING_ACTIVE] = "0";
            defaults[Helper.GetString(15148)] = "200";
            // Text settings that start empty: mail, FTP, logging path, driver, settings location
            // and the customer's registration details.
            string[] emptyKeys =
            {
                PridaLioConstants.LBL_SMTP_SERVER_NAME, PridaLioConstants.LBL_SMTP_SERVER_USER_EMAIL, PridaLioConstants.LBL_SMTP_SERVER_USER_PASSWORD,
                PridaLioConstants.LBL_FTP_HOST, PridaLioConstants.LBL_FTP_USERNAME, PridaLioConstants.LBL_FTP_PASSWORD,
                PridaLioConstants.LBL_LOGGING_PATH, PridaLioConstants.DEVICE_DRIVER, PridaLioConstants.PridaLioCustomSettingsFileLocation,
                PridaLioConstants.QS_PRACTICE_ID, PridaLioConstants.QS_DEPARTMENT_ID,
                PridaLioSettingsConstants.CompanyName, PridaLioSettingsConstants.Title, PridaLioSettingsConstants.FirstName,
                PridaLioSettingsConstants.LastName, PridaLioSettingsConstants.JobTitle, PridaLioSettingsConstants.Email,
                PridaLioSettingsConstants.Phone, PridaLioSettingsConstants.FaxNumber, PridaLioSettingsConstants.Mobile,
                PridaLioSettingsConstants.Address1, PridaLioSettingsConstants.Address2, PridaLioSettingsConstants.City,
                PridaLioSettingsConstants.RegriCountryName, PridaLioSettingsConstants.RegriState, PridaLioSettingsConstants.RegriIndustry,
                PridaLioSettingsConstants.Zip,
                Helper.GetString(15112), Helper.GetString(15134), Helper.GetString(15326), Helper.GetString(15302),
                Helper.GetString(14984), Helper.GetString(17696), Helper.GetString(38164)
            };
            foreach (string key in emptyKeys)
            {
                // Unlike the loops above, an existing value is kept, so a key listed here and also
                // among the flags or numbers keeps that value instead of being blanked.
                if (!defaults.ContainsKey(key)) defaults[key] = string.Empty;
            }
        }

        /// <summary>
        /// The settings file read while the settings store holds no settings yet.
        /// </summary>
        public static string GetPridaLioCustomSettingFilePath()
        {
            // The configured location is joined with the fixed file name; if the location is
            // empty, Path.Combine returns the file name alone, which resolves against the current
            // directory.
            return Path.Combine(PridaLioSettingsUtility.GetPridaLioCustomSettingsFileLocation(), PridaLioConstants.PridaLioCustomSettingsFileName);
        }
    }

    /// <summary>
    /// Settings keys of the customer's registration details.
    /// </summary>
    public static class PridaLioSettingsConstants
    {
        /// <summary>
        /// Each of these keys is seeded with an empty value by the defaults above.
        /// </summary>
        public static readonly string CompanyName = "REG_COMPANY_NAME";
        public static readonly string Title = "REG_TITLE";
        public static readonly string FirstName = "REG_FIRST_NAME";
        public static readonly string LastName = "REG_LAST_NAME";
        public static readonly string JobTitle = "REG_JOB_TITLE";
        public static readonly string Email = "REG_EMAIL";
        public static readonly string Phone = "REG_PHONE";
        public static readonly string FaxNumber = "REG_FAX_NUMBER";
        public static readonly string Mobile = "REG_MOBILE";
        public static readonly string Address1 = "REG_ADDRESS1";
        public static readonly string Address2 = "REG_ADDRESS2";
        public static readonly string City = "REG_CITY";
        public static readonly string RegriCountryName = "REG_COUNTRY_NAME";
        public static readonly string RegriState = "REG_STATE";
        public static readonly string RegriIndustry = "REG_INDUSTRY";
        public static readonly string Zip = "REG_ZIP";
    }
}

namespace StringConstant
{
    public static class Localize
    {
        public static readonly string VersionInfo = "1.0";
        public static readonly string PridaLioSettingKeyRoot = "PridaLioSettings";
        public static readonly string Backslash = @"\";
        /// <summary>
        /// Flags are stored as bool.TrueString and bool.FalseString, "True" and "False", so values
        /// written with these parse back with bool.Parse.
        /// </summary>
        public static readonly string True = bool.TrueString;
        public static readonly string False = bool.FalseString;
        public static readonly string Pipe = "|";
    }
}
