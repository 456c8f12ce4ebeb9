using System.Runtime.InteropServices;

namespace PridaLio.PridaLioUI
{
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetDiskFreeSpaceW(string lpRootPathName, out uint lpSectorsPerCluster, out uint lpBytesPerSector, out uint lpNumberOfFreeClusters, out uint lpTotalNumberOfClusters);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint GetCompressedFileSizeW(string lpFileName, out uint lpFileSizeHigh);
    }

    /// <summary>
    /// Window messages.
    /// </summary>
    internal enum WM
    {
        MOUSEMOVE = 0x0200
    }

    internal static class CommonStrings
    {
        /// <summary>
        /// The manual scans' folder under the public documents.
        /// </summary>
        public static readonly string LANREVIA_OUTPUT_FILE_PATH = @"\LanreviaTechnology\Scans";
    }

    /// <summary>
    /// The files a scanner driver records its last pressed button in.
    /// </summary>
    internal static class GlobalClassFile
    {
        public static readonly string PushButtonEventIni = "PushButtonEvent.ini";
        public static readonly string PushButtonEventIniForWia = "PushButtonEventWia.ini";
        public static readonly string PushButtonEventIniForWia3 = "PushButtonEventWia3.ini";
    }

    /// <summary>
    /// Product names of the scanners whose driver records its buttons in the public documents.
    /// </summary>
    internal static class CommonFunctions
    {
        public static readonly string ADF21 = "ADF21";
        public static readonly string ADFUI = "ADFUI";
    }

    /// <summary>
    /// The user settings backup: its folder beside the settings file and the files it holds.
    /// </summary>
    internal static class FolderName
    {
        public static readonly string FolderNewBackUp = PridaLioConstants.BACKUP_CONFIG_DIR;
        public static readonly string FolderAllFileType = "*.*";
    }

    internal static class PridaLioApp
    {
        public static readonly string DefaultConfigFilename = PridaLioConstants.USER_CONFIG_FILE;
    }
}
