// Stand-in for the Krypton ribbon (Krypton.Ribbon), built on plain Windows Forms. The ribbon is a
// control docked at the top: the application button ("File") and one header per visible tab, and
// below them the groups of the selected tab. A group shows its containers left to right with its
// caption underneath; triples and lines stack their items (up to three a column) and every item
// is a real control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace Krypton.Ribbon
{
    /// <summary>
    /// GroupButtonType lacks Krypton's DropDown and Split kinds, and GroupItemSize lacks its Small
    /// and Medium sizes, so only Push, Check and Large can be named. The ribbon's PaletteMode and
    /// InDesignHelperMode and the gallery's PaletteMode are only stored, whereas Krypton applies
    /// them to drawing and design-time editing.
    /// </summary>
    public enum GroupButtonType { Push, Check }
    public enum GroupItemSize { Large }

    // Tabs, groups, containers and items: each knows its Parent; a change lays the ribbon out again.
    public abstract class KryptonRibbonElement : Component
    {
        internal const int ContentHeight = 72;

        public KryptonRibbonElement Parent { get; internal set; }

        internal void Changed()
        {
            KryptonRibbonElement top = this;
            while (top.Parent != null)
            {
                top = top.Parent;
            }
            KryptonRibbonTab tab = top as KryptonRibbonTab;
            if (tab != null && tab.Ribbon != null)
            {
                tab.Ribbon.Relayout();
            }
        }

        internal void Adopt<T>(IEnumerable<T> children) where T : KryptonRibbonElement
        {
            foreach (T child in children)
            {
                child.Parent = this;
            }
            Changed();
        }

        // Makes the host's children exactly the given controls.
        internal static void Sync(Control host, List<Control> children)
        {
            for (int i = host.Controls.Count - 1; i >= 0; i--)
            {
                if (!children.Contains(host.Controls[i]))
                {
                    host.Controls.RemoveAt(i);
                }
            }
            foreach (Control c in children)
            {
                if (c.Parent != host)
                {
                    host.Controls.Add(c);
                }
            }
        }

        internal static Image Fit(Image image, int size)
        {
            if (image == null || (image.Width <= size && image.Height <= size))
            {
                return image;
            }
            int longest = Math.Max(image.Width, image.Height);
            return new Bitmap(image, Math.Max(1, image.Width * size / longest), Math.Max(1, image.Height * size / longest));
        }
    }

    public class KryptonRibbon : Control, ISupportInitialize
    {
        private const int StripHeight = 28;
        private readonly Button appButton = new Button();
        private readonly Panel area = new Panel();
        private readonly ContextMenuStrip appMenu = new ContextMenuStrip();
        private readonly Font bold;
        private KryptonRibbonTab selectedTab;
        private bool initializing;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            BackColor = SystemColors.Control;
            // The height is fixed here: the strip, one row of groups, a 6-pixel margin and a
            // horizontal scroll bar. Krypton sizes its ribbon from its own layout and can minimize
            // it, which this stub cannot do.
            Height = StripHeight + KryptonRibbonGroup.GroupHeight + 6 + SystemInformation.HorizontalScrollBarHeight;
            bold = new Font(Font, FontStyle.Bold);
            area.AutoScroll = true;
            area.BackColor = SystemColors.Window;
            appButton.Text = "File";
            appButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            appButton.SetBounds(2, 2, 64, StripHeight - 2);
            appButton.Click += ShowAppMenu;
            Controls.Add(appButton);
            Controls.Add(area);
            RibbonTabs = new KryptonCollection<KryptonRibbonTab>(Relayout);
            RibbonFileAppButton = new KryptonRibbonFileAppButton(image => appButton.Image = KryptonRibbonElement.Fit(image, 16));
        }

        public PaletteMode PaletteMode { get; set; }
        public bool InDesignHelperMode { get; set; }
        public KryptonRibbonFileAppButton RibbonFileAppButton { get; private set; }
        public KryptonCollection<KryptonRibbonTab> RibbonTabs { get; private set; }
        public event EventHandler SelectedTabChanged;

        public KryptonRibbonTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value != selectedTab)
                {
                    selectedTab = value;
                    Relayout();
                    SelectedTabChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Relayout();
        }

        // Shows a header per visible tab and the groups of the selected tab.
        internal void Relayout()
        {
            if (initializing)
            {
                return;
            }
            List<Control> strip = new List<Control> { appButton, area };
            int x = appButton.Right + 4;
            foreach (KryptonRibbonTab tab in RibbonTabs)
            {
                tab.Ribbon = this;
                if (!tab.Visible)
                {
                    continue;
                }
                Button header = tab.Header;
                header.Text = tab.Text;
                header.Font = tab == selectedTab ? bold : Font;
                header.BackColor = tab == selectedTab ? SystemColors.Window : SystemColors.Control;
                header.SetBounds(x, 2, TextRenderer.MeasureText(header.Text, header.Font).Width + 20, StripHeight - 2);
                x = header.Right + 2;
                strip.Add(header);
            }
            KryptonRibbonElement.Sync(this, strip);

            List<Control> groups = new List<Control>();
            Point scroll = area.AutoScrollPosition;
            x = 3;
            if (selectedTab != null)
            {
                foreach (KryptonRibbonGroup group in selectedTab.Groups)
                {
                    Control view = group.Arrange();
                    view.Location = new Point(x + scroll.X, 3 + scroll.Y);
                    x += view.Width + 3;
                    groups.Add(view);
                }
            }
            KryptonRibbonElement.Sync(area, groups);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            area.SetBounds(0, StripHeight, Width, Math.Max(0, Height - StripHeight));
            base.OnLayout(levent);
        }

        // The application menu: its items, then the recent documents.
        private void ShowAppMenu(object sender, EventArgs e)
        {
            appMenu.Items.Clear();
            // Only KryptonContextMenuItem entries get a menu line, showing their text and no
            // image. Separators, headings and any other kind in AppButtonMenuItems are dropped
            // here, while Krypton's application menu shows each of them.
            foreach (KryptonContextMenuItemBase entry in RibbonFileAppButton.AppButtonMenuItems)
            {
                KryptonContextMenuItem item = entry as KryptonContextMenuItem;
                if (item != null)
                {
                    appMenu.Items.Add(item.Text, null, delegate { item.RaiseClick(); });
                }
            }
            // The recent documents follow the items in one dropdown list after a separator,
            // whereas Krypton's application menu lists them in a column of their own beside the
            // items.
            if (RibbonFileAppButton.AppButtonRecentDocs.Count > 0)
            {
                appMenu.Items.Add(new ToolStripSeparator());
            }
            foreach (KryptonRibbonRecentDoc doc in RibbonFileAppButton.AppButtonRecentDocs)
            {
                appMenu.Items.Add(doc.Text, null, delegate { doc.RaiseClick(); });
            }
            appMenu.Show(appButton, new Point(0, appButton.Height));
        }
    }

    public class KryptonRibbonFileAppButton
    {
        private readonly Action<Image> show;
        private Image image;

        internal KryptonRibbonFileAppButton(Action<Image> show)
        {
            this.show = show;
            AppButtonMenuItems = new KryptonCollection<KryptonContextMenuItemBase>(delegate { });
            AppButtonRecentDocs = new KryptonCollection<KryptonRibbonRecentDoc>(delegate { });
        }

        public Image AppButtonImage { get { return image; } set { image = value; show(value); } }
        public KryptonCollection<KryptonContextMenuItemBase> AppButtonMenuItems { get; private set; }
        public KryptonCollection<KryptonRibbonRecentDoc> AppButtonRecentDocs { get; private set; }
    }

    public class KryptonRibbonRecentDoc : Component
    {
        public string Text { get; set; }
        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonRibbonTab : KryptonRibbonElement
    {
        internal readonly Button Header = new Button();
        internal KryptonRibbon Ribbon;
        private string text;
        private bool visible = true;

        public KryptonRibbonTab()
        {
            Header.FlatStyle = FlatStyle.Flat;
            Header.FlatAppearance.BorderSize = 0;
            Header.Click += delegate { Ribbon.SelectedTab = this; };
            Groups = new KryptonCollection<KryptonRibbonGroup>(() => Adopt(Groups));
        }

        public KryptonCollection<KryptonRibbonGroup> Groups { get; private set; }
        public string Text { get { return text; } set { text = value; Notify("Text"); } }
        public bool Visible { get { return visible; } set { visible = value; Notify("Visible"); } }
        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string name)
        {
            Changed();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class KryptonRibbonGroup : KryptonRibbonElement
    {
        internal const int GroupHeight = ContentHeight + 24;
        private readonly Panel view = new Panel();
        private readonly Label caption = new Label();
        private string text;

        public KryptonRibbonGroup()
        {
            view.BorderStyle = BorderStyle.FixedSingle;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            Items = new KryptonCollection<KryptonRibbonGroupContainer>(() => Adopt(Items));
        }

        /// <summary>
        /// Groups never collapse in this stub, whatever AllowCollapsed holds: a ribbon too narrow
        /// for its groups scrolls inside area, which has AutoScroll. Krypton collapses allowed
        /// groups when space runs short.
        /// </summary>
        public bool AllowCollapsed { get; set; }
        public KryptonCollection<KryptonRibbonGroupContainer> Items { get; private set; }
        public string TextLine1 { get { return text; } set { text = value; Changed(); } }

        // The stand-in draws no dialog launcher, so this event is never raised.
        public event EventHandler DialogBoxLauncherClick { add { } remove { } }

        internal Control Arrange()
        {
            List<Control> children = new List<Control> { caption };
            int x = 3;
            foreach (KryptonRibbonGroupContainer container in Items)
            {
                Control c = container.Arrange();
                if (c != null)
                {
                    c.Location = new Point(x, 3);
                    x += c.Width + 3;
                    children.Add(c);
                }
            }
            caption.Text = text;
            int width = Math.Max(x, TextRenderer.MeasureText(caption.Text, caption.Font).Width + 12);
            view.Size = new Size(width + 2, GroupHeight);
            caption.SetBounds(0, ContentHeight + 4, width, GroupHeight - ContentHeight - 6);
            Sync(view, children);
            return view;
        }
    }

    public abstract class KryptonRibbonGroupContainer : KryptonRibbonElement
    {
        internal abstract Control Arrange();

        // Stacks the shown items in columns of up to three (lines of four or eight items: two);
        // a lone item of a triple is large.
        internal static Control Stack(Panel view, IEnumerable<KryptonRibbonGroupItem> items, bool triple)
        {
            List<KryptonRibbonGroupItem> shown = new List<KryptonRibbonGroupItem>();
            foreach (KryptonRibbonGroupItem item in items)
            {
                if (item.Shown)
                {
                    shown.Add(item);
                }
            }
            if (shown.Count == 0)
            {
                return null;
            }
            List<Control> children = new List<Control>();
            int x = 0, rows = !triple && shown.Count % 4 == 0 ? 2 : 3;
            for (int start = 0; start < shown.Count; start += rows)
            {
                int count = Math.Min(rows, shown.Count - start), height = ContentHeight / count, width = 0;
                for (int i = start; i < start + count; i++)
                {
                    width = Math.Max(width, shown[i].Measure(triple && count == 1));
                }
                for (int i = 0; i < count; i++)
                {
                    Control c = shown[start + i].View;
                    c.SetBounds(x, i * height, width, height);
                    children.Add(c);
                }
                x += width + 3;
            }
            view.Size = new Size(x - 3, ContentHeight);
            Sync(view, children);
            return view;
        }
    }

    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        private readonly Panel view = new Panel();

        public KryptonRibbonGroupTriple()
        {
            Items = new KryptonCollection<KryptonRibbonGroupItem>(() => Adopt(Items));
        }

        public KryptonCollection<KryptonRibbonGroupItem> Items { get; private set; }
        /// <summary>
        /// This value is only stored. A triple's item sizes come from Stack alone: small, or large
        /// for an item alone in its column. Krypton instead uses MinimumSize as the smallest form
        /// the triple may shrink to as the ribbon narrows.
        /// </summary>
        public GroupItemSize MinimumSize { get; set; }

        // The caption of the group that holds this triple.
        public string GroupText
        {
            get
            {
                KryptonRibbonGroup group = Parent as KryptonRibbonGroup;
                return group == null ? null : group.TextLine1;
            }
        }

        internal override Control Arrange()
        {
            return Stack(view, Items, true);
        }
    }

    public class KryptonRibbonGroupLines : KryptonRibbonGroupContainer
    {
        private readonly Panel view = new Panel();

        public KryptonRibbonGroupLines()
        {
            Items = new KryptonCollection<KryptonRibbonGroupItem>(() => Adopt(Items));
        }

        public KryptonCollection<KryptonRibbonGroupItem> Items { get; private set; }

        internal override Control Arrange()
        {
            return Stack(view, Items, false);
        }
    }

    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
        private readonly Label view = new Label();

        internal override Control Arrange()
        {
            view.BorderStyle = BorderStyle.Fixed3D;
            view.Size = new Size(2, ContentHeight);
            return view;
        }
    }

    public abstract class KryptonRibbonGroupItem : KryptonRibbonElement
    {
        internal bool Shown = true;

        internal abstract Control View { get; }

        // The width the item needs; large asks a button for its big form.
        internal virtual int Measure(bool large)
        {
            return TextRenderer.MeasureText(View.Text, View.Font).Width + 24;
        }
    }

    // A push or check button; a check button toggles Checked before Click is raised.
    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        private readonly CheckBox view = new CheckBox();
        private Image imageLarge, imageSmall, large, small;

        public KryptonRibbonGroupButton()
        {
            view.Appearance = Appearance.Button;
            view.AutoCheck = false;
            view.FlatStyle = FlatStyle.Flat;
            view.FlatAppearance.BorderColor = SystemColors.ControlLight;
            view.CheckedChanged += delegate { view.BackColor = view.Checked ? Color.FromArgb(255, 214, 140) : Color.Empty; };
            view.EnabledChanged += delegate { view.ForeColor = view.Enabled ? Color.Empty : SystemColors.GrayText; };
            view.Click += delegate { PerformClick(); };
        }

        internal override Control View { get { return view; } }
        public GroupButtonType ButtonType { get; set; }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public string TextLine1 { get { return view.Text; } set { view.Text = value; Changed(); } }
        public Image ImageLarge { get { return imageLarge; } set { imageLarge = value; Refit(); } }
        public Image ImageSmall { get { return imageSmall; } set { imageSmall = value; Refit(); } }
        public event EventHandler Click;

        public void PerformClick()
        {
            if (ButtonType == GroupButtonType.Check)
            {
                Checked = !Checked;
            }
            Click?.Invoke(this, EventArgs.Empty);
        }

        private void Refit()
        {
            large = Fit(imageLarge ?? imageSmall, 32);
            small = Fit(imageSmall ?? imageLarge, 16);
            Changed();
        }

        internal override int Measure(bool big)
        {
            Image image = big ? large : small;
            view.Image = image;
            view.TextImageRelation = big ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            view.ImageAlign = big ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
            view.TextAlign = big ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft;
            int text = TextRenderer.MeasureText(view.Text, view.Font).Width, picture = image == null ? 0 : image.Width;
            return (big ? Math.Max(text, picture) : text + picture + 4) + 16;
        }
    }

    public class KryptonRibbonGroupCheckBox : KryptonRibbonGroupItem
    {
        private readonly CheckBox view = new CheckBox();

        internal override Control View { get { return view; } }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public bool Visible { get { return Shown; } set { Shown = value; Changed(); } }
        public string TextLine1 { get { return view.Text; } set { view.Text = value; Changed(); } }
    }

    public class KryptonRibbonGroupRadioButton : KryptonRibbonGroupItem
    {
        private readonly RadioButton view = new RadioButton();

        internal override Control View { get { return view; } }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public string TextLine1 { get { return view.Text; } set { view.Text = value; Changed(); } }
    }

    public class KryptonRibbonGroupLabel : KryptonRibbonGroupItem
    {
        private readonly Label view = new Label();

        public KryptonRibbonGroupLabel()
        {
            view.TextAlign = ContentAlignment.MiddleLeft;
        }

        internal override Control View { get { return view; } }
        public string TextLine1 { get { return view.Text; } set { view.Text = value; Changed(); } }
    }

    public class KryptonRibbonGroupComboBox : KryptonRibbonGroupItem
    {
        private readonly ComboBox view = new ComboBox();

        public KryptonRibbonGroupComboBox()
        {
            view.SelectedIndexChanged += delegate { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); };
        }

        internal override Control View { get { return view; } }
        public int DropDownWidth { get { return view.DropDownWidth; } set { view.DropDownWidth = value; } }
        public bool DroppedDown { get { return view.DroppedDown; } set { view.DroppedDown = value; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public bool FormattingEnabled { get { return view.FormattingEnabled; } set { view.FormattingEnabled = value; } }
        public ComboBox.ObjectCollection Items { get { return view.Items; } }
        /// <summary>
        /// MaximumSize is never read, and MinimumSize counts only through its width in Measure,
        /// whereas Krypton keeps the item between the two sizes.
        /// </summary>
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public int SelectedIndex { get { return view.SelectedIndex; } set { view.SelectedIndex = value; } }
        public object SelectedItem { get { return view.SelectedItem; } }
        public string Text { get { return view.Text; } set { view.Text = value; } }
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// The width has a floor of 100 and no ceiling. For example, a MinimumSize width of 150
        /// gives 150, and a width of 0 gives 100.
        /// </summary>
        internal override int Measure(bool large)
        {
            return Math.Max(MinimumSize.Width, 100);
        }
    }

    public class KryptonRibbonGroupTextBox : KryptonRibbonGroupItem
    {
        private readonly TextBox view = new TextBox();

        internal override Control View { get { return view; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public string Text { get { return view.Text; } set { view.Text = value; } }

        public void Clear()
        {
            view.Clear();
        }

        internal override int Measure(bool large)
        {
            return 100;
        }
    }

    public class KryptonRibbonGroupNumericUpDown : KryptonRibbonGroupItem
    {
        private readonly NumericUpDown view = new NumericUpDown();

        internal override Control View { get { return view; } }
        public bool Enabled { get { return view.Enabled; } set { view.Enabled = value; } }
        public decimal Maximum { get { return view.Maximum; } set { view.Maximum = value; } }
        public decimal Minimum { get { return view.Minimum; } set { view.Minimum = value; } }
        public decimal Value { get { return view.Value; } set { view.Value = value; } }
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }

        /// <summary>
        /// As with the combo box, only MinimumSize.Width counts, with a floor of 45: a width of 0
        /// gives 45 and a width of 60 gives 60. MaximumSize is never read, unlike Krypton, which
        /// keeps the item within it.
        /// </summary>
        internal override int Measure(bool large)
        {
            return Math.Max(MinimumSize.Width, 45);
        }
    }

    public class KryptonRibbonGroupDateTimePicker : KryptonRibbonGroupItem
    {
        private readonly DateTimePicker view = new DateTimePicker();

        internal override Control View { get { return view; } }
        /// <summary>
        /// This date is only stored and is never passed to the picker, whereas Krypton's picker
        /// shows this date as today in its dropdown calendar.
        /// </summary>
        public DateTime CalendarTodayDate { get; set; }
        public DateTimePickerFormat Format { get { return view.Format; } set { view.Format = value; } }
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public bool Visible { get { return Shown; } set { Shown = value; Changed(); } }

        internal override int Measure(bool large)
        {
            return Math.Max(MinimumSize.Width, 100);
        }
    }

    // A gallery of the images of ImageList; SelectedIndex is the chosen image (-1: none). An index
    // set before the images are there is applied when they come.
    public class KryptonGallery : ListView
    {
        private int index = -1;

        public KryptonGallery()
        {
            MultiSelect = false;
            HideSelection = false;
        }

        public PaletteMode PaletteMode { get; set; }

        public ImageList ImageList
        {
            get { return LargeImageList; }
            set
            {
                int selected = SelectedIndex;
                LargeImageList = value;
                Items.Clear();
                for (int i = 0; value != null && i < value.Images.Count; i++)
                {
                    Items.Add(new ListViewItem(string.Empty, i));
                }
                SelectedIndex = selected;
            }
        }

        public int SelectedIndex
        {
            get { return Items.Count == 0 ? index : SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
            set
            {
                index = value;
                SelectedIndices.Clear();
                if (value >= 0 && value < Items.Count)
                {
                    Items[value].Selected = true;
                }
            }
        }
    }
}
