using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Data.Sqlite;
using Xunit;

namespace PridaLio.Tests
{
    /// <summary>
    /// The program, started by its own start (Program.Main, run as the entry assembly on a thread
    /// of its own, which becomes its UI thread), and driven on that thread.
    /// </summary>
    public static class App
    {
        private static Thread m_Thread;
        private static Func<Form, DialogResult?> m_Answer;
        private static readonly System.Threading.Timer m_Answerer = new System.Threading.Timer(delegate { AnswerModals(); }, null, 100, 100);
        private static readonly FieldInfo IsLoaded = typeof(Form).GetField("is_loaded", BindingFlags.Instance | BindingFlags.NonPublic);
        public static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        /// <summary>
        /// How long a call on the UI thread may take before the test fails.
        /// </summary>
        private const int Patience = 90;

        /// <summary>
        /// The pool threads at work for the running program. Its work items carry the value of
        /// m_Program with them (the execution context flows to the thread that runs them), and
        /// the handler sees a thread take it up and put it down.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<Thread> m_Workers = new System.Collections.Generic.HashSet<Thread>();
        private static readonly AsyncLocal<object> m_Program = new AsyncLocal<object>(change =>
        {
            if (!Thread.CurrentThread.IsThreadPoolThread) return;
            lock (m_Workers)
            {
                if (change.CurrentValue != null) m_Workers.Add(Thread.CurrentThread);
                else m_Workers.Remove(Thread.CurrentThread);
            }
        });

        public static string Folder
        {
            get { return Path.GetDirectoryName(typeof(PridaLioUI.Main).Assembly.Location); }
        }

        /// <summary>
        /// Starts the program and waits until its main window has loaded (Mono's Form sets
        /// is_loaded once its Load handlers have returned; the handle alone comes in Main's
        /// constructor); null when the start ended without one.
        /// </summary>
        public static PridaLioUI.Main Start(params string[] args)
        {
            PridaLioUI.Main before = PridaLioUI.Main.objMain;
            m_Thread = new Thread(() =>
            {
                // Mono's WindowsFormsSynchronizationContext posts through one static control, made
                // on the first thread that used it: once a program started before in this process
                // has ended, background workers' reports would go to that thread's queue, so the
                // control is made again on this program's UI thread while the program runs.
                RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
                FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
                object first = invokeControl.GetValue(null);
                Control control = new Control();
                control.CreateControl();
                invokeControl.SetValue(null, control);
                m_Program.Value = new object();
                try
                {
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(PridaLioUI.Main).Assembly.Location, args);
                }
                finally
                {
                    invokeControl.SetValue(null, first);
                    EndWorkers();
                }
            });
            m_Thread.SetApartmentState(ApartmentState.STA);
            m_Thread.Start();
            PridaLioUI.Main main = null;
            WaitFor(() => !m_Thread.IsAlive || ((main = PridaLioUI.Main.objMain) != before && main != null && (bool)IsLoaded.GetValue(main)), 60);
            if (!m_Thread.IsAlive) return null;
            Run(delegate { });
            return main;
        }

        /// <summary>
        /// The program's process would end its endless background workers (the grace-period and
        /// scanner-button checks) with it; this one goes on, so they are ended here. Left on their
        /// pool threads, they would keep reading the later tests' settings, and the pool, which
        /// adds a thread only every half second or so once all are busy, would hold the later
        /// programs' timers and workers back by seconds.
        /// </summary>
        private static void EndWorkers()
        {
            Thread[] workers;
            lock (m_Workers) workers = m_Workers.ToArray();
            // The grace-period check catches what ends it and, on Mono, may then loop on: its
            // loop ends with the grace period, which is given back once the workers are done.
            bool grace = GlobalFunctions.blnRunningInGrace;
            GlobalFunctions.blnRunningInGrace = false;
            foreach (Thread worker in workers) worker.Abort();
            // Each is done once it has put the program's value down (and logged its end).
            WaitFor(() => { lock (m_Workers) return m_Workers.Count == 0; }, 10);
            GlobalFunctions.blnRunningInGrace = grace;
            lock (m_Workers) m_Workers.Clear();
        }

        /// <summary>
        /// Runs the action on the program's UI thread (at once when called there) and waits for
        /// it. When it has not come back in time (a dialog that nothing answers, say), the test
        /// fails once every dialog has been cancelled, as they are from then on, so that the
        /// program can end.
        /// </summary>
        public static void Run(Action action)
        {
            if (!PridaLioUI.Main.objMain.InvokeRequired)
            {
                action();
                return;
            }
            Exception error = null;
            IAsyncResult call = PridaLioUI.Main.objMain.BeginInvoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            if (!call.AsyncWaitHandle.WaitOne(Patience * 1000))
            {
                string open = OpenWindows();
                m_Answer = form => DialogResult.Cancel;
                call.AsyncWaitHandle.WaitOne(Patience * 1000);
                throw new TimeoutException("The UI thread did not come back within " + Patience + " s; open windows: " + open);
            }
            if (error != null) throw new Exception("On the UI thread", error);
        }

        public static T Get<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => result = func());
            return result;
        }

        /// <summary>
        /// Closes the main window once the UI thread is back in its own message loop, and waits
        /// until the program's start has returned. (On Mono, a close made inside a dialog's loop
        /// or Application.DoEvents ends that loop only, and the program's goes on.)
        /// </summary>
        public static void Close()
        {
            if (m_Thread.IsAlive && PridaLioUI.Main.objMain.IsHandleCreated)
            {
                WaitFor(() => Get(() =>
                {
                    string stack = new System.Diagnostics.StackTrace().ToString();
                    if (stack.Contains("DoEvents") || stack.IndexOf("Application.RunLoop") != stack.LastIndexOf("Application.RunLoop")) return false;
                    PridaLioUI.Main.objMain.Close();
                    return true;
                }), 60);
            }
            Assert.True(m_Thread.Join(60000), "the program did not end; open windows: " + OpenWindows());
            m_Answer = null;
        }

        private static string OpenWindows()
        {
            return string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " \"" + (MessageText(f) ?? f.Text) + "\""));
        }

        /// <summary>
        /// Answers every modal window that opens with what the function gives (null leaves it
        /// open), and records its texts.
        /// </summary>
        public static void Answer(Func<Form, DialogResult?> answer)
        {
            lock (Shown) Shown.Clear();
            m_Answer = answer;
        }

        private static void AnswerModals()
        {
            Func<Form, DialogResult?> answer = m_Answer;
            if (answer == null) return;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || !form.IsHandleCreated) continue;
                form.BeginInvoke((MethodInvoker)delegate
                {
                    if (!form.Modal || form.DialogResult != DialogResult.None) return;
                    DialogResult? result = answer(form);
                    if (result == null) return;
                    string text = form.Text;
                    foreach (Control control in form.Controls) text += "|" + control.Text;
                    lock (Shown) Shown.Add(text);
                    form.DialogResult = result.Value;
                });
            }
        }

        /// <summary>
        /// The text of a message box (Mono's MessageBox draws it: it is no control's), or null for
        /// another window.
        /// </summary>
        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : (string)text.GetValue(form);
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return condition();
        }
    }

    /// <summary>
    /// The program's stores and the scanner stand-in, fresh for a test.
    /// </summary>
    public static class Fixture
    {
        public static string SettingsDatabase
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LanreviaTechnology", PridaLioConstants.PRIDALIO_SDF); }
        }

        public static string LogFile
        {
            get { return Path.Combine(DrateVik.LogHandler.DefaultLogFolder, DrateVik.LogHandler.LOG_FILE_NAME); }
        }

        public static void FreshSettingsStore()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(SettingsDatabase);
            foreach (string file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "*.qsp"))
            {
                File.Delete(file);
            }
            PridaLioCS.PridaLioSettingsOperations.dicConfigSettings.Clear();
        }

        /// <summary>
        /// A scanner folder with the given sources, each holding the given number of sheets.
        /// </summary>
        public static string Scanner(int sheets, params string[] sources)
        {
            string folder = Path.Combine(Path.GetTempPath(), "scanner" + Guid.NewGuid().ToString("N"));
            foreach (string source in sources)
            {
                Directory.CreateDirectory(Path.Combine(folder, source));
                for (int i = 0; i < sheets; i++)
                {
                    using (Bitmap sheet = new Bitmap(200, 300))
                    using (Graphics g = Graphics.FromImage(sheet))
                    {
                        g.Clear(Color.White);
                        g.FillRectangle(Brushes.Black, 20, 20 + i * 10, 100, 30);
                        sheet.Save(Path.Combine(folder, source, "sheet" + i + ".png"), ImageFormat.Png);
                    }
                }
            }
            Environment.SetEnvironmentVariable("PRIDALIO_SCANNER_DIR", folder);
            return folder;
        }
    }
}
