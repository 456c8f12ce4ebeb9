using System;

namespace PridaLio
{
    class PridaLioConstants
    {
#if DEBUG
        public static readonly String PRODUCTION_LICENSE_SERVICE_URL = "https://sandbox.cryptolicensing.com/api234g12333/web/service.asmx";
        public static readonly String AS_OBMELOR_BASIC_LICENSE_SERVICE_URL = "https://sandbox.cryptolicensing.com/asathena23gfdg3far/web/service.asmx";
#else
        public static readonly String PRODUCTION_LICENSE_SERVICE_URL = "https://app.cryptolicensing.com/api234g12333/web/service.asmx";
        public static readonly String AS_OBMELOR_BASIC_LICENSE_SERVICE_URL = "https://app.cryptolicensing.com/asathena23gfdg3far/web/service.asmx";
#endif
        public static readonly String DEVELOPMENT_LICENSE_SERVICE_URL = @"https://sandbox.cryptolicensing.com/sandbox3f332qrqwer234rw/web/service.asmx";

        public static readonly String PUBLIC_PRIDALIO_PRO = @"https://storage.googleapis.com/lanrevia_public_test/PridaLioInstaller.msi";

        public static readonly String DEPENDENCIES_PATH = @"Dependencies\";
        public static readonly String SERIAL_KEY_FILE_NAME = DEPENDENCIES_PATH + "serialnumber.dat";
        public static readonly String FLOATING_SERIAL_KEY_FILE_NAME = DEPENDENCIES_PATH + "activationfile.txt";

        public static readonly String VALIDATION_KEY = "PridaLioProM_04mJF1_fdsaf";
        public static readonly String DO_NOT_DELETE_TXT = DEPENDENCIES_PATH + "DO_NOT_DELETE.TXT";

        public static readonly String PRIDALIO_SDF = "PridaLioSDF";
        public static readonly String DOT_SDF = ".sdf";
        public static readonly String DOT_LOG = ".log";

        public static int GRACE_PERIOD = 7; // 7 Days
        public static string FIRST_RUN_DATE = "FIRST_RUN_DATE";

        public static string REGISTRY_PATH = @"Software\PridaLioRB2700";
        public static readonly String PRIDALIO_OBMELOR_USERS = "athenausers";
        public static int WM_SHOWFIRSTINSTANCE = 49923;

        // Settings keys. Where another line reads the same setting under a literal key, the
        // constant takes that key, so the settings dialog and the code that uses a value agree.
        public static readonly String LBL_AUTO_SCAN = "DELAY_SCANNING";
        public static readonly String LBL_SHOW_IMAGE_WINDOW = "PREVIEW_FINAL_IMAGES";
        public static readonly String LBL_JPEG_COMPRESSION = "ROTATE_IMAGE_BY";
        public static readonly String LBL_DESKEW_ANGLE = "FLIP_IMAGE";
        public static readonly String LBL_PRINT_SHOW_DIALOG = "AUTO_CROP_IMAGE";
        public static readonly String LBL_PRINT_FIT = "AUTO_DESKEW_IMAGE";
        public static readonly String LBL_SHOW_FILE_NAME = "DELETE_BLANK_PAGE";
        public static readonly String LBL_SCAN_AUTO_FINISH_AT_INTERVAL = "AUTO_ORIENT_BLACK_AND_WHITE_IMGS";
        public static readonly String LBL_SCAN_AUTO_FINISH_AT_INTERVAL_TIME = "BLACK_AND_WHITE_CONTRAST";
        public static readonly String LBL_SKIP_TWAIN_CHECK = "SIMULATE_SCANNER";
        public static readonly String LBL_START_KIOSK = "KIOSK_ON_STARTUP";
        public static readonly String LBL_SMTP_SERVER_NAME = "EMAIL_SERVER";
        public static readonly String LBL_SMTP_SERVER_USER_EMAIL = "EMAIL_ADDRESS";
        public static readonly String LBL_SMTP_SERVER_USER_PASSWORD = "EMAIL_PASSWORD";
        public static readonly String LBL_SMTP_SERVER_USER_SECURE_PORT = "EMAIL_PORT";
        public static readonly String LBL_SMTP_SERVER_USE_SSL = "EMAIL_USE_SSL";
        public static readonly String SETTING_ENABLE_QS_HOTKEYS = "ENABLE_QS_HOTKEYS";
        public static readonly String IS_ALLOW_FUNCTION_KEYS = SETTING_ENABLE_QS_HOTKEYS;
        public static readonly String LBL_SCAN_CACHE_TO_DISK = "SCAN_CACHE_TO_DISK";
        public static readonly String BUFFER_IMAGES = LBL_SCAN_CACHE_TO_DISK;
        public static readonly String SETTING_CACHETODISK_ENABLED = LBL_SCAN_CACHE_TO_DISK;
        public static readonly String LBL_WRITE_RESTRICTED_FOLDERS = "WRITE_RESTRICTED_FOLDERS";
        public static readonly String ALLOW_SERVICE_TO_WRITE = LBL_WRITE_RESTRICTED_FOLDERS;
        public static readonly String LBL_NO_SCANNER_BTN_FLOATING_LICENSE_EXITS = "NO_SCANNER_FLOATING_LICENSE_EXITS";
        public static readonly String UI_OPEN_METERING_LICENSE = LBL_NO_SCANNER_BTN_FLOATING_LICENSE_EXITS;
        public static readonly String LBL_APP_LOGGING = "APP_LOGGING";
        public static readonly String LBL_ENABLE_LOGGING = "ENABLE_LOGGING";
        public static readonly String LBL_LOGGING_PATH = "LOGGING_PATH";
        public static readonly String LBL_CONFIG_FILE_LOCAL_SETTINGS = "CONFIG_FILE_LOCAL_SETTINGS";
        public static readonly String LBL_LOAD_ALL_PROFILE_FOR_LOGIN_SETTINGS = "LOAD_ALL_PROFILE_FOR_LOGIN_SETTINGS";
        public static readonly String LBL_LOGIN_KIOSK = "LOGIN_KIOSK";
        public static readonly String LBL_PROMPT_FOR_SCANNER_RECONNECT = "PROMPT_FOR_SCANNER_RECONNECT";
        public static readonly String LBL_PRINT_ONE_TO_ONE = "PRINT_ONE_TO_ONE";
        public static readonly String LBL_SCAN_AUTO_DETECT_DOCUMENT = "SCAN_AUTO_DETECT_DOCUMENT";
        public static readonly String LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN = "SCAN_BTN_IS_CONTROLS_QUICK_SCAN";
        public static readonly String LBL_SCAN_PAUSE_AT_INTERVAL = "SCAN_PAUSE_AT_INTERVAL";
        public static readonly String LBL_SCAN_PAUSE_AT_INTERVAL_TIME = "SCAN_PAUSE_AT_INTERVAL_TIME";
        public static readonly String LBL_FTP_HOST = "FTP_HOST";
        public static readonly String LBL_FTP_USERNAME = "FTP_USERNAME";
        public static readonly String LBL_FTP_PASSWORD = "FTP_PASSWORD";
        public static readonly String QS_PRACTICE_ID = "QS_PRACTICE_ID";
        public static readonly String QS_DEPARTMENT_ID = "QS_DEPARTMENT_ID";
        public static readonly String LANREVIA_DOCUMENT_LOG_ATTACH_USER_IDENTIFICATION = "DOCUMENT_LOG_ATTACH_USER_IDENTIFICATION";
        public static readonly String LANREVIA_DOCUMENT_LOG_PROMPT_USER_IDENTIFICATION = "DOCUMENT_LOG_PROMPT_USER_IDENTIFICATION";
        public static readonly String LANREVIA_DOCUMENT_LOG_WINDOWS_LOGIN_IDENTIFICATION = "DOCUMENT_LOG_WINDOWS_LOGIN_IDENTIFICATION";
        public static readonly String LANREVIA_DOCUMENT_LOG_OAUTH_LOGIN_IDENTIFICATION = "DOCUMENT_LOG_OAUTH_LOGIN_IDENTIFICATION";
        public static readonly String LANREVIA_DOCUMENT_LOG_OAUTH_LOGIN_USER_SELECTED_FILE_PATH = "DOCUMENT_LOG_OAUTH_LOGIN_USER_SELECTED_FILE_PATH";
        public static readonly String LANREVIA_DOCUMENT_LOG_LOCAL_SELECTED = "DOCUMENT_LOG_LOCAL_SELECTED";
        public static readonly String LANREVIA_DOCUMENT_LOG_ON_WEB_SERVER_SELECTED = "DOCUMENT_LOG_ON_WEB_SERVER_SELECTED";
        public static readonly String LANREVIA_DOCUMENT_LOG_USER_SELECTED_LOCAL_FILE_PATH = "DOCUMENT_LOG_USER_SELECTED_LOCAL_FILE_PATH";
        public static readonly String ALLOW_READ_WRITE_LICENSING = "ALLOW_READ_WRITE_LICENSING";
        public static readonly String AUTOSCAN_AND_SESSION_SWITCH = "AUTOSCAN_AND_SESSION_SWITCH";
        public static readonly String DEVICE_DRIVER = "DEVICE_DRIVER";
        public static readonly String HAS_LOADED_QUICK_SCAN_WIZARD = "HAS_LOADED_QUICK_SCAN_WIZARD";
        public static readonly String MANUAL_AUTOSCAN_READONLY = "MANUAL_AUTOSCAN_READONLY";
        public static readonly String SETTING_ACTIVE = "SETTING_ACTIVE";
        public static readonly String SCAN_IN_PROGRESS = "SCAN_IN_PROGRESS";
        public static readonly String SETTING_SHOW_CACHETODISK_RECOMMENDATION = "SHOW_CACHETODISK_RECOMMENDATION";
        public static readonly String UseRelativePath = "UseRelativePath";
        public static readonly String PridaLioCustomSettingsFileLocation = "PridaLioCustomSettingsFileLocation";
        public static readonly String ScannerSettingsWindowLocation = Helper.GetString(15112);
        public static readonly String ScannerSettingsWindowSize = Helper.GetString(15134);

        // Files and folders.
        public static readonly String PridaLioCustomSettingsFileName = PRIDALIO_SDF;
        public static readonly String CS_FOLDER_PATH_ENDING = @"\";
        public static readonly String QUICKSCAN_PROFILE_FILENAME = "*.qsp";
        public static readonly String PRIDALIO_QSP = "PridaLio.qsp";
        public static readonly String USER_CONFIG_FILE = "user.config";
        public static readonly String CONFIG_FILE_SEARCH_PATTERN = "*.config";
        public static readonly String BACKUP_CONFIG_DIR = "Backup";

        // The function keys that select a quick scan, as Keys names.
        public static readonly String QS_HOTKEY_SCAN_1 = "F1";
        public static readonly String QS_HOTKEY_SCAN_2 = "F2";
        public static readonly String QS_HOTKEY_SCAN_3 = "F3";
        public static readonly String QS_HOTKEY_SCAN_4 = "F4";
    }
}
