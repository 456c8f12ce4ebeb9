/*
 * Runs the setup's custom action and the program's start paths under Mono on Linux. Raise builds
 * the installer class with an InstallContext whose targetdir parameter is set, and invokes a
 * protected Installer event method by reflection. Processes that action starts are found by
 * comparing the /proc entries before and after and reading each new one's command line. The tests
 * check what the commit starts (the install folder, or the file recorded in filePath.txt, which is
 * then removed), the uninstall clean-up run, a file argument without its closing quote, and a
 * second start that hands over to the first window through WM_SHOWFIRSTINSTANCE.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PridaLio.PridaLioUI;
using Xunit;

namespace PridaLio.Tests
{
    /// <summary>
    /// The setup's custom action run as an installer host runs it: an InstallContext with the
    /// setup's parameters, and the installer's events raised as Mono's installutil raises them.
    /// </summary>
    public class InstallerTests
    {
        private static string Exe
        {
            // The program's assembly path, which WaitStarted looks for in command lines.
            get { return typeof(Main).Assembly.Location; }
        }

        private static void Raise(string step, string targetdir)
        {
            Installer installer = new OffLine.Installer.InstallerClass();
            installer.Context = new InstallContext();
            installer.Context.Parameters["targetdir"] = targetdir;
            // OnCommitted and OnBeforeUninstall are protected, hence the NonPublic lookup; an
            // empty Hashtable serves as the saved state.
            typeof(Installer).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { new Hashtable() });
        }

        private static int[] Processes()
        {
            // Under /proc, directories named only by digits are process ids.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)).Select(int.Parse).ToArray();
        }

        /// <summary>
        /// Waits for a process, not among those given, started from this exe with the argument in
        /// its command line, and gives its id.
        /// </summary>
        private static int WaitStarted(string argument, int[] before)
        {
            // The loop polls without pausing until a match appears or 20 seconds pass, then
            // throws.
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; )
            {
                foreach (int pid in Processes().Except(before))
                {
                    try
                    {
                        string cmd = File.ReadAllText("/proc/" + pid + "/cmdline");
                        // /proc cmdline separates arguments with NUL characters, and Contains
                        // works across them.
                        if (cmd.Contains(Exe) && cmd.Contains(argument)) return pid;
                    }
                    catch (IOException) { }
                }
            }
            throw new Exception("nothing started with " + argument);
        }

        [Fact]
        public void AfterTheCommitTheProgramStartsWithTheInstallFolderOrTheRecordedFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "install" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(App.Folder, "filePath.txt");
            // Without the record file, the commit starts the program with the install folder.
            File.Delete(record);
            int[] last = Processes();
            Raise("OnCommitted", folder);
            Process.GetProcessById(WaitStarted(folder, last)).Kill();

            // With the record present, the commit passes that file as /file= and deletes the
            // record (checked at 487).
            File.WriteAllText(record, folder + ".pdf");
            last = Processes();
            Raise("OnCommitted", folder);
            Process.GetProcessById(WaitStarted("/file=" + folder + ".pdf", last)).Kill();
            Assert.False(File.Exists(record));
        }

        [Fact]
        public void BeforeTheUninstallTheProgramDoesItsCleanUpAndEndsWithoutAWindow()
        {
            // Every window is answered with OK, so the clean-up run closes without waiting for
            // input.
            App.Answer(form => DialogResult.OK);
            int[] last = Processes();
            int started = 0;
            // The watcher starts before Raise, so it captures the process list from before the
            // clean-up process appears.
            System.Threading.Thread watcher = new System.Threading.Thread(() => started = WaitStarted("/uninstall", last));
            watcher.Start();
            Raise("OnBeforeUninstall", null);
            Assert.True(watcher.Join(30000));
            // The clean-up process is over once its /proc directory is gone.
            Assert.True(App.WaitFor(() => !Directory.Exists("/proc/" + started)), "the clean-up start did not end");
            Assert.Single(App.Shown);
            App.Answer(null);
            // An in-process start with /uninstall gives no main window.
            Assert.Null(App.Start("/uninstall"));
        }

        [Fact]
        public void AFileArgumentIsOpenedOnceTheWindowShowsEvenWithoutItsClosingQuote()
        {
            Fixture.Scanner(0, "Alpha");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(20, 20))
            {
                image.Save(file);
            }
            // The opening quote has no closing partner; the window titled with the file's path
            // must still appear.
            App.Start("/file=\"" + file);
            try
            {
                Assert.True(App.WaitFor(() => App.Get(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == file))));
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void ASecondStartEndsAndTheShowMessageBringsTheFirstWindowBack()
        {
            Fixture.Scanner(0, "Alpha");
            Main main = App.Start();
            try
            {
                // The second start runs the program again in this process and has to return within
                // 20 seconds instead of opening a window.
                System.Threading.Thread second = new System.Threading.Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(Exe));
                second.Start();
                Assert.True(second.Join(20000), "the second start did not end");
                App.Run(() => main.Hide());
                Message message = Message.Create(main.Handle, PridaLioConstants.WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
                // The show message is passed straight to the form's protected WndProc, which has
                // to make the hidden window visible again.
                App.Run(() => typeof(Form).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { message }));
                Assert.True(App.Get(() => main.Visible));
            }
            finally
            {
                App.Close();
            }
        }
    }
}
