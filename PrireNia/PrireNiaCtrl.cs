using System;
using System.IO;
using System.Windows.Forms;

namespace PrireNia
{
    /// <summary>
    /// The explorer pane: lists the files of a folder, newest first.
    /// </summary>
    public class PrireNiaCtrl : UserControl
    {
        private readonly ListView m_Files = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private string m_Folder = string.Empty;

        public PrireNiaCtrl()
        {
            m_Files.Columns.Add("Name", 300);
            m_Files.Columns.Add("Modified", 150);
            m_Files.Columns.Add("Size", 100);
            Controls.Add(m_Files);
        }

        /// <summary>
        /// Shows the files of this folder.
        /// </summary>
        public string Navigate
        {
            set
            {
                m_Folder = value;
                Refresh(string.Empty);
            }
        }

        /// <summary>
        /// Shows the folder again and selects the given file when it is there.
        /// </summary>
        public void Refresh(string path)
        {
            m_Files.BeginUpdate();
            m_Files.Items.Clear();
            if (Directory.Exists(m_Folder))
            {
                DirectoryInfo folder = new DirectoryInfo(m_Folder);
                FileInfo[] files = folder.GetFiles();
                Array.Sort(files, (a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));
                foreach (FileInfo file in files)
                {
                    ListViewItem item = new ListViewItem(new[] { file.Name, file.LastWriteTime.ToString(), file.Length.ToString() });
                    item.Selected = !string.IsNullOrEmpty(path) && Path.GetFileName(path) == file.Name;
                    m_Files.Items.Add(item);
                }
            }
            m_Files.EndUpdate();
        }
    }
}
