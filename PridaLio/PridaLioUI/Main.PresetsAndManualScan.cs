/*
 * Drives the preset and manual-scan parts of the main window. AssembleTypeButtons turns m_Settings
 * into ribbon buttons for the quick-scan and quick-settings groups. It keeps the entry named
 * GetString(38010) aside as the manual setting, which loadManualSettings and assembleManualScan
 * copy to and from the manual-scan controls. SelectButton leaves one checked button per group,
 * points m_Scanner and the file browser at the chosen setting, and mirrors the choice in the tray
 * submenu. The manual scan button switches between startManualScan and stopping, SaveSettings
 * stores window layout and source choices, and the remaining click handlers make groups of toggles
 * act as single-choice sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Ribbon;
using Krypton.Toolkit;
using System.Collections.Generic;
using Krypton.Navigator;
using ElnoDex;
using DrateVik;
using PrireNia;
using System.Configuration;
using LogicNP.CryptoLicensing;
using System.Security.Cryptography;
using PridaLio.PridaLioCS;
using PrinoDex;
using PritaTra;
using System.Configuration.Install;
using Microsoft.Win32;
using System.Linq;
using System.IO;
using System.Text;
using static PridaLio.Helper;

namespace PridaLio.PridaLioUI
{
    public partial class Main : Form
    {
        #region Scanner Settings
        /// <summary>
        /// Maps the numeric Icon code of the button's setting to an image resource, for example
        /// code 4 gives Business_card. A code outside 0–11 matches no case, so the button keeps
        /// whatever icon it already had.
        /// </summary>
        private void SetButtonIcon(LanreviaSettingButton button)
        {
            switch (button.Setting.Icon)
            {
                case 3:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.Athena);
                    break;
                case 8:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.legal);
                    break;
                case 0:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.A4);
                    break;
                case 1:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.A5);
                    break;
                case 2:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.A6);
                    break;
                case 4:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.Business_card);
                    break;
                case 5:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.check);
                    break;
                case 6:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.credit_card);
                    break;
                case 7:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.ID);
                    break;
                case 9:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.letter);
                    break;
                case 10:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.photo);
                    break;
                case 11:
                    GlobalFunctions.SetButtonIcon(button, global::PridaLio.Properties.Resources.receipt);
                    break;
            }
        }
        /// <summary>
        /// Builds one button per setting, each in its own new triple, and adds it to group and to
        /// the quick-scan or quick-settings list chosen by groupType. The setting named
        /// GetString(38010) gets no button: it is loaded into the manual-scan controls and kept as
        /// m_ManualSettings. The same settings feed both groups, so a quick-scan button and a
        /// quick-settings button can share one setting object.
        /// </summary>
        public void AssembleTypeButtons(KryptonRibbonGroup group, string groupName, int groupType)
        {
            int i;
            // The list mirrors the group the callers emptied: no button of an earlier build stays in it.
            (groupType == GRP_SCAN ? m_QuickScanButtons : m_QuickSettingsButtons).Clear();
            for (i = 0; i < m_Settings.Count; i++)
            {
                // Any setting whose name differs from the manual entry's name becomes a preset
                // button; the name comparison is the only thing that tells the two kinds apart.
                if (m_Settings[i].Name != GetString(38010))
                {
                    LanreviaSettingButton button = new LanreviaSettingButton();
                    KryptonRibbonGroupTriple triple;
                    triple = new KryptonRibbonGroupTriple();
                    button.Setting = m_Settings[i];
                    button.GroupType = groupType;

                    SetButtonIcon(button);

                    // Clicks go through OnButtonClick to SelectButton, which is also how
                    // SubMenuClick and the tray menu select a preset.
                    button.Click += OnButtonClick;


                    if (groupType == GRP_SCAN)
                    {
                        m_QuickScanButtons.Add(button);
                        // Selecting while the list is still being filled unchecks only the buttons
                        // added so far, so when several settings are flagged ScanSelected, the
                        // last one in m_Settings ends up checked.
                        if (m_Settings[i].ScanSelected)
                        {
                            SelectButton(button);
                        }
                    }
                    if (groupType == GRP_SETTINGS)
                    {
                        m_QuickSettingsButtons.Add(button);
                        // For this group SelectButton also runs CheckIfQSChanged on the previously
                        // checked button and loads the new one through SelectQuickScan, so a saved
                        // selection can raise the unsaved-changes prompt during the build.
                        if (m_Settings[i].SettingsSelected)
                        {
                            SelectButton(button);
                        }
                    }

                    if (!triple.Items.Contains(button))
                    {
                        triple.Items.Add(button);
                    }
                    // A null group still fills the button lists and the tray menu, just without
                    // placing buttons on the ribbon.
                    if (group != null)
                    {
                        if (!group.Items.Contains(triple))
                        {
                            group.Items.Add(triple);
                        }
                        group.TextLine1 = groupName;
                    }
                    // isSubMenuAdded is set only after the first full build, so tray entries are
                    // added once; a later rebuild with renamed or new settings does not change the
                    // tray submenu.
                    if (!isSubMenuAdded && trayMenu != null)
                    {
                        trayMenu.MenuItems[0].MenuItems.Add(m_Settings[i].Name, SubMenuClick);
                    }
                }
                else
                {
                    loadManualSettings(m_Settings[i]);
                    m_ManualSettings = m_Settings[i];
                }
            }

            // The selected-button fields are not reset here, so a selection kept from an earlier
            // build stops the first button from being chosen by default. With no earlier selection
            // and nothing flagged, index 0 becomes the selection.
            if (m_SelectedQuickScanButton == null && m_QuickScanButtons.Count > 0)
            {
                SelectButton(m_QuickScanButtons[0]);
            }
            if (m_SelectedQuickSettingButton == null && m_QuickSettingsButtons.Count > 0)
            {
                SelectButton(m_QuickSettingsButtons[0]);
            }

            isSubMenuAdded = true;
            // Runs after isSubMenuAdded is set because checkQuickScanMenu returns early until the
            // flag is true.
            checkQuickScanMenu();
        }
        private void SubMenuClick(object sender, System.EventArgs e)
        {
            // Each item in grpQuickScanTypes must be a triple whose first item is an
            // LanreviaSettingButton, or the cast throws. Matching is by setting name, so every
            // entry whose name equals the menu text is clicked.
            for (int i = 0; i < grpQuickScanTypes.Items.Count; i++)
            {
                LanreviaSettingButton button;
                button = (LanreviaSettingButton)((KryptonRibbonGroupTriple)grpQuickScanTypes.Items[i]).Items[0];
                if (button.Setting.Name == ((MenuItem)sender).Text)
                {
                    // PerformClick raises Click, which reaches SelectButton through OnButtonClick,
                    // so the tray path updates the ribbon, scanner and browser the same way a
                    // ribbon click does.
                    button.PerformClick();
                }
            }
        }
        /// <summary>
        /// Only the first tray submenu is scanned; each item is checked exactly when its text
        /// equals the selected preset's name, so two presets with the same name would both show a
        /// tick.
        /// </summary>
        private void checkQuickScanMenu()
        {
            if (!isSubMenuAdded || trayMenu == null) return;
            if (m_SelectedQuickScanButton != null)
            {
                for (int i = 0; i < trayMenu.MenuItems[0].MenuItems.Count; i++)
                {
                    MenuItem menu;
                    menu = trayMenu.MenuItems[0].MenuItems[i];
                    menu.Checked = menu.Text == m_SelectedQuickScanButton.Setting.Name;
                }
            }
        }
        /// <summary>
        /// Copies a stored setting into the manual-scan controls, the reverse of
        /// assembleManualScan. Color codes map 3 to black and white, 1 to color and 2 to grayscale;
        /// any other code leaves the radio buttons as they were.
        /// </summary>
        private void loadManualSettings(QuickScanSettings setting)
        {
            switch (setting.Color)
            {
                case 3:
                    radManualBW.Checked = true;
                    radManualColor.Checked = false;
                    radManualGrayscale.Checked = false;
                    break;
                case 1:
                    radManualBW.Checked = false;
                    radManualColor.Checked = true;
                    radManualGrayscale.Checked = false;
                    break;
                case 2:
                    radManualBW.Checked = false;
                    radManualColor.Checked = false;
                    radManualGrayscale.Checked = true;
                    break;
            }

            chkManualDuplex.Checked = setting.Duplex;
            chkColourSizeOption.Checked = setting.ColorSizeOption;

            // These stored values are combo indices, not file extensions or sizes, so they must
            // match the item order of each combo.
            cmbManualFileFormat.SelectedIndex = setting.FileExtension;
            cmbManualFileNaming.SelectedIndex = setting.FileType;
            txtManualFilename.Text = setting.ImageName;
            cmbManualPageLayout.SelectedIndex = setting.PageLayout;
            cmbManualPaperSize.SelectedIndex = setting.Layout;

            // DPI is stored as an index into cboManualDPI, so only 0–5 are used; for example, 3
            // selects the fourth entry, while 300 or -1 leaves the current selection unchanged.
            if (setting.DPI >= 0 && setting.DPI <= 5)
            {
                cboManualDPI.SelectedIndex = setting.DPI;
            }

            chkManualSettings.Checked = setting.ShowUI;
            // Values outside a spinner's Minimum–Maximum range are skipped and the spinner keeps
            // its old value, rather than being assigned.
            if (setting.Columns >= spnManualCols.Minimum && setting.Columns <= spnManualCols.Maximum)
            {
                spnManualCols.Value = setting.Columns;
            }
            if (setting.Rows >= spnManualRow.Minimum && setting.Rows <= spnManualRow.Maximum)
            {
                spnManualRow.Value = setting.Rows;
            }
            chkManualDeskew.Checked = setting.Deskew;
            chkManualRotateDuplex.Checked = setting.RotateDuplex;
            chkManualAutoCrop.Checked = setting.AutoCrop;
            chkManualAutoCorrect.Checked = setting.AutoCorrect;

            chkManualRotateDuplex.Visible = false;
            chkManualAutoCorrect.Visible = false;
            chkManualAutoCorrect.Visible = false;
            chkManualBlankPageRemoval.Checked = setting.BlankPageRemoval;
            chkManualRowsCols.Checked = setting.UseRowsCols;

            // Degrees map to combo positions: 0→0, 90→1, 180→2, 270→3. An angle such as 45 matches
            // no case and leaves the current selection unchanged.
            switch (setting.Angle)
            {
                case 0:
                    cboManualAngle.SelectedIndex = 0;
                    break;
                case 90:
                    cboManualAngle.SelectedIndex = 1;
                    break;
                case 180:
                    cboManualAngle.SelectedIndex = 2;
                    break;
                case 270:
                    cboManualAngle.SelectedIndex = 3;
                    break;
            }
        }
        /// <summary>
        /// Writes the current manual-scan controls into every setting flagged IsCustom, which also
        /// renames each of them to the manual name. When none is flagged, a new default setting
        /// under that name is appended to m_Settings and shown in the controls, so a manual entry
        /// always exists afterwards.
        /// </summary>
        private void AssembleQuickScans()
        {
            bool bInit;
            bInit = false;
            foreach (QuickScanSettings setting in m_Settings.Where(r => r.IsCustom))
            {
                assembleManualScan(setting);

                bInit = true;
            }
            if (!bInit)
            {
                QuickScanSettings setting;
                setting = new QuickScanSettings();
                setting.GroupName = GetString(38010);
                setting.Name = GetString(38010);
                m_Settings.Add(setting);
                loadManualSettings(setting);
            }
        }
        /// <summary>
        /// Returns whatever text the quick-scan source combo shows, which may be empty when no
        /// source is listed.
        /// </summary>
        public string GetSelectedSource()
        {
            return cmbQuickScanSources.Text;
        }
        /// <summary>
        /// Reads the manual-scan controls back into setting. This reverses loadManualSettings,
        /// except that Path is not touched here and Source comes from the manual source combo.
        /// </summary>
        private void assembleManualScan(QuickScanSettings setting)
        {
            setting.AutoCorrect = chkManualAutoCorrect.Checked;
            setting.AutoCrop = chkManualAutoCrop.Checked;
            setting.BlankPageRemoval = chkManualBlankPageRemoval.Checked;
            // When neither black and white nor color is checked, grayscale code 2 is stored, so
            // the result is always one of 1, 2 or 3.
            if (radManualBW.Checked)
            {
                setting.Color = 3;
            }
            else if (radManualColor.Checked)
            {
                setting.Color = 1;
            }
            else
            {
                setting.Color = 2;
            }
            // Spinner values are decimals; Convert.ToInt32 rounds them to whole rows and columns.
            setting.Columns = Convert.ToInt32(spnManualCols.Value);
            setting.Deskew = chkManualDeskew.Checked;
            setting.UseRowsCols = chkManualRowsCols.Checked;
            setting.DPI = 300;         //   by default DPI = 300   

            setting.Duplex = chkManualDuplex.Checked;
            setting.ColorSizeOption = chkColourSizeOption.Checked;
            setting.FileExtension = cmbManualFileFormat.SelectedIndex;
            setting.FileType = cmbManualFileNaming.SelectedIndex;
            setting.GroupName = GetString(38010);
            setting.ImageName = txtManualFilename.Text;
            setting.Layout = cmbManualPaperSize.SelectedIndex;
            setting.Name = GetString(38010);
            setting.PageLayout = cmbManualPageLayout.SelectedIndex;
            setting.Rows = Convert.ToInt32(spnManualRow.Value);
            setting.Source = cmbManualSources.Text;
            setting.ShowUI = chkManualSettings.Checked;
            // DPI ends up as the combo index, the same 0–5 index form that loadManualSettings
            // reads back.
            setting.DPI = cboManualDPI.SelectedIndex;
            setting.RotateDuplex = chkManualRotateDuplex.Checked;
            // Combo positions map back to degrees, for example index 2 gives 180. With no
            // selection (index -1) Angle keeps its previous value.
            switch (cboManualAngle.SelectedIndex)
            {
                case 0:
                    setting.Angle = 0;
                    break;
                case 1:
                    setting.Angle = 90;
                    break;
                case 2:
                    setting.Angle = 180;
                    break;
                case 3:
                    setting.Angle = 270;
                    break;
            }
        }
        private void enableNavigationButtons()
        {
        }
        private void OnNavigation(object sender, System.EventArgs e)
        {
            enableNavigationButtons();
        }
        void OnButtonClick(object sender, System.EventArgs e)
        {
            SelectButton((LanreviaSettingButton)sender);
        }
        /// <summary>
        /// Makes button the only checked button in its group and updates the shared state that
        /// depends on the choice. For a quick-scan button that is the scanner's current setting,
        /// the browser path and the tray ticks; for a settings button, the edit panel through
        /// SelectQuickScan.
        /// </summary>
        void SelectButton(LanreviaSettingButton button)
        {
            if (button.GroupType == GRP_SCAN)
            {
                bool autoScan;
                autoScan = false;

                // When auto scanning is on, it is stopped before the scanner's setting is swapped,
                // and the checkbox is disabled meanwhile so the user cannot toggle it mid-switch.
                if (chkQuickScanAuto.Checked)
                {
                    chkQuickScanAuto.Enabled = false;
                    myStopAutoScanning();
                    autoScan = true;
                }

                for (int i = 0; i < m_QuickScanButtons.Count; i++)
                {
                    LanreviaSettingButton quickScanButton;
                    quickScanButton = m_QuickScanButtons[i];
                    if (quickScanButton != button)
                    {
                        quickScanButton.Setting.ScanSelected = false;
                        quickScanButton.Checked = false;
                    }
                }
                button.Checked = true;
                button.Setting.ScanSelected = true;
                m_SelectedQuickScanButton = button;
                // Navigates the browser to the preset's output folder; if that folder does not
                // exist only the status line changes.
                ShowBrowserPath(button.Setting.getPath());
                m_Scanner.CurrentSetting = button.Setting;

                // A click is replayed on the auto-scan checkbox only when auto scanning was on at
                // entry, so it resumes with the newly selected setting.
                if (autoScan)
                {
                    chkQuickScanAuto.Enabled = true;
                    chkQuickScanAuto.PerformClick();
                }

                checkQuickScanMenu();
            }
            else if (button.GroupType == GRP_SETTINGS)
            {
                for (int i = 0; i < m_QuickSettingsButtons.Count; i++)
                {
                    LanreviaSettingButton settingsButton;
                    settingsButton = m_QuickSettingsButtons[i];
                    if (settingsButton != button)
                    {
                        // The button being left is offered a save of any unsaved edits before the
                        // panel is loaded with the new preset; the check must happen now, while
                        // the panel still holds the old values.
                        if (settingsButton.Checked)
                        {
                            CheckIfQSChanged(settingsButton);
                        }
                        settingsButton.Checked = false;
                        settingsButton.Setting.SettingsSelected = false;
                    }
                }
                button.Checked = true;
                button.Setting.SettingsSelected = true;
                m_SelectedQuickSettingButton = button;
                SelectQuickScan(button);
            }
        }

        /// <summary>
        /// Copies the panel into a throwaway copy of the setting to find out whether anything was
        /// edited, so the original stays untouched unless the user answers Yes. On Yes the panel is
        /// copied into the real setting and the icons are refreshed, because the icon code may have
        /// changed.
        /// </summary>
        private void CheckIfQSChanged(LanreviaSettingButton button)
        {
            QuickScanSettings editedCopy = new QuickScanSettings(button.Setting);
            TransferQuickScan(editedCopy);
            if (editedCopy.Dirty)
            {
                if (System.Windows.Forms.MessageBox.Show(ResourceManager.GetString("CheckSettingBoxText"),
                       ResourceManager.GetString("CheckSettingBoxTitle"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    TransferQuickScan(button.Setting);
                    ChangeButtonIcons();
                }
            }
        }
        /// <summary>
        /// A path that does not exist only produces a status message; neither the browser nor the
        /// layout is changed.
        /// </summary>
        private void SetBrowserPath(string path)
        {
            if (!GlobalFunctions.PathExists(path, true))
            {
                SetStatus(ResourceManager.GetString("PathDoesntExist") + path);
                return;
            }

            if (m_Browser != null)
            {
                m_Browser.Navigate = path;
            }

            txtEula.Height = this.WorkspaceContainer.Panel1.Height;
            txtEula.Width = this.WorkspaceContainer.Panel1.Width;
        }
        private void grpQuickScanScan_DialogBoxLauncherClick(object sender, System.EventArgs e)
        {
        }
        private void MainRibbon_SelectedTabChanged(object sender, EventArgs e)
        {
            ShowPanels();
        }
        /// <summary>
        /// Shows the panels for the selected ribbon tab: the file browser for the two scan tabs,
        /// the settings pages for Quick Settings, the database panel for Database, and the text
        /// panel for any other tab.
        /// </summary>
        void ShowPanels()
        {
            if (MainRibbon.SelectedTab == TabQuickScan || MainRibbon.SelectedTab == TabManualScan)
            {
                txtEula.Hide();
                pnlDatabase.Hide();
                tblExplorer.Show();
                tabQuickScanSettings.Hide();
                if (MainRibbon.SelectedTab == TabManualScan)
                {
                    btnSetPath.Show();
                    // A null manual path leaves the browser where it was, while an empty one falls
                    // back to the folder named by GetString(37958).
                    if (m_ManualSettings != null && m_ManualSettings.Path != null)
                    {
                        if (m_ManualSettings.Path.Length > 0)
                        {
                            ShowBrowserPath(m_ManualSettings.Path);
                        }
                        else
                        {
                            ShowBrowserPath(GetString(37958));
                        }
                    }
                }
                else if (MainRibbon.SelectedTab == TabQuickScan)
                {
                    btnSetPath.Hide();
                    pnlDatabase.Hide();

                    // With no preset selected, or a preset whose path is null or empty, the
                    // browser falls back to the same GetString(37958) folder.
                    if (m_SelectedQuickScanButton != null)
                    {
                        string tempPath;
                        tempPath = m_SelectedQuickScanButton.Setting.getPath();
                        if (tempPath != null)
                        {
                            if (tempPath.Length > 0)
                            {
                                ShowBrowserPath(tempPath);
                            }
                            else
                            {
                                ShowBrowserPath(GetString(37958));
                            }
                        }
                        else
                        {
                            ShowBrowserPath(GetString(37958));
                        }
                    }
                    else
                    {
                        ShowBrowserPath(GetString(37958));
                    }
                }
            }
            else if (MainRibbon.SelectedTab == TabQuickSettings)
            {
                txtEula.Hide();
                tblExplorer.Hide();
                pnlDatabase.Hide();
                tabQuickScanSettings.Show();
            }
            else if (MainRibbon.SelectedTab == TabDatabase)
            {
                txtEula.Hide();
                tblExplorer.Hide();
                tabQuickScanSettings.Hide();
                pnlDatabase.Show();
            }
            else
            {
                tblExplorer.Hide();
                txtEula.Show();
                pnlDatabase.Hide();
                tabQuickScanSettings.Hide();
            }

            // The sales picture is hidden only on the four working tabs; Panel2 is collapsed on
            // every tab.
            if (MainRibbon.SelectedTab == TabQuickScan ||
                MainRibbon.SelectedTab == TabQuickSettings ||
                MainRibbon.SelectedTab == TabManualScan ||
                MainRibbon.SelectedTab == TabDatabase)
            {
                pctLanreviaSales.Visible = false;
                WorkspaceContainer.Panel2Collapsed = true;
            }
            else
            {
                WorkspaceContainer.Panel2Collapsed = true;
            }
        }
        /// <summary>
        /// Like SetBrowserPath, but it also records the shown path in lblFilePath. startManualScan
        /// later reads that label as the manual output folder, so a path that fails the existence
        /// check leaves the previous folder in effect.
        /// </summary>
        void ShowBrowserPath(string path)
        {
            if (!GlobalFunctions.PathExists(path, true))
            {
                SetStatus(ResourceManager.GetString("PathDoesntExist") + path);
                return;
            }

            if (m_Browser != null)
            {
                m_Browser.Navigate = path;
            }

            lblFilePath.Text = path;
        }
        private void WorkspaceContainer_Panel1_SizeChanged(object sender, EventArgs e)
        {
            // The browser is refreshed only when it is visible, that is on the two scan tabs.
            if (MainRibbon.SelectedTab == TabQuickScan ||
                MainRibbon.SelectedTab == TabManualScan)
            {
                if (m_Browser != null)
                {
                    m_Browser.Refresh("");
                }
            }
        }
        private void WorkspaceContainer_Panel2_SizeChanged(object sender, EventArgs e)
        {
            ResizeSalesPanel();
        }
        private void ResizeSalesPanel()
        {
            // The picture is given zero width and height at the origin whenever Panel2 resizes.
            pctLanreviaSales.SetBounds(0, 0, 0, 0);
        }
        private void pctLanreviaSales_Click(object sender, EventArgs e)
        {
            GlobalFunctions.OpenLink(GetString(38026));
        }
        private void TabQuickScan_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        private void btnSupport_Click(object sender, EventArgs e)
        {
            GlobalFunctions.OpenLink(GetString(38056));
        }

        private void btnNewFeature_Click(object sender, EventArgs e)
        {
            GlobalFunctions.OpenLink(GetString(38112));
        }

        #endregion
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseAll();
        }
        /// <summary>
        /// Persists window and control state under keys taken from GetString. An exception at any
        /// write stops the remaining writes and is only logged, so the settings can be left partly
        /// saved.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                PridaLioSettingsUtility.SetMixedCS(GetString(15112), Location);

                List<string> gridSet;
                gridSet = new List<string>();

                // Column widths are stored as strings in column order; for example, three columns
                // of 80, 120 and 60 are stored as the list "80", "120", "60".
                for (int i = 0; i < dgvProBarcode.Columns.Count; i++)
                {
                    gridSet.Add(dgvProBarcode.Columns[i].Width.ToString());
                }
                PridaLioSettingsUtility.SetMixedCS(GetString(17696), gridSet);

                Size sz;
                sz = Size;
                // Size is raised to at least 640×480 before saving, for example 600×700 is stored
                // as 640×700; the form itself is not resized.
                if (sz.Width < 640)
                {
                    sz.Width = 640;
                }
                if (sz.Height < 480)
                {
                    sz.Height = 480;
                }
                PridaLioSettingsUtility.SetMixedCS(GetString(15134), sz);
                PridaLioSettingsUtility.SetStringCS(GetString(15326), WindowState.ToString());

                PridaLioSettingsUtility.SetBoolCS(GetString(15174), chkQuickScanKiosk.Checked);
                PridaLioSettingsUtility.SetIntCS(GetString(15148), WorkspaceContainer.SplitterDistance);

                PridaLioSettingsUtility.SetStringCS(GetString(14984), cmbManualSources.Text);
                PridaLioSettingsUtility.SetStringCS(GetString(15302), cmbQuickScanSources.Text);

                PridaLioSettingsUtility.SetBoolCS(GetString(15064), chkManualEvery.Checked);
                PridaLioSettingsUtility.SetStringCS(GetString(38164), cmbQuickScanSources.Text);
            }
            catch (Exception e)
            {
                LogHandler.LogError(e);
            }
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            enableNavigationButtons();
        }
        private void btnForward_Click(object sender, EventArgs e)
        {
            enableNavigationButtons();
        }
        /// <summary>
        /// The same button starts and stops: pending setting changes are checked first, then a
        /// running scan is stopped, or otherwise the caption changes to Stop and a manual scan
        /// starts.
        /// </summary>
        private void btnManualScan_Click(object sender, EventArgs e)
        {
            CheckForScanSettingChanged();
            if (m_bScanning)
            {
                myStopAutoScanning();
            }
            else
            {
                btnManualScan.TextLine1 = ResourceManager.GetString("Stop");
                startManualScan(false);
            }
        }

        private void enableManualSettings(bool enabled)
        {
            chkManualDuplex.Enabled = enabled;
            chkManualSettings.Enabled = enabled;
            radManualBW.Enabled = enabled;
            radManualGrayscale.Enabled = enabled;
            radManualColor.Enabled = enabled;
            cboManualDPI.Enabled = enabled;
            cmbManualPaperSize.Enabled = enabled;
            txtManualFilename.Enabled = enabled;
            cmbManualFileNaming.Enabled = enabled;
            cmbManualFileFormat.Enabled = enabled;
            cmbManualPageLayout.Enabled = enabled;
            chkManualRowsCols.Enabled = enabled;
            spnManualCols.Enabled = enabled;
            spnManualRow.Enabled = enabled;
            cboManualAngle.Enabled = enabled;
            chkManualRotateDuplex.Enabled = enabled;
            chkManualDeskew.Enabled = enabled;
            chkManualAutoCrop.Enabled = enabled;
            chkManualAutoCorrect.Enabled = enabled;
            chkManualBlankPageRemoval.Enabled = enabled;
        }

        /// <summary>
        /// Starts a scan with the manual settings. auto is true when the call comes from automatic
        /// rescanning, in which case the scan button is disabled; a user start disables the repeat
        /// checkbox instead. The quick-scan controls are disabled in both cases.
        /// </summary>
        private void startManualScan(bool auto)
        {
            if (!readyToScan(false))
            {
                stopScanning();
                return;
            }

            startScanning();

            m_Scanner.AutoScan = chkManualEvery.Checked;
            if (!auto)
            {
                chkManualEvery.Enabled = false;
            }
            else
            {
                btnManualScan.Enabled = false;
            }

            btnQuickScanScan.Enabled = false;
            chkQuickScanAuto.Enabled = false;

            // The manual setting may still be null if AssembleTypeButtons never found the manual
            // entry, so a blank one is created here.
            if (m_ManualSettings == null)
            {
                m_ManualSettings = new QuickScanSettings();
            }


            // The output folder is the one shown in lblFilePath. When the label is empty, the
            // common documents folder plus LANREVIA_OUTPUT_FILE_PATH is used. Path is set before
            // assembleManualScan, which does not touch Path, so this value is the one scanned
            // with.
            if (lblFilePath.Text.Length > 0)
            {
                m_ManualSettings.Path = lblFilePath.Text;
            }
            else
            {
                m_ManualSettings.Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + CommonStrings.LANREVIA_OUTPUT_FILE_PATH;
            }

            assembleManualScan(m_ManualSettings);

            enableManualSettings(false);
            // The manual controls stay disabled while a scan runs; if DoScan reports failure, they
            // are re-enabled, scanning is stopped and the caption goes back to Start.
            if (!DoScan(m_ManualSettings))
            {
                enableManualSettings(true);
                stopScanning();
                btnManualScan.TextLine1 = ResourceManager.GetString("Start");
            }
        }
        /// <summary>
        /// Saves the edit panel into the selected quick-settings preset after name validation and a
        /// Yes/No confirmation. The panel is copied only when a quick-scan button is also selected.
        /// Icons, the scan-setting check and AddChangeQS run after any Yes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (m_SelectedQuickSettingButton == null)
            {
                return;
            }

            if (!ValidateQuickScanName(txtName.Text))
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show(ResourceManager.GetString("SaveSettingBoxText"),
                CommonResource.APP_NAME, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (m_SelectedQuickScanButton != null)
                {
                    // When the Athena page is active with automatic classification enabled but no
                    // document class chosen, the save is refused. The message box gets a temporary
                    // top-most owner form so it is not hidden behind other windows, and focus
                    // moves to the class combo.
                    if (pagAthena.Enabled && rbAutomaticClass.Checked && cmbDocumentClass.SelectedIndex < 0 && chkEnable.Checked)
                    {
                        using (Form owner = new Form { TopMost = true })
                            MessageBox.Show(owner, CommonResource.MSG_CHOOSE_DOCUMENT_CLASS);
                        tabQuickScanSettings.SelectedPage = pagAthena;
                        cmbDocumentClass.Focus();
                        return;
                    }
                    TransferQuickScan(m_SelectedQuickSettingButton.Setting);
                }


                ChangeButtonIcons();
                CheckForScanSettingChanged();
                AddChangeQS(false);
            }
        }

        /// <summary>
        /// Refreshes the icon of the selected settings button and of every quick-scan button whose
        /// setting has the same name, since the two groups hold separate buttons for one preset.
        /// </summary>
        private void ChangeButtonIcons()
        {
            if (m_SelectedQuickSettingButton == null) return;
            SetButtonIcon(m_SelectedQuickSettingButton);
            for (int j = 0; j < m_QuickScanButtons.Count; j++)
            {
                if (m_QuickScanButtons[j].Setting.Name == m_SelectedQuickSettingButton.Setting.Name)
                {
                    SetButtonIcon(m_QuickScanButtons[j]);
                }
            }
        }

        /// <summary>
        /// These two toggles, and the three color toggles below, are kept mutually exclusive by
        /// clearing the others on click; none of them forces itself back on.
        /// </summary>
        private void chkSingle_Click(object sender, EventArgs e)
        {
            chkBoth.Checked = false;
        }

        private void chkBoth_Click(object sender, EventArgs e)
        {
            chkSingle.Checked = false;
        }

        private void chkBW_Click(object sender, EventArgs e)
        {
            chkColor.Checked = false;
            chkGray.Checked = false;
        }

        private void chkGray_Click(object sender, EventArgs e)
        {
            chkBW.Checked = false;
            chkColor.Checked = false;
        }

        private void chkColor_Click(object sender, EventArgs e)
        {
            chkBW.Checked = false;
            chkGray.Checked = false;
        }

        /// <summary>
        /// Fixed always ends checked, and clicking it while checked clears the other three naming
        /// buttons. A click that leaves it unchecked re-checks it without clearing the others, so
        /// other naming buttons can stay checked alongside it.
        /// </summary>
        private void btnFixed_Click(object sender, EventArgs e)
        {
            if (btnFixed.Checked)
            {
                btnDate.Checked = false;
                btnAscending.Checked = false;
                btnPrompted.Checked = false;
            }
            btnFixed.Checked = true;
        }

        /// <summary>
        /// Clicking Date when it becomes checked clears the other naming options. A click that
        /// would uncheck it re-checks it, so the naming group cannot end up with nothing selected.
        /// The next two handlers follow the same pattern.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            if (btnDate.Checked)
            {
                btnFixed.Checked = false;
                btnAscending.Checked = false;
                btnPrompted.Checked = false;
            }
            else
            {
                btnDate.Checked = true;
            }
        }

        private void btnAscending_Click(object sender, EventArgs e)
        {
            if (btnAscending.Checked)
            {
                btnFixed.Checked = false;
                btnDate.Checked = false;
                btnPrompted.Checked = false;
            }
            else
            {
                btnAscending.Checked = true;
            }
        }

        private void btnPrompted_Click(object sender, EventArgs e)
        {
            if (btnPrompted.Checked)
            {
                btnFixed.Checked = false;
                btnDate.Checked = false;
                btnAscending.Checked = false;
            }
            else
            {
                btnPrompted.Checked = true;
            }
        }
        /// <summary>
        /// Same pattern for output format: the checked format clears the other three, and a click
        /// that would leave the format unchecked re-checks it. PDF, TIF and searchable PDF below
        /// follow it too.
        /// </summary>
        private void btnJPG_Click(object sender, EventArgs e)
        {
            if (btnJPG.Checked)
            {
                btnTIF.Checked = false;
                btnPDF.Checked = false;
                btnSearchablePDF.Checked = false;
            }
            else
            {
                btnJPG.Checked = true;
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (btnPDF.Checked)
            {
                btnJPG.Checked = false;
                btnTIF.Checked = false;
                btnSearchablePDF.Checked = false;
            }
            else
            {
                btnPDF.Checked = true;
            }
        }

        private void btnTIF_Click(object sender, EventArgs e)
        {
            if (btnTIF.Checked)
            {
                btnJPG.Checked = false;
                btnPDF.Checked = false;
                btnSearchablePDF.Checked = false;
            }
            else
            {
                btnTIF.Checked = true;
            }
        }

        private void btnSearchablePDF_Click(object sender, EventArgs e)
        {
            if (btnSearchablePDF.Checked)
            {
                btnJPG.Checked = false;
                btnTIF.Checked = false;
                btnPDF.Checked = false;
            }
            else
            {
                btnSearchablePDF.Checked = true;
            }
        }

        /// <summary>
        /// The single-page and multi-page buttons differ only in the first argument passed to
        /// SetRowsColumns.
        /// </summary>
        private void btnSinglePage_Click(object sender, EventArgs e)
        {
            SetRowsColumns(true, false);
        }

        private void btnMultiPage_Click(object sender, EventArgs e)
        {
            SetRowsColumns(false, false);
        }
    }

    
}
