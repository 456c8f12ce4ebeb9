// Stand-in for the Krypton toolkit (Krypton.Toolkit), built on plain Windows Forms controls.
// It has only the members the program uses; palette and style settings only hold their values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    public enum ButtonOrientation { Auto }
    public enum ButtonStyle { ButtonSpec }
    public enum HeaderStyle { Primary, Secondary }
    public enum KryptonMessageBoxButtons { OK = 0 }
    public enum KryptonMessageBoxIcon { Information = 64 }
    public enum LabelStyle { BoldControl, NormalControl, NormalPanel, TitlePanel }
    public enum PaletteBackStyle { ButtonCluster, PanelClient }
    public enum PaletteBorderStyle { HeaderForm }
    public enum PaletteMode { Global, Microsoft365Blue, Office2007SilverDarkMode, Office2010Black, Office2010Silver, ProfessionalSystem, SparkleBlue }
    public enum PaletteRelativeAlign { Center }
    public enum RelativePositionAlign { Near }
    public enum SeparatorStyle { HighProfile }
    public enum TabBorderStyle { RoundedEqualMedium }
    public enum TabStyle { OneNote }
    public enum VisualOrientation { Bottom, Top }

    // A list that tells its owner when it changes; AddRange takes the designer's arrays.
    public class KryptonCollection<T> : Collection<T>
    {
        private readonly Action changed;

        internal KryptonCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    // Values.Text (and Values.Image) of a control: its own Text and Image.
    public class KryptonTextValues
    {
        protected readonly Control owner;

        internal KryptonTextValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class KryptonButtonValues : KryptonTextValues
    {
        internal KryptonButtonValues(ButtonBase owner) : base(owner)
        {
        }

        public Image Image { get { return ((ButtonBase)owner).Image; } set { ((ButtonBase)owner).Image = value; } }
    }

    public class KryptonGroupBoxValues
    {
        private readonly Control owner;

        internal KryptonGroupBoxValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }

    // StateCommon/StateActive/StateCheckedNormal: Back.Color1 is handed to the control.
    public class KryptonPaletteBack
    {
        private readonly Action<Color> apply;
        private Color color1;

        internal KryptonPaletteBack(Action<Color> apply)
        {
            this.apply = apply;
        }

        public Color Color1 { get { return color1; } set { color1 = value; apply(value); } }
    }

    public class KryptonPaletteBackState
    {
        internal KryptonPaletteBackState(Action<Color> apply)
        {
            Back = new KryptonPaletteBack(apply);
        }

        public KryptonPaletteBack Back { get; private set; }
    }

    public class KryptonPaletteContentText
    {
        public PaletteRelativeAlign TextH { get; set; }
    }

    public class KryptonPaletteTextState
    {
        public KryptonPaletteContentText LongText { get; } = new KryptonPaletteContentText();
        public KryptonPaletteContentText ShortText { get; } = new KryptonPaletteContentText();
    }

    // The forms give the controls in their containers no positions (their resources hold only
    // texts). A container whose loose children all sit at 0,0 when it is first shown places them
    // left to right, wrapping at its width; a container whose children were placed keeps them.
    internal static class KryptonLayout
    {
        private const int Gap = 6;

        /// <summary>
        /// The library's containers leave children where they are and have no such arrangement.
        /// Here the choice is made once, at the first call with a created handle while visible.
        /// auto becomes true only when every undocked child sits at 0,0, because the first one
        /// placed elsewhere sets false and stops the loop. With no undocked child it stays null and
        /// is checked again at the next layout. busy stops the SetBounds calls in Flow from
        /// re-entering through OnLayout.
        /// </summary>
        internal static void Arrange(ScrollableControl host, ref bool? auto, ref bool busy)
        {
            if (busy || !host.IsHandleCreated || !host.Visible)
            {
                return;
            }
            if (auto == null)
            {
                foreach (Control c in host.Controls)
                {
                    if (c.Dock == DockStyle.None)
                    {
                        auto = c.Location == Point.Empty;
                        if (auto == false)
                        {
                            break;
                        }
                    }
                }
            }
            if (auto == true)
            {
                busy = true;
                Flow(host, host.ClientSize.Width, true);
                busy = false;
            }
        }

        /// <summary>
        /// With apply false this only measures, as SizeOf does for group boxes. Example: width 200
        /// and two 100-wide children. The first goes at x 6, moving x to 112. The second would end
        /// at 212, past 194, so it wraps to x 6 and y 6 + row height + 6. The scroll offset keeps
        /// placements right while the host is scrolled.
        /// </summary>
        internal static Size Flow(Control host, int width, bool apply)
        {
            Point scroll = host is ScrollableControl ? ((ScrollableControl)host).AutoScrollPosition : Point.Empty;
            int x = Gap, y = Gap, row = 0, right = 0;
            foreach (Control c in host.Controls)
            {
                if (c.Dock != DockStyle.None || !c.Visible)
                {
                    continue;
                }
                Size s = SizeOf(c, width - 2 * Gap);
                if (x > Gap && x + s.Width > width - Gap)
                {
                    x = Gap;
                    y += row + Gap;
                    row = 0;
                }
                if (apply)
                {
                    c.SetBounds(x + scroll.X, y + scroll.Y, s.Width, s.Height);
                }
                x += s.Width + Gap;
                row = Math.Max(row, s.Height);
                right = Math.Max(right, x);
            }
            return new Size(right, y + row + Gap);
        }

        /// <summary>
        /// A group box is sized as its inner panel's flow plus the box's own border. A fixed-size
        /// button is widened to its text width plus 16. An auto-sized label is capped at the
        /// available width, never under 50, so its text wraps.
        /// </summary>
        private static Size SizeOf(Control c, int width)
        {
            KryptonGroupBox group = c as KryptonGroupBox;
            if (group != null)
            {
                Size chrome = group.Size - group.DisplayRectangle.Size;
                return Flow(group.Panel, width - chrome.Width, false) + chrome;
            }
            if (c is ButtonBase && !c.AutoSize)
            {
                return new Size(Math.Max(c.Width, TextRenderer.MeasureText(c.Text, c.Font).Width + 16), c.Height);
            }
            if (c.AutoSize)
            {
                if (c is Label)
                {
                    c.MaximumSize = new Size(Math.Max(width, 50), 0);
                }
                return c.GetPreferredSize(new Size(Math.Max(width, 50), 0));
            }
            return c.Size;
        }
    }

    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    public static class KryptonMessageBox
    {
        /// <summary>
        /// Shows a plain Windows Forms message box, where the library shows its own themed dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, KryptonMessageBoxButtons buttons, KryptonMessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }

    public class KryptonListItem
    {
        public string ShortText { get; set; }
        public string LongText { get; set; }

        public override string ToString()
        {
            return LongText;
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
    }

    // An entry of the ribbon's application menu; the ribbon shows Text and raises Click.
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new KryptonButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonButtonValues Values { get; private set; }
    }

    // A toggle button; while checked its back colour is StateCheckedNormal.Back.Color1.
    public class KryptonCheckButton : CheckBox
    {
        public KryptonCheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Values = new KryptonTextValues(this);
            StateCheckedNormal = new KryptonPaletteBackState(c => ShowChecked());
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonTextValues Values { get; private set; }
        public KryptonPaletteBackState StateCheckedNormal { get; private set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowChecked();
            base.OnCheckedChanged(e);
        }

        private void ShowChecked()
        {
            BackColor = Checked ? StateCheckedNormal.Back.Color1 : Color.Empty;
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new KryptonTextValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
        public KryptonTextValues Values { get; private set; }

        public void RefreshTheme()
        {
            Invalidate();
        }

        // Handles the given message as if the window had received it.
        public void ExecutePaint(Message m)
        {
            WndProc(ref m);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            Values = new KryptonTextValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonTextValues Values { get; private set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new KryptonTextValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonTextValues Values { get; private set; }
        public KryptonPaletteTextState StateCommon { get; } = new KryptonPaletteTextState();
        public KryptonPaletteTextState StateNormal { get; } = new KryptonPaletteTextState();
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            AutoSize = true;
        }

        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateCommon = new KryptonPaletteBackState(c => BackColor = c);
            StateActive = new KryptonPaletteBackState(c => BackColor = c);
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonPaletteBackState StateCommon { get; private set; }
        public KryptonPaletteBackState StateActive { get; private set; }
    }

    public class KryptonRichTextBox : RichTextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonListBox : ListBox
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        public KryptonCheckedListBox()
        {
            StateCommon = new KryptonPaletteBackState(c => BackColor = c);
        }

        public PaletteMode PaletteMode { get; set; }
        public KryptonPaletteBackState StateCommon { get; private set; }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public PaletteMode PaletteMode { get; set; }
    }

    // Fills its parent unless told otherwise, and arranges unplaced children (see KryptonLayout).
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private bool? auto;
        private bool busy;

        public KryptonPanel()
        {
            // Unlike the library's KryptonPanel, which like a Windows Forms Panel starts undocked,
            // this one fills its parent by default.
            Dock = DockStyle.Fill;
        }

        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal virtual void ArrangeChildren()
        {
            KryptonLayout.Arrange(this, ref auto, ref busy);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            ArrangeChildren();
            base.OnLayout(levent);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }
    }

    // Panel1/Panel2 of KryptonSplitContainer: each child fills the panel (the program shows one
    // at a time).
    public class KryptonSplitterPanel : KryptonPanel
    {
        internal override void ArrangeChildren()
        {
            foreach (Control c in Controls)
            {
                if (c.Dock == DockStyle.None)
                {
                    c.Bounds = DisplayRectangle;
                }
            }
        }
    }

    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            Dock = DockStyle.Fill;
            Panel1 = new KryptonSplitterPanel();
            Panel2 = new KryptonSplitterPanel();
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public PaletteMode PaletteMode { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }
        public new KryptonSplitterPanel Panel1 { get; private set; }
        public new KryptonSplitterPanel Panel2 { get; private set; }
    }

    // A group box whose children go into Panel; Values.Heading is the caption.
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new KryptonGroupBoxValues(this);
            Panel = new KryptonPanel();
            Controls.Add(Panel);
        }

        public PaletteMode PaletteMode { get; set; }
        public double CaptionOverlap { get; set; }
        public LabelStyle CaptionStyle { get; set; }
        public KryptonGroupBoxValues Values { get; private set; }
        public KryptonPanel Panel { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
