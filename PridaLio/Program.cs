using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PridaLio.PridaLioUI;

namespace PridaLio
{
    internal static class Program
    {
        private const string FILE_ARGUMENT = "/file=";
        private const string UNINSTALL_ARGUMENT = "/uninstall";
        private static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// One instance runs: a second start asks the first to show itself and ends. The licence
        /// files are relative to the program's folder, so that is the current folder. "/uninstall"
        /// does the clean-up for leaving and ends; "/file=" opens that file once the window shows.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            bool createdNew;
            using (Mutex instance = new Mutex(true, Application.ProductName, out createdNew))
            {
                if (!createdNew)
                {
                    PostMessage(HWND_BROADCAST, PridaLioConstants.WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                if (args.Any(a => a.Equals(UNINSTALL_ARGUMENT, StringComparison.OrdinalIgnoreCase)))
                {
                    GlobalFunctions.InitializeUsageReport();
                    GlobalFunctions.CleanupLicense();
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (!GlobalFunctions.CheckLicenseAtStart())
                {
                    return;
                }
                Main main = new Main();
                string file = args.FirstOrDefault(a => a.StartsWith(FILE_ARGUMENT, StringComparison.OrdinalIgnoreCase));
                if (file != null)
                {
                    main.Shown += delegate { GlobalFunctions.ShowImage(file.Substring(FILE_ARGUMENT.Length).Trim('"')); };
                }
                Application.Run(main);
            }
        }
    }
}
