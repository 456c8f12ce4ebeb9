/*
 * Checks a first start on an empty store: which ribbon tabs are visible and in what order, the
 * selected tab, the scanner sources in both combo boxes, the defaults written to the settings XML,
 * and the grace flag. It then checks that a second start on the stored settings adds nothing to
 * the log. Field, used by the other test classes too, reads public or non-public instance fields
 * by reflection.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using ElnoDex;
using Krypton.Ribbon;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using Xunit;

namespace PridaLio.Tests
{
    public class StartTests
    {
        internal static T Field<T>(object owner, string name)
        {
            // GetField gives null for an unknown name, so a mistyped name throws a
            // NullReferenceException here, and a wrong T throws an InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void AFreshStartOpensTheMainWindowWithTheScannerSourcesAndStoresTheDefaults()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha", "Beta");
            Main main = App.Start();
            try
            {
                KryptonRibbon ribbon = Field<KryptonRibbon>(main, "MainRibbon");
                string[] tabs = App.Get(() => ribbon.RibbonTabs.Where(t => t.Visible).Select(t => t.Text).ToArray());
                // The expected texts come from the tab fields themselves, so this checks which
                // tabs are visible and in what order, not their captions.
                Assert.Equal(new[] { "TabQuickScan", "TabQuickSettings", "TabManualScan", "TabAbout" }.Select(n => Field<KryptonRibbonTab>(main, n).Text), tabs);
                Assert.Same(Field<KryptonRibbonTab>(main, "TabQuickScan"), ribbon.SelectedTab);

                KryptonRibbonGroupComboBox sources = Field<KryptonRibbonGroupComboBox>(main, "cmbQuickScanSources");
                Assert.Equal(new object[] { "Alpha", "Beta" }, App.Get(() => sources.Items.Cast<object>().ToArray()));
                Assert.Equal(2, App.Get(() => Field<KryptonRibbonGroupComboBox>(main, "cmbManualSources").Items.Count));

                // The XML is checked by substring, so each default must appear as an element
                // holding exactly that text, for example 1 for auto-scan.
                string stored = App.Get(CustomSettings.GetXML);
                Assert.Contains("<" + PridaLioConstants.LBL_ENABLE_LOGGING + ">True<", stored);
                Assert.Contains("<" + PridaLioConstants.LBL_AUTO_SCAN + ">1<", stored);
                Assert.True(GlobalFunctions.blnRunningInGrace);
            }
            finally
            {
                App.Close();
            }

            // The first start logs what the store lacked; a start on the stored settings logs
            // nothing (at its close, the workers that App ends log their end).
            long logged = new FileInfo(Fixture.LogFile).Length;
            Assert.NotNull(App.Start());
            try
            {
                // Compared while the second program still runs, before App.Close makes its ended
                // workers write.
                Assert.Equal(logged, new FileInfo(Fixture.LogFile).Length);
            }
            finally
            {
                App.Close();
            }
        }
    }
}
