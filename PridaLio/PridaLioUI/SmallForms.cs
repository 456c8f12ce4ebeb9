/*
 * Small windows of the program: a start splash that doubles as an about box, a launcher that runs
 * the splash on a thread of its own, a one-time recommendation, a progress window, a debug-console
 * prompt and an error-log viewer. SplashScreen shares m_Form and m_Closed between the thread that
 * shows the splash and the thread that closes it. Once it is closed, the splash cannot be shown
 * again, since m_Closed is never reset.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PridaLio.PridaLioCS;

namespace PridaLio.PridaLioUI
{
    /// <summary>
    /// Shows the program's name and version while it starts; in about mode, with its licence, until
    /// closed.
    /// </summary>
    public class SplashScreenForm : Form
    {
        /// <summary>
        /// The start splash has no border, no taskbar entry and no button.
        /// </summary>
        public SplashScreenForm() : this(false)
        {
        }

        public SplashScreenForm(bool about)
        {
            Text = CommonResource.APP_NAME;
            FormBorderStyle = about ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 220);
            ShowInTaskbar = about;
            string text = CommonResource.APP_NAME + Environment.NewLine + Application.ProductVersion;
            // About mode adds the machine and licence codes and an OK button; Enter closes it with
            // DialogResult.OK.
            if (about)
            {
                text += Environment.NewLine + GlobalFunctions.MachineCode + Environment.NewLine + GlobalFunctions.LicenseCode;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                Controls.Add(ok);
                AcceptButton = ok;
            }
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }

    /// <summary>
    /// The splash of the start, on a thread of its own.
    /// </summary>
    public static class SplashScreen
    {
        private static SplashScreenForm m_Form;
        private static bool m_Closed;
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Blocks the calling thread in the splash's own message loop until the form closes, so it
        /// belongs on a thread of its own.
        /// </summary>
        public static void ShowSplashScreen()
        {
            SplashScreenForm form = new SplashScreenForm();
            // Covers a close requested after the form was stored but before its handle existed,
            // when CloseSplashScreen could not invoke on it.
            form.Shown += delegate { if (m_Closed) form.Close(); };
            // Checking m_Closed and storing the form under one lock means a close that comes first
            // stops the splash from ever running.
            lock (m_Lock)
            {
                if (m_Closed) return;
                m_Form = form;
            }
            Application.Run(form);
        }

        /// <summary>
        /// May be called from any thread and before or after ShowSplashScreen; m_Closed is set
        /// first so that a splash shown later closes itself.
        /// </summary>
        public static void CloseSplashScreen()
        {
            SplashScreenForm form;
            lock (m_Lock)
            {
                m_Closed = true;
                form = m_Form;
            }
            // BeginInvoke needs a window handle, and the form must be closed on its own thread;
            // without a handle, the Shown handler does the closing.
            if (form != null && form.IsHandleCreated)
            {
                form.BeginInvoke((MethodInvoker)form.Close);
            }
        }
    }

    /// <summary>
    /// Recommends caching scans to disk; shown once.
    /// </summary>
    public class CacheToDiskRecommendationForm : Form
    {
        public CacheToDiskRecommendationForm()
        {
            Text = CommonResource.APP_NAME;
            Size = new Size(420, 180);
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            Controls.Add(new Label { Text = "Caching scans to disk is recommended: turn on \"Cache to disk\" in the settings.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            AcceptButton = ok;
            // Any way of closing turns the setting off, so the recommendation is shown only once.
            FormClosed += delegate { PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.SETTING_SHOW_CACHETODISK_RECOMMENDATION, false); };
        }
    }

    /// <summary>
    /// Shows the progress of a long task.
    /// </summary>
    public class ProgressDialog : Form
    {
        private readonly Label m_Message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ProgressDialog()
        {
            Text = CommonResource.APP_NAME;
            Size = new Size(400, 140);
            Controls.Add(m_Message);
        }

        public void SetMessage(string message)
        {
            m_Message.Text = message;
            // Refresh repaints the label at once, so the new text shows even while the calling
            // thread is busy with the task.
            m_Message.Refresh();
        }
    }

    /// <summary>
    /// Asks before the debug console opens.
    /// </summary>
    public class UnlockDebugConsoleForm : Form
    {
        public UnlockDebugConsoleForm()
        {
            Text = CommonResource.APP_NAME;
            Size = new Size(360, 140);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(buttons);
            Controls.Add(new Label { Text = "Open the debug console?", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Enter answers OK and Escape answers Cancel; the caller reads DialogResult.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>
    /// Shows the program's error log.
    /// </summary>
    public class DebugConsole : Form
    {
        public DebugConsole()
        {
            Text = CommonResource.APP_NAME;
            Size = new Size(700, 450);
            // The log is read once, when the window opens; a missing file gives an empty box, and
            // later errors show only after it is reopened.
            string log = Path.Combine(DrateVik.LogHandler.LogFolder, DrateVik.LogHandler.LOG_FILE_NAME);
            Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Text = File.Exists(log) ? File.ReadAllText(log) : string.Empty
            });
        }
    }
}
