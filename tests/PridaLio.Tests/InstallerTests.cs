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
            get { return typeof(Main).Assembly.Location; }
        }

        private static void Raise(string step, string targetdir)
        {
            Installer installer = new OffLine.Installer.InstallerClass();
            installer.Context = new InstallContext();
            installer.Context.Parameters["targetdir"] = targetdir;
            typeof(Installer).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { new Hashtable() });
        }

        /// <summary>
        /// The program processes started from this exe whose command line holds the argument.
        /// </summary>
        private static Process[] Started(string argument)
        {
            return Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(p => p.All(char.IsDigit))
                .Where(p => { try { string cmd = File.ReadAllText("/proc/" + p + "/cmdline"); return cmd.Contains(Exe) && cmd.Contains(argument); } catch { return false; } })
                .Select(p => Process.GetProcessById(int.Parse(p))).ToArray();
        }

        private static Process WaitStarted(string argument)
        {
            Process[] started = null;
            Assert.True(App.WaitFor(() => (started = Started(argument)).Length > 0), "nothing started with " + argument);
            return started[0];
        }

        [Fact]
        public void AfterTheCommitTheProgramStartsWithTheInstallFolderOrTheRecordedFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "install" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(App.Folder, "filePath.txt");
            File.Delete(record);
            Raise("OnCommitted", folder);
            Process program = WaitStarted(folder);
            program.Kill();

            File.WriteAllText(record, folder + ".pdf");
            Raise("OnCommitted", folder);
            program = WaitStarted("/file=" + folder + ".pdf");
            program.Kill();
            Assert.False(File.Exists(record));
        }

        [Fact]
        public void BeforeTheUninstallTheProgramDoesItsCleanUpAndEndsWithoutAWindow()
        {
            App.Answer(form => DialogResult.OK);
            Process[] started = new Process[0];
            System.Threading.Thread watcher = new System.Threading.Thread(() => App.WaitFor(() => (started = Started("/uninstall")).Length > 0));
            watcher.Start();
            Raise("OnBeforeUninstall", null);
            watcher.Join();
            Assert.NotEmpty(started);
            Assert.True(started[0].WaitForExit(30000));
            Assert.Single(App.Shown);
            App.Answer(null);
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
                System.Threading.Thread second = new System.Threading.Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(Exe));
                second.Start();
                Assert.True(second.Join(20000), "the second start did not end");
                App.Run(() => main.Hide());
                Message message = Message.Create(main.Handle, PridaLioConstants.WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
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
