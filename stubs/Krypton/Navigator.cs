// Stand-in for the Krypton toolkit's navigator (Krypton.Navigator), built on plain Windows Forms:
// a page is a TabPage; the navigator's settings only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Docking;
using Krypton.Toolkit;

namespace Krypton.Navigator
{
    /// <summary>
    /// Each enum holds only a few of the values its Krypton namesake defines. Krypton's
    /// NavigatorMode, for one, lists many bar, header and outlook modes, so code that names any
    /// other value does not compile against this stub.
    /// </summary>
    public enum BarItemSizing { SameHeight }
    public enum BarMultiline { Singleline }
    public enum ButtonDisplay { Hide, Logic }
    public enum ButtonDisplayLogic { Context }
    public enum CloseButtonAction { RemovePageAndDispose }
    public enum ContextButtonAction { SelectPage }
    public enum DirectionButtonAction { ModeAppropriateAction }
    public enum MapKryptonPageImage { Small }
    public enum MapKryptonPageText { None, TextTitle, TitleText }
    public enum NavigatorMode { HeaderBarCheckButtonHeaderGroup }

    // A navigator page; it arranges unplaced children like KryptonPanel. Visible adds it to or
    // takes it out of its navigator's tabs.
    public class KryptonPage : TabPage, ISupportInitialize
    {
        private bool? auto;
        private bool busy;
        private bool shown = true;

        internal KryptonDockableNavigator Navigator;

        public KryptonPage()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// UniqueName starts as null here, whereas Krypton gives each new page a generated unique
        /// name. AutoHiddenSlideSize and Flags are only stored, and nothing in this stub reads
        /// them.
        /// </summary>
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }

        public new bool Visible
        {
            get { return shown; }
            set
            {
                shown = value;
                if (Navigator != null)
                {
                    Navigator.SyncPages();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            KryptonLayout.Arrange(this, ref auto, ref busy);
            base.OnLayout(levent);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }
    }

    public class KryptonNavigatorBar
    {
        public MapKryptonPageText BarMapExtraText { get; set; }
        public MapKryptonPageImage BarMapImage { get; set; }
        public MapKryptonPageText BarMapText { get; set; }
        public BarMultiline BarMultiline { get; set; }
        public VisualOrientation BarOrientation { get; set; }
        public ButtonStyle CheckButtonStyle { get; set; }
        public RelativePositionAlign ItemAlignment { get; set; }
        public Size ItemMaximumSize { get; set; }
        public Size ItemMinimumSize { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public BarItemSizing ItemSizing { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class KryptonNavigatorButtons
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ContextButtonAction ContextButtonAction { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public MapKryptonPageImage ContextMenuMapImage { get; set; }
        public MapKryptonPageText ContextMenuMapText { get; set; }
        public DirectionButtonAction NextButtonAction { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public DirectionButtonAction PreviousButtonAction { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }
    }

    public class KryptonNavigatorGroup
    {
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
    }

    public class KryptonNavigatorHeaderValues
    {
        public string Heading { get; set; }
        public MapKryptonPageText MapDescription { get; set; }
        public MapKryptonPageText MapHeading { get; set; }
        public MapKryptonPageImage MapImage { get; set; }
    }

    public class KryptonNavigatorHeader
    {
        public VisualOrientation HeaderPositionBar { get; set; }
        public VisualOrientation HeaderPositionPrimary { get; set; }
        public VisualOrientation HeaderPositionSecondary { get; set; }
        public HeaderStyle HeaderStyleBar { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public HeaderStyle HeaderStyleSecondary { get; set; }
        public KryptonNavigatorHeaderValues HeaderValuesPrimary { get; } = new KryptonNavigatorHeaderValues();
        public bool HeaderVisiblePrimary { get; set; }
        public bool HeaderVisibleSecondary { get; set; }
    }

    public class KryptonNavigatorPanel
    {
        public PaletteBackStyle PanelBackStyle { get; set; }
    }
}
