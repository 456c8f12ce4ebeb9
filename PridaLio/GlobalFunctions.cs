using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DrateVik;
using ElnoDex;
using Krypton.Ribbon;
using Krypton.Toolkit;
using LogicNP.CryptoLicensing;
using Microsoft.Win32;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using PritaTra;

namespace PridaLio
{
    /// <summary>
    /// The program's shared functions: licensing, presets, sources, logging, mail and links.
    /// </summary>
    internal static class GlobalFunctions
    {
        /// <summary>
        /// The licence service a licence is checked against.
        /// </summary>
        public enum Server
        {
            productionServer = 0,
            developmentServer = 1,
            kryptonServer = 2
        }

        public static Server server;
        public static bool blnRunningInGrace;
        public static DateTime dtFirstRunTime;
        public static DateTime dtLastScanTime;
        public static bool IsObmelor { get; set; }

        private static CryptoLicense m_MachineLicense;
        private static CryptoLicense m_UserLicense;

        private const string PUSH_BUTTON_SECTION = "PushButton";
        private const string PUSH_BUTTON_KEY = "Button";
        private static readonly string SETTINGS_INI = PridaLioConstants.DEPENDENCIES_PATH + "PridaLio.ini";
        private static readonly string MAKER = "Lanrevia";

        #region Editions
        /// <summary>
        /// Athena is the name the Obmelor edition is known by in the user interface.
        /// </summary>
        public static bool IsAthena { get { return IsObmelor; } }

        /// <summary>
        /// The integration runs for the members of the Athena users group.
        /// </summary>
        public static bool IsObmelorIntegration
        {
            get
            {
                try
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(PridaLioConstants.PRIDALIO_OBMELOR_USERS);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public static bool IsAthenaIntegration { get { return IsObmelorIntegration; } }

        /// <summary>
        /// This build has no 2D barcode database and no OAuth sign-in.
        /// </summary>
        public static bool Is2DBarcode { get { return false; } }

        public static bool IsAuthorizationRequired { get { return false; } }
        #endregion

        #region Licence
        public static string ReadSerialKeyFromFile()
        {
            return ReadKey(PridaLioConstants.SERIAL_KEY_FILE_NAME);
        }

        /// <summary>
        /// The licence files' names are Windows paths. Mono maps them for opening a file, not for
        /// File.Exists or File.Delete, so those take the local separator.
        /// </summary>
        private static string LocalPath(string file)
        {
            return file.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string ReadKey(string file)
        {
            try
            {
                file = LocalPath(file);
                return File.Exists(file) ? File.ReadAllText(file).Trim() : string.Empty;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return string.Empty;
            }
        }

        public static void DeleteSerialKeyFile()
        {
            File.Delete(LocalPath(PridaLioConstants.SERIAL_KEY_FILE_NAME));
            File.Delete(LocalPath(PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME));
        }

        public static bool IsFloatingLicense
        {
            get { return ReadKey(PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME).Length > 0; }
        }

        /// <summary>
        /// The development service is used while DO_NOT_DELETE.TXT lies in the dependencies.
        /// </summary>
        public static void LoadLicenseServerValue()
        {
            server = File.Exists(LocalPath(PridaLioConstants.DO_NOT_DELETE_TXT)) ? Server.developmentServer : Server.productionServer;
        }

        private static string LicenseServiceUrl
        {
            get
            {
                if (server == Server.developmentServer) return PridaLioConstants.DEVELOPMENT_LICENSE_SERVICE_URL;
                return IsObmelor ? PridaLioConstants.AS_OBMELOR_BASIC_LICENSE_SERVICE_URL : PridaLioConstants.PRODUCTION_LICENSE_SERVICE_URL;
            }
        }

        private static CryptoLicense NewLicense(string serial)
        {
            return new CryptoLicense(serial, PridaLioConstants.VALIDATION_KEY) { LicenseServiceURL = LicenseServiceUrl };
        }

        /// <summary>
        /// Reads the first run date, writing it on the first run, and tells whether the grace
        /// period still runs.
        /// </summary>
        public static bool IsInGracePeriod()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PridaLioConstants.REGISTRY_PATH))
            {
                DateTime firstRun;
                if (!DateTime.TryParse(Convert.ToString(key.GetValue(PridaLioConstants.FIRST_RUN_DATE)), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out firstRun))
                {
                    firstRun = DateTime.Now;
                    key.SetValue(PridaLioConstants.FIRST_RUN_DATE, firstRun.ToString("o"));
                }
                dtFirstRunTime = firstRun;
            }
            // A first-run date a day or more ahead of the clock would never run out: no grace.
            int days = (DateTime.Now - dtFirstRunTime).Days;
            return days >= 0 && days < PridaLioConstants.GRACE_PERIOD;
        }

        /// <summary>
        /// The licence gate of the start: a licence the service accepts, or the grace period.
        /// </summary>
        public static bool CheckLicenseAtStart()
        {
            LoadLicenseServerValue();
            blnRunningInGrace = IsInGracePeriod();
            if (blnRunningInGrace || ValidateLicense(null, false, true, IsFloatingLicense))
            {
                return true;
            }
            MessageBox.Show(CommonResource.TXT_GRACE_PERIOD_EXPIRED, CommonResource.APP_NAME);
            return ValidateLicense(null, false, false, false);
        }

        /// <summary>
        /// Activates the serial with the licence service. A stored serial is used, or the floating
        /// one; unless silent, the user is asked for a serial and, when none are known, for the
        /// customer's details. When the service refuses, use is still allowed during the grace
        /// period if the caller allows it.
        /// </summary>
        public static bool ValidateLicense(string strUserData, bool allowGracePeriod, bool silent, bool floating)
        {
            try
            {
                string serial = floating ? ReadKey(PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME) : ReadSerialKeyFromFile();
                if (!silent && !allowGracePeriod && !floating)
                {
                    serial = Microsoft.VisualBasic.Interaction.InputBox(CommonResource.MSG_ENTER_SERIAL, CommonResource.APP_NAME, serial).Trim();
                    if (serial.Length > 0 && string.IsNullOrEmpty(strUserData))
                    {
                        RegistrationForm registration = new RegistrationForm();
                        registration.ShowDialog();
                        strUserData = registration.strUserData;
                    }
                }
                if (serial.Length > 0)
                {
                    CryptoLicense license = NewLicense(serial);
                    license.UserData = strUserData;
                    if (license.Validate())
                    {
                        m_MachineLicense = license;
                        File.WriteAllText(floating ? PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME : PridaLioConstants.SERIAL_KEY_FILE_NAME, serial);
                        blnRunningInGrace = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return allowGracePeriod && blnRunningInGrace && IsInGracePeriod();
        }

        /// <summary>
        /// Removes the machine's or the user's activation from the licence service. Tells whether
        /// there was one to remove.
        /// </summary>
        public static bool ResetLicense(bool machine)
        {
            CryptoLicense license = machine ? m_MachineLicense : m_UserLicense;
            if (license == null)
            {
                license = NewLicense(machine ? ReadSerialKeyFromFile() : ReadKey(PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME));
            }
            return license.LicenseCode.Length > 0 && license.Remove();
        }

        public static void nullLicenses()
        {
            m_MachineLicense = null;
            m_UserLicense = null;
        }

        /// <summary>
        /// Hands a floating licence back to the service and lets go of the licences.
        /// </summary>
        public static void CleanupLicense()
        {
            if (IsFloatingLicense && m_UserLicense != null)
            {
                m_UserLicense.Remove();
            }
            nullLicenses();
        }

        public static string MachineCode
        {
            get { return NewLicense(string.Empty).GetLocalMachineCodeAsString(); }
        }

        public static string LicenseCode
        {
            get { return m_MachineLicense != null ? m_MachineLicense.LicenseCode : ReadSerialKeyFromFile(); }
        }

        public static void InitializeUsageReport()
        {
            m_MachineLicense = NewLicense(ReadSerialKeyFromFile());
            if (IsFloatingLicense)
            {
                m_UserLicense = NewLicense(ReadKey(PridaLioConstants.FLOATING_SERIAL_KEY_FILE_NAME));
            }
        }

        /// <summary>
        /// Reports the time of the last scan to the licence service.
        /// </summary>
        public static void UpdateUsageReport()
        {
            if (m_MachineLicense != null && dtLastScanTime != DateTime.MinValue)
            {
                m_MachineLicense.ReportUsage(dtLastScanTime.ToString("o"));
            }
        }

        /// <summary>
        /// A source is the maker's own scanner unless the ini lists it among the other scanners,
        /// and its manufacturer is the maker.
        /// </summary>
        public static bool IsPrinoDex(ref PrinoDex.PrinoDex scanner, string source, ref bool isPrinoDex, bool blnShowMessage)
        {
            isPrinoDex = false;
            try
            {
                if (!new LanreviaIniFileParser(SETTINGS_INI).GetNonPrinoDexs().Contains(source))
                {
                    isPrinoDex = scanner.GetSourceManufacturer(source).IndexOf(MAKER, StringComparison.OrdinalIgnoreCase) >= 0;
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return isPrinoDex;
        }
        #endregion

        #region Quick scans
        /// <summary>
        /// The folder the quick scan profiles are copied into: the public or the user's documents.
        /// </summary>
        private static string ProfileFolder()
        {
            if (PridaLioSettingsUtility.GetBoolCS(Helper.GetString(11992)))
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), PridaLioConstants.PUBLIC_PRIDALIO_PRO);
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private static string QuickScanPath(string folder, QuickScanSettings setting)
        {
            return Path.Combine(folder, setting.Name);
        }

        /// <summary>
        /// Fills the list with the presets stored under the profile folder; on the first run they
        /// come from the profile files there.
        /// </summary>
        public static void LoadSettings(List<QuickScanSettings> settings)
        {
            string folder = ProfileFolder();
            List<string> paths = new List<string>();
            CustomSettings.GetQsList(ref paths, folder);
            XmlSerializer serializer = new XmlSerializer(typeof(QuickScanSettings));
            foreach (string path in paths)
            {
                try
                {
                    using (StringReader reader = new StringReader(CustomSettings.GetQs(path)))
                    {
                        settings.Add((QuickScanSettings)serializer.Deserialize(reader));
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.LogError(ex);
                }
            }
            if (paths.Count == 0 && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME))
                {
                    try
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            settings.AddRange((List<QuickScanSettings>)new XmlSerializer(typeof(List<QuickScanSettings>)).Deserialize(stream));
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHandler.LogError(ex);
                    }
                }
            }
            settings.ForEach(s => s.Dirty = false);
        }

        /// <summary>
        /// Stores every preset under its path in the profile folder and removes the stored presets
        /// that are no longer in the list.
        /// </summary>
        public static void SaveSettings(List<QuickScanSettings> settings)
        {
            string folder = ProfileFolder();
            XmlSerializer serializer = new XmlSerializer(typeof(QuickScanSettings));
            List<string> paths = new List<string>();
            foreach (QuickScanSettings setting in settings)
            {
                using (StringWriter writer = new StringWriter())
                {
                    serializer.Serialize(writer, setting);
                    CustomSettings.SetQs(writer.ToString(), QuickScanPath(folder, setting));
                }
                paths.Add(QuickScanPath(folder, setting));
            }
            CustomSettings.CleanupQs(paths, folder);
        }

        public static bool DoesQuickScanExist(List<QuickScanSettings> settings, string name)
        {
            return settings.Exists(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static bool DeleteQuickScan(List<QuickScanSettings> settings, string name)
        {
            QuickScanSettings setting = settings.Find(s => s.Name == name);
            if (setting == null) return false;
            settings.Remove(setting);
            CustomSettings.DeleteQs(QuickScanPath(ProfileFolder(), setting));
            return true;
        }

        internal static void SetButtonIcon(LanreviaSettingButton button, Image icon)
        {
            button.ImageLarge = icon;
            button.ImageSmall = icon;
        }
        #endregion

        #region Sources
        /// <summary>
        /// Fills both source lists of the main window and selects the saved source.
        /// </summary>
        public static void PopulateSources(PrinoDex.PrinoDex scanner, KryptonRibbonGroupComboBox quickScanSources, KryptonRibbonGroupComboBox manualSources, string selected, ref bool floating)
        {
            quickScanSources.Items.Clear();
            manualSources.Items.Clear();
            foreach (var source in scanner.GetSources())
            {
                quickScanSources.Items.Add(source.SourceName);
                manualSources.Items.Add(source.SourceName);
            }
            if (quickScanSources.Items.Contains(selected))
            {
                quickScanSources.Text = manualSources.Text = selected;
            }
            floating = IsFloatingLicense;
        }

        /// <summary>
        /// Fills the settings dialog's source list and selects the given source.
        /// </summary>
        public static void PopulateSources(PrinoDex.PrinoDex scanner, KryptonComboBox sources, string selected)
        {
            sources.Items.Clear();
            foreach (var source in scanner.GetSources())
            {
                sources.Items.Add(source.SourceName);
            }
            if (sources.Items.Contains(selected))
            {
                sources.Text = selected;
            }
        }

        /// <summary>
        /// The window TWAIN dialogs belong to: 0 is the main window.
        /// </summary>
        public static int GetTWAINWindow()
        {
            return 0;
        }

        /// <summary>
        /// The folder a scanner's driver writes its push-button file to, or "" when it has none.
        /// </summary>
        public static string GetDirectoryForADFScanner(string deviceName)
        {
            if (string.IsNullOrWhiteSpace(deviceName)) return string.Empty;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LanreviaTechnology", deviceName);
            return Directory.Exists(folder) ? folder : string.Empty;
        }

        /// <summary>
        /// The number of the scanner button last pressed, as the driver's ini file records it
        /// (0 for none). The file lies in the given folder, else in the public documents.
        /// </summary>
        public static int ReadPushButtonEvent(string iniFileName, string folder)
        {
            string file = Path.Combine(string.IsNullOrEmpty(folder) ? Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) : folder, iniFileName);
            return new LanreviaIniFileParser(file).GetPrivateProfileInt(PUSH_BUTTON_SECTION, PUSH_BUTTON_KEY, 0);
        }
        #endregion

        #region Files, links and mail
        public static bool PathExists(string path, bool isFolder)
        {
            return isFolder ? Directory.Exists(path) : File.Exists(path);
        }

        public static string GetPublicDocumentsPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
        }

        /// <summary>
        /// Shows a saved scan in a window of its own; a PDF shows its pages.
        /// </summary>
        public static void ShowImage(string filePath)
        {
            try
            {
                Image image = Path.GetExtension(filePath).Equals(".pdf", StringComparison.OrdinalIgnoreCase)
                    ? DebenuUtility.ConvertPdfToBitmap(filePath)
                    : Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
                Form viewer = new Form { Text = filePath, Size = new Size(800, 600) };
                viewer.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
                viewer.Show();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        public static void OpenLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Mails the files through the configured SMTP server, signed in as the sender.
        /// </summary>
        public static void SendMailWithAttachments(string[] files, string to, string smtpServer, string from, string password, string subject)
        {
            try
            {
                using (MailMessage message = new MailMessage(from, to, subject, string.Empty))
                using (SmtpClient client = new SmtpClient(smtpServer, PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_SMTP_SERVER_USER_SECURE_PORT)))
                {
                    foreach (string file in files)
                    {
                        message.Attachments.Add(new Attachment(file));
                    }
                    client.EnableSsl = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SMTP_SERVER_USE_SSL);
                    client.Credentials = new NetworkCredential(from, password);
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        private static byte[] CryptKey(bool machine)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(PridaLioConstants.VALIDATION_KEY + (machine ? Environment.MachineName : Environment.UserName)));
            }
        }

        /// <summary>
        /// Encrypts with a key bound to this machine, or to this user.
        /// </summary>
        public static string EncryptString(string value, bool machine)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = CryptKey(machine);
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        public static string DecryptString(string value, bool machine = true)
        {
            try
            {
                byte[] data = Convert.FromBase64String(value);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = CryptKey(machine);
                    aes.IV = data.Take(16).ToArray();
                    return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return string.Empty;
            }
        }
        #endregion

        #region Logging
        public static string GetDefaultLoggingPath()
        {
            return LogHandler.DefaultLogFolder;
        }

        /// <summary>
        /// Points the error log at the folder the settings name, or the default one, and turns it
        /// on or off.
        /// </summary>
        public static void SetLogging(string logName)
        {
            string folder = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_LOGGING_PATH);
            LogHandler.LogFolder = string.IsNullOrEmpty(folder) ? GetDefaultLoggingPath() : folder;
            LogHandler.Enabled = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_ENABLE_LOGGING);
        }

        /// <summary>
        /// Applies the application logging setting to the scanner.
        /// </summary>
        public static void SetDocumentLogging()
        {
            if (Main.objMain != null && Main.objMain.Scanner != null)
            {
                Main.objMain.Scanner.SetLogging(PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_APP_LOGGING), LogHandler.LogFolder);
            }
        }
        #endregion
    }
}
