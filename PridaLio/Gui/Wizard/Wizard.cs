using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gui.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// The page a move goes to. A page's handler may set another page, or its own to stay.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            Page = page;
        }

        public WizardPage Page { get; set; }
    }

    /// <summary>
    /// One page of a Wizard.
    /// </summary>
    [Designer(typeof(WizardPageDesigner))]
    public class WizardPage : Panel
    {
        public bool IsFinishPage { get; set; }

        public event PageEventHandler CloseFromNext;

        internal void OnCloseFromNext(PageEventArgs e)
        {
            if (CloseFromNext != null) CloseFromNext(this, e);
        }

        /// <summary>
        /// Focuses the page's control that has the given tab index.
        /// </summary>
        public void FocusFirstTabIndex(int tabIndex)
        {
            Control control = GetNextControl(null, true);
            while (control != null)
            {
                if (control.TabIndex == tabIndex && control.CanFocus && !(control is GroupBox) && !(control is Panel))
                {
                    control.Focus();
                    return;
                }
                control = GetNextControl(control, true);
            }
        }
    }

    /// <summary>
    /// Shows its pages one at a time with Back, Next (Finish on the last or a finish page) and
    /// Cancel. Leaving a page with Next raises its CloseFromNext; the wizard's form closes with OK
    /// when Next leaves the last page.
    /// </summary>
    public class Wizard : UserControl
    {
        private readonly Button m_Back = new Button { Text = "< Back" };
        private readonly Button m_Next = new Button { Text = "Next >" };
        private readonly Button m_Cancel = new Button { Text = "Cancel" };
        private readonly Stack<WizardPage> m_History = new Stack<WizardPage>();
        private WizardPage m_Current;

        public Wizard()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { m_Cancel, m_Next, m_Back });
            Controls.Add(buttons);
            m_Back.Click += delegate { Back(); };
            m_Next.Click += delegate { Next(); };
            m_Cancel.Click += delegate { CloseForm(DialogResult.Cancel); };
        }

        public List<WizardPage> Pages { get; } = new List<WizardPage>();

        public WizardPage SelectedPage
        {
            get { return m_Current; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Pages.Count > 0) Show(Pages[0]);
        }

        private void Show(WizardPage page)
        {
            foreach (WizardPage other in Pages)
            {
                other.Visible = other == page;
            }
            m_Current = page;
            page.BringToFront();
            m_Back.Enabled = m_History.Count > 0;
            m_Next.Text = page.IsFinishPage || Pages.IndexOf(page) == Pages.Count - 1 ? "Finish" : "Next >";
        }

        public void Next()
        {
            int index = Pages.IndexOf(m_Current);
            WizardPage next = index + 1 < Pages.Count ? Pages[index + 1] : null;
            PageEventArgs args = new PageEventArgs(next);
            m_Current.OnCloseFromNext(args);
            if (args.Page == m_Current) return;
            if (args.Page == null || m_Current.IsFinishPage)
            {
                CloseForm(DialogResult.OK);
                return;
            }
            m_History.Push(m_Current);
            Show(args.Page);
        }

        public void Back()
        {
            if (m_History.Count > 0) Show(m_History.Pop());
        }

        /// <summary>
        /// Goes back to a page shown before, forgetting the pages after it.
        /// </summary>
        public void BackTo(WizardPage page)
        {
            while (m_History.Count > 0 && m_History.Peek() != page)
            {
                m_History.Pop();
            }
            if (m_History.Count > 0) m_History.Pop();
            Show(page);
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.DialogResult = result;
                form.Close();
            }
        }
    }
}
