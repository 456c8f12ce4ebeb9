/*
 * Exercises ElnoDex.CustomSettings against a real database file in the common application data
 * folder, under a name unique to each test instance. The class keeps its file name statically, so
 * the constructor points it at that name before any test runs, and parallel test runs are turned
 * off for the whole assembly. Dispose removes every file with the test prefix. The tests cover
 * first setup and later detection, the user and public rows, how GetXML picks a row by
 * IsSettingLocal, quick scan rows keyed by path, moving the database, and renaming or deleting
 * setting files beside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElnoDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaLio.Tests
{
    public class CustomSettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own database; the
        /// prefix is the one Dispose matches.
        /// </summary>
        private readonly string m_Name = "PridaLioTest" + Guid.NewGuid().ToString("N") + ".db";

        private static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LanreviaTechnology"); }
        }

        private string DbPath { get { return Path.Combine(Folder, m_Name); } }

        public CustomSettingsTests()
        {
            // This has to come first, because every other CustomSettings call works on the file
            // named here.
            CustomSettings.SetFileName(m_Name);
        }

        public void Dispose()
        {
            // The prefix pattern also catches the numbered copies that MoveRenameFile makes and
            // the setting files from the rename test.
            foreach (string file in Directory.GetFiles(Folder, "PridaLioTest*"))
                File.Delete(file);
        }

        [Fact]
        public void SetupCreatesTheDatabaseAndFindsItAfterwards()
        {
            // The first call finds no file, reports DB_NOT_FOUND and creates the file; the second
            // call finds it intact.
            Assert.Equal(CustomSettings.DB_NOT_FOUND, CustomSettings.SetupSettingsDatabase());
            Assert.True(File.Exists(DbPath));
            Assert.Equal(CustomSettings.DB_FOUND_NOT_CORRUPT_AND_FOUND, CustomSettings.SetupSettingsDatabase());
        }

        [Fact]
        public void IsUserInDatabaseCreatesTheUserAndPublicRows()
        {
            CustomSettings.SetupSettingsDatabase();
            // On a fresh database this reports false, and afterwards rows exist for both the
            // current user and the public user.
            Assert.False(CustomSettings.IsUserInDatabase());
            Assert.True(CustomSettings.MyIsUserInDatabase(Environment.UserName));
            Assert.True(CustomSettings.MyIsUserInDatabase(Constants.PUBLIC_USER));
            Assert.True(CustomSettings.IsUserInDatabase());
        }

        [Fact]
        public void ANewUserStartsFromThePublicSettings()
        {
            CustomSettings.SetupSettingsDatabase();
            CustomSettings.CreateUserInDatabase(Constants.PUBLIC_USER);
            CustomSettings.SetXML("<s><IsSettingLocal>True</IsSettingLocal><v>pub</v></s>");
            // This runs while the public row holds "pub"; it makes the user row that the final
            // GetXML is expected to read "pub" from.
            Assert.True(CustomSettings.IsUserInDatabase());
            CustomSettings.SetXML("<s><IsSettingLocal>False</IsSettingLocal></s>");
            Assert.Contains("pub", CustomSettings.GetXML());
        }

        [Fact]
        public void GetXmlReadsTheUserRowOnlyWhileItIsMarkedLocal()
        {
            CustomSettings.SetupSettingsDatabase();
            CustomSettings.IsUserInDatabase();
            // Without the second argument the XML goes to the public row; the user row is not
            // local, so GetXML returns the public XML.
            CustomSettings.SetXML("<s><IsSettingLocal>False</IsSettingLocal><v>pub</v></s>");
            Assert.Contains("pub", CustomSettings.GetXML());
            // Passing true writes the user row, and IsSettingLocal True makes GetXML prefer it
            // ("mine").
            CustomSettings.SetXML("<s><IsSettingLocal>True</IsSettingLocal><v>mine</v></s>", true);
            Assert.Contains("mine", CustomSettings.GetXML());
            // Once the user row is marked not local, GetXML falls back to the public row, even
            // though "mine" is still stored.
            CustomSettings.SetXML("<s><IsSettingLocal>False</IsSettingLocal><v>mine</v></s>", true);
            Assert.Contains("pub", CustomSettings.GetXML());
        }

        [Fact]
        public void QuickScanRowsAreKeyedByPath()
        {
            CustomSettings.SetupSettingsDatabase();
            CustomSettings.SetQs("<qs>1</qs>", @"profiles\a.xml");
            // The same path replaces the earlier row, so a.xml ends with "<qs>2</qs>".
            CustomSettings.SetQs("<qs>2</qs>", @"profiles\a.xml");
            CustomSettings.SetQs("<qs>3</qs>", @"profiles\b.xml");
            CustomSettings.SetQs("<qs>4</qs>", @"other\c.xml");
            // Empty XML leaves the stored row alone: b.xml still reads "<qs>3</qs>" below.
            CustomSettings.SetQs("", @"profiles\b.xml");
            Assert.Equal("<qs>2</qs>", CustomSettings.GetQs(@"profiles\a.xml"));
            Assert.Equal("<qs>3</qs>", CustomSettings.GetQs(@"profiles\b.xml"));
            // A path with no row gives an empty string, not null.
            Assert.Equal("", CustomSettings.GetQs(@"profiles\none.xml"));

            List<string> paths = new List<string>();
            CustomSettings.GetQsList(ref paths, "profiles");
            // The folder filter drops other\c.xml.
            Assert.Equal(new[] { @"profiles\a.xml", @"profiles\b.xml" }, paths);

            // Every path under "profiles" that is not in the kept list is removed (a.xml), and
            // paths outside the folder (c.xml) stay.
            CustomSettings.CleanupQs(new List<string> { @"profiles\b.xml" }, "profiles");
            Assert.Equal("", CustomSettings.GetQs(@"profiles\a.xml"));
            Assert.Equal("<qs>4</qs>", CustomSettings.GetQs(@"other\c.xml"));

            CustomSettings.DeleteQs(@"profiles\b.xml");
            paths.Clear();
            // An empty folder lists every path; after DeleteQs only c.xml is left.
            CustomSettings.GetQsList(ref paths, "");
            Assert.Equal(new[] { @"other\c.xml" }, paths);
        }

        [Fact]
        public void MoveRenameFileMovesTheDatabaseToTheFirstFreeName()
        {
            CustomSettings.SetupSettingsDatabase();
            // Taking the "(1)" name first forces MoveRenameFile on to "(2)".
            File.WriteAllText(Path.Combine(Folder, Path.GetFileNameWithoutExtension(m_Name) + "(1).db"), "");
            CustomSettings.MoveRenameFile(DbPath);
            Assert.False(File.Exists(DbPath));
            Assert.True(File.Exists(Path.Combine(Folder, Path.GetFileNameWithoutExtension(m_Name) + "(2).db")));
        }

        [Fact]
        public void SettingFilesBesideTheDatabaseAreRenamedAndDeleted()
        {
            CustomSettings.SetupSettingsDatabase();
            string oldName = "PridaLioTest" + Guid.NewGuid().ToString("N") + ".xml";
            string newName = "PridaLioTest" + Guid.NewGuid().ToString("N") + ".xml";
            File.WriteAllText(Path.Combine(Folder, oldName), "<s/>");
            // The target already exists with "old", so the test shows that RenameSetting
            // overwrites it; both names are relative to Folder.
            File.WriteAllText(Path.Combine(Folder, newName), "old");
            CustomSettings.RenameSetting(oldName, newName);
            Assert.False(File.Exists(Path.Combine(Folder, oldName)));
            Assert.Equal("<s/>", File.ReadAllText(Path.Combine(Folder, newName)));
            CustomSettings.DeleteSetting(newName);
            Assert.False(File.Exists(Path.Combine(Folder, newName)));
        }
    }
}
