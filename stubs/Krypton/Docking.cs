// Stand-in for the Krypton toolkit's docking navigator (Krypton.Docking), built on a plain
// Windows Forms TabControl: each visible page of Pages is one tab.
using System.ComponentModel;
using System.Windows.Forms;
using Krypton.Navigator;
using Krypton.Toolkit;

namespace Krypton.Docking
{
    /// <summary>
    /// Unlike Krypton's navigator, whose modes, PageBackStyle and Bar, Button, Group, Header and
    /// Panel settings change how it draws, here they only store values, and the pages show as plain
    /// TabControl tabs.
    /// </summary>
    public class KryptonDockableNavigator : TabControl, ISupportInitialize
    {
        public KryptonDockableNavigator()
        {
            Pages = new KryptonCollection<KryptonPage>(SyncPages);
        }

        public PaletteMode PaletteMode { get; set; }
        public NavigatorMode NavigatorMode { get; set; }
        public PaletteBackStyle PageBackStyle { get; set; }
        public KryptonNavigatorBar Bar { get; } = new KryptonNavigatorBar();
        public KryptonNavigatorButtons Button { get; } = new KryptonNavigatorButtons();
        public KryptonNavigatorGroup Group { get; } = new KryptonNavigatorGroup();
        public KryptonNavigatorHeader Header { get; } = new KryptonNavigatorHeader();
        public KryptonNavigatorPanel Panel { get; } = new KryptonNavigatorPanel();
        public KryptonCollection<KryptonPage> Pages { get; private set; }

        public KryptonPage SelectedPage
        {
            get { return SelectedTab as KryptonPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Makes the tabs the visible pages, in order, keeping the selected one if it stays.
        internal void SyncPages()
        {
            TabPage selected = SelectedTab;
            int i = 0;
            foreach (KryptonPage page in Pages)
            {
                page.Navigator = this;
                if (!page.Visible)
                {
                    TabPages.Remove(page);
                    continue;
                }
                if (i >= TabPages.Count || TabPages[i] != page)
                {
                    TabPages.Remove(page);
                    TabPages.Insert(i, page);
                }
                i++;
            }
            while (TabPages.Count > i)
            {
                TabPages.RemoveAt(i);
            }
            if (selected != null && TabPages.Contains(selected))
            {
                SelectedTab = selected;
            }
        }
    }
}
