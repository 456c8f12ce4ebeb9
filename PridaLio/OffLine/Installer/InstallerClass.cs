/*
 * Hooks the installer's Committed event to start the installed assembly after setup. It passes a
 * /file= argument when filePath.txt beside the assembly holds a path, and the target directory
 * otherwise. Before uninstall it runs the assembly with /uninstall. Install, Commit and Rollback
 * only call the base class.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace OffLine.Installer
{
    /// <summary>
    /// RunInstaller(true) lets installer tools find and run this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class InstallerClass : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InstallerClass()
        {
            try
            {
                // The handlers are attached at construction, so they are in place before Commit
                // raises the events.
                this.Committed += new InstallEventHandler(MyInstaller_Committed);
                this.Committing += new InstallEventHandler(MyInstaller_Committing);
            }
            catch (System.Exception ex)
            {
                throw new InstallException("MyInstaller Committed Failed", ex);
            }
        }
        private void MyInstaller_Committing(object sender, InstallEventArgs e)
        {
        }

        private void MyInstaller_Committed(object sender, InstallEventArgs e)
        {
            try
            {
                // Extract Install Directory.
                String InstallPath = this.Context?.Parameters["targetdir"];

                // Force the Current Directory to this path
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                // The current directory was just set to the assembly's folder, so the relative
                // name filePath.txt resolves there.
                string filePath = "";
                try
                {
                    // Any read error is ignored and leaves filePath empty, which takes the else
                    // branch.
                    if (File.Exists("filePath.txt"))
                    {
                        filePath = File.ReadAllText("filePath.txt");
                    }
                }
                catch { }

                if (filePath.Length > 0)
                {
                    // A file holding C:\Docs\a.pdf gives /file="C:\Docs\a.pdf". The quotes keep a
                    // path with spaces as one argument.
                    String subcommand = "/file=\"" + filePath + "\"";
                    System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location, subcommand);
                    try
                    {
                        // The file is removed once the process has started, and a failed delete is
                        // ignored.
                        File.Delete("filePath.txt");
                    }
                    catch { }
                }
                else
                    System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location, InstallPath);
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as an InstallException, with the original error as its
                // inner exception.
                throw new InstallException("MyInstaller Committed Failed", ex);
            }
        }

        /// <summary>
        /// Uninstall
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnBeforeUninstall(System.Collections.IDictionary savedState)
        {
            // Base runs first, so BeforeUninstall handlers run before the assembly is launched.
            base.OnBeforeUninstall(savedState);
            try
            {
                // Uninstall extension
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                // If starting the process throws, the message below is skipped and the error is
                // swallowed.
                System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location, "/uninstall");

                MessageBox.Show("Filterit is uninstalled from inernet explorer. Please remove chrome extension manually.");
            }
            catch { }
        }

        public override void Install(System.Collections.IDictionary savedState)
        {
            base.Install(savedState);
        }

        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }
        
    }
}
