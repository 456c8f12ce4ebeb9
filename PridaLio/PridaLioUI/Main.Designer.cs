namespace PridaLio.PridaLioUI {
  public partial class Main : System.Windows.Forms.Form {
    private void btnDeactivateLicense_Click(object sender, System.EventArgs e)
    {
      try
      {
        //cancel scans before deactivating
        if (!m_Scanner.AutoScan)
        {
          if (System.Windows.Forms.MessageBox.Show(ResourceManager.GetString("TXT_REMOVE_LICENSE"), CommonResource.APP_NAME, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
          {
            bool blnResetMachineLicenseSuccess = GlobalFunctions.ResetLicense(true);
            bool blnResetUserLicenseSuccess = GlobalFunctions.ResetLicense(false);
            string strLicenseResetMessage;
            if (blnResetMachineLicenseSuccess || blnResetUserLicenseSuccess)
              strLicenseResetMessage = ResourceManager.GetString("TXT_LICENSE_REMOVED");
            else
              strLicenseResetMessage = ResourceManager.GetString("TXT_LICENSE_NOT_EXIST");

            System.Windows.Forms.MessageBox.Show(strLicenseResetMessage);

            if (blnResetMachineLicenseSuccess || blnResetUserLicenseSuccess)
            {
              CloseAll();
              GlobalFunctions.DeleteSerialKeyFile();
              PridaLio.PridaLioCS.PridaLioSettingsUtility.SetIntCS(PridaLio.PridaLioConstants.SETTING_ACTIVE, 0);
              System.Windows.Forms.Application.Exit();
            }
          }
        }
        else
        {
          // Select the first tab
          MainRibbon.SelectedTab = TabQuickScan;
          System.Windows.Forms.MessageBox.Show(ResourceManager.GetString("TXT_SCAN_CANCEL_TO_DEACTIVATE"));
          ShowApp();
        }
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
      }
    }

    private void btnNewSerial_Click(object sender, System.EventArgs e)
    {
      try
      {
        if (System.Windows.Forms.MessageBox.Show(
            ResourceManager.GetString("TXT_ENTER_NEW_LICENSE"),
            ResourceManager.GetString("TXT_APP_NAME"),
            System.Windows.Forms.MessageBoxButtons.YesNo
          ) == System.Windows.Forms.DialogResult.Yes)
        {
          GlobalFunctions.ResetLicense(true);
          GlobalFunctions.ResetLicense(false);
          GlobalFunctions.nullLicenses();

          if (GlobalFunctions.ValidateLicense(strUserData, false, false, false))
          {
            System.Windows.Forms.MessageBox.Show(
                ResourceManager.GetString("TXT_REGISTERED_SUCCESS"),
                ResourceManager.GetString("TXT_APP_NAME"),
                System.Windows.Forms.MessageBoxButtons.OK
            );
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(
                ResourceManager.GetString("TXT_REGISTERED_INVALID"),
                ResourceManager.GetString("TXT_APP_NAME"),
                System.Windows.Forms.MessageBoxButtons.OK
            );
            System.Windows.Forms.Application.Exit();
          }
        }
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
      }
    }

    /*
     * Header position relative to document 
     */
    public void SetHeaderPosition()
    {
      lblFilePath.Location = new System.Drawing.Point(this.Size.Width / 2, 0);
    }

    private void Main_Resize(object sender, System.EventArgs e)
    {
      try
      {
        System.Drawing.Rectangle frame = this.ClientRectangle;
        System.Drawing.Rectangle frameRibbon = MainRibbon.ClientRectangle;

        if (frameRibbon.Height < 100)
          frameRibbon.Height = 100; // minimum ribbon size

        tblWorkspace.Bounds = new System.Drawing.Rectangle(
            0,
            frameRibbon.Height,
            frame.Width,
            frame.Height - frameRibbon.Height
        );

        // button panel is centred
        pnlButton.Left = (this.ClientSize.Width - pnlButton.Width) / 2;
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
      }
    }
    /* check for setting changes
     */
    public void CheckForScanSettingChanged()
    {
      if (m_SelectedQuickSettingButton == null)
        return;

      if (m_SelectedQuickSettingButton.Setting == null)
        return;

      PritaTra.QuickScanSettings qsc = new PritaTra.QuickScanSettings(m_SelectedQuickSettingButton.Setting);

      this.TransferQuickScan(qsc);

      if (qsc.Dirty)
      {
        if (System.Windows.Forms.MessageBox.Show(
            ResourceManager.GetString("TXT_SAVE_PROFILE_CHANGES"),
            ResourceManager.GetString("TXT_APP_NAME"),
            System.Windows.Forms.MessageBoxButtons.YesNo
          ) == System.Windows.Forms.DialogResult.Yes)
        {
          if (ValidateQuickScanName(txtName.Text))
          {
            TransferQuickScan(m_SelectedQuickSettingButton.Setting);
          }
        }
      }
    }

    public void DisableAutoScan()
    {
      string strScannerName = "";

      if (cmbQuickScanSources.Text.Length != 0)
        strScannerName = cmbQuickScanSources.Text;

      if (!m_Scanner.isScannerConnected(strScannerName))
        chkQuickScanAuto.Enabled = false;

      if (cmbManualSources.Text.Length != 0)
        strScannerName = cmbManualSources.Text;

      if (!m_Scanner.isScannerConnected(strScannerName))
        chkManualEvery.Enabled = false;
    }

    /// <summary>
    /// Validate Quick Scan name for special Characters (<, >, :, ", /, \, |, ?, *)
    /// </summary>
    public bool ValidateQuickScanName(string strName)
    {
      try
      {
        System.Text.RegularExpressions.Regex invalidCharacters = new System.Text.RegularExpressions.Regex(@"[\<\>\""\:\\\/\|\?\*]");
        if (invalidCharacters.IsMatch(strName))
        {
          System.Windows.Forms.MessageBox.Show(PridaLio.CommonResource.TXT_INVALID_CHARACTERS);
          return false;
        }
        else
          return true;
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
        return false;
      }
    }
    /// <summary>
    /// Allow changing of page settings on the Manual Scan tab based on selected Page Layout
    /// </summary>
    private void cmbManualPageLayout_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      setManualPageSettings();
    }

    /// <summary>
    /// For the second page layout the rows and columns controls are unchecked and disabled, otherwise they are enabled.
    /// </summary>
    private void setManualPageSettings()
    {
      if (cmbManualPageLayout.SelectedIndex == 1)
      {
        chkManualRowsCols.Enabled = false;
        chkManualRowsCols.Checked = false;
        spnManualCols.Enabled = false;
        spnManualRow.Enabled = false;
      }
      else
      {
        chkManualRowsCols.Enabled = true;
        spnManualCols.Enabled = true;
        spnManualRow.Enabled = true;
      }
    }

    /// <summary>
    /// Open Quick Scan Wizard
    /// </summary>
    private void btnSHowQuickScanWizard_Click(object sender, System.EventArgs e)
    {
      try
      {
        LanreviaQuickScanWizardForm qsWizard = new LanreviaQuickScanWizardForm();
        qsWizard.ShowDialog();
        AddChangeQS(true);
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
      }
    }

    private void pagImaging_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      this.Refresh();
    }

    private void pagOutput_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      this.Refresh();
    }

    private void pagScanning_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      this.Refresh();
    }

    private void spnCols_ValueChanged(object sender, System.EventArgs e)
    {
      if (btnSinglePage.Checked)
      {
        if (spnCols.Value > 1 || spnRows.Value > 1)
        {
          btnRowsColumns.Checked = true;
        }
        else
        {
          btnRowsColumns.Checked = false;
        }
      }
    }

    private void spnRows_ValueChanged(object sender, System.EventArgs e)
    {
      if (btnSinglePage.Checked)
      {
        if (spnRows.Value > 1 || spnCols.Value > 1)
        {
          btnRowsColumns.Checked = true;
        }
        else
        {
          btnRowsColumns.Checked = false;
        }
      }
    }

    private void chkEmail_CheckedChanged(object sender, System.EventArgs e)
    {
      if (chkEmail.Checked == true)
      {
        txtEmailSubject.Enabled = true;
        txtEmailAddress.Enabled = true;
      }
      else
      {
        txtEmailSubject.Enabled = false;
        txtEmailAddress.Enabled = false;
      }
    }

    private void chkAnalyzeBarcode_CheckedChanged(object sender, System.EventArgs e)
    {
    }

    private void dgvBarcode_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
    }

    private void SetDatabaseTab()
    {
    }

    private void AddDgvColumns(System.Data.DataTable columnList)
    {
    }

    public void RefreshBarcodeDgvBinding()
    {
    }

    private void PopulateDgv(System.Data.DataTable dtRecords)
    {
    }

    public void GetQueryResultSet(System.Data.DataTable dtRecords)
    {
    }

    private void cmbDbRunQuery_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    private void btnQueryDbGo_Click(object sender, System.EventArgs e)
    {
    }

    private void btnQueryDbCustom_Click(object sender, System.EventArgs e)
    {
    }

    private void btnQueryDbReset_Click(object sender, System.EventArgs e)
    {
      txtQuickSearch.Clear();
      RefreshBarcodeDgvBinding();
    }

    private void btnDbExport_Click(object sender, System.EventArgs e)
    {
    }

    private void btnPrint_Click(object sender, System.EventArgs e)
    {
    }

    #region Data set navigation buttons (not used anymore)

    private void btnDgvFirst_Click(object sender, System.EventArgs e)
    {
    }

    private void btnDgvPrevious_Click(object sender, System.EventArgs e)
    {
    }

    private void btnDgvNext_Click(object sender, System.EventArgs e)
    {
    }

    private void btnDgvLast_Click(object sender, System.EventArgs e)
    {
    }
    #endregion

    /* force dpi on when bar code anlaysis is on
     */
    private void lstDPI_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (chkAnalyzeBarcode.Checked && lstDPI.SelectedIndex < 4)
        lstDPI.SelectedIndex = 4;
    }

    private void rbAutomaticClass_CheckedChanged(object sender, System.EventArgs e)
    {
      cmbDocumentClass.Enabled = rbAutomaticClass.Checked;
    }

    private void grpLeaveInReview_Panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    private void chkEnable_CheckedChanged(object sender, System.EventArgs e)
    {
      chkLocalCopy.Enabled = chkEnable.Checked;
      grpDocumentClass.Enabled = chkEnable.Checked;
      grpLeaveInReview.Enabled = chkEnable.Checked;
      grpFaceDetect.Enabled = chkEnable.Checked;
    }

    private void chkUserDocumentsDirectory_CheckedChanged(object sender, System.EventArgs e)
    {
      if(chkUserDocumentsDirectory.Checked == true)
      {
        btnSavePath.Enabled = false;
      }
      else
      {
        btnSavePath.Enabled = true;
      }
    }

    private void backgroundCheckGracePeriodWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
      System.TimeSpan interval = new System.TimeSpan(24, 0, 0);
      while (GlobalFunctions.blnRunningInGrace)
      {
        try
        {
          if (worker != null && ! worker.CancellationPending)
          {
            bool blnExit = ((System.DateTime.Now - GlobalFunctions.dtFirstRunTime).Days >= PridaLio.PridaLioConstants.GRACE_PERIOD);
            System.Threading.Thread.Sleep(10000);
            if (blnExit)
            {
              System.Windows.Forms.MessageBox.Show(PridaLio.CommonResource.TXT_GRACE_PERIOD_EXPIRED);
              if (!GlobalFunctions.ValidateLicense(null, false, false, false))
              {
                System.Environment.Exit(0);
              }
              else
              {
                GlobalFunctions.blnRunningInGrace = false;
              }
            }
            System.Threading.Thread.Sleep(interval);
          }
        }
        catch (System.Exception ex)
        {
          DrateVik.LogHandler.LogError(ex);
        }
      }
    }

    /// <summary>
    /// Background worker that periodically refreshes the auto scan buttons on the scanning tabs
    /// </summary>
    private void backgroundCheckScannerControlsQsWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
      while (true)
      {
        System.Threading.Thread.Sleep(10000);
        // While the setting is on, the scanner's own push buttons choose the quick scan.
        if (PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN))
        {
          try
          {
            this.Invoke((System.Windows.Forms.MethodInvoker)DetermineADFQuickScanEvent);
          }
          catch (System.Exception)
          {
          }
        }
        if (PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.SCAN_IN_PROGRESS))
        {
          try
          {
            if (worker != null && !worker.CancellationPending)
            {
              this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
              {
                if (!(this.MainRibbon.SelectedTab == this.TabQuickScan || this.MainRibbon.SelectedTab == this.TabManualScan))
                {
                  //don't continue
                  return;
                }

                try
                {
                  Krypton.Ribbon.KryptonRibbonGroupButton btn;
                  if (this.MainRibbon.SelectedTab == this.TabQuickScan)
                  {
                    btn = chkQuickScanAuto;

                    //send mouse bounds to GAP checkbox if it is visible and not focused
                    System.Drawing.Point pt = System.Windows.Forms.Cursor.Position;
                    if (!chkEnable.Focused && chkEnable.Bounds.Contains(chkEnable.PointToClient(pt)))
                    {
                      System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(chkEnable.Handle, (int)WM.MOUSEMOVE, new System.IntPtr(0), new System.IntPtr(pt.X + (pt.Y << 16)));
                      chkEnable.RefreshTheme();
                      chkEnable.ExecutePaint(m);
                    }
                  }
                  else
                  {
                    btn = chkManualEvery;
                  }

                  if (System.Text.RegularExpressions.Regex.Match(((Krypton.Ribbon.KryptonRibbonGroupTriple)(btn.Parent.Parent.Parent)).GroupText, ".*\\s-\\sNo\\sscanner").Success)
                  {
                    btn.Enabled = false;
                  }
                  else
                  {
                    btn.Enabled = true;
                  }
                }
                catch (System.Exception ex)
                {
                  DrateVik.LogHandler.LogError(ex);
                }
              }));
            }
          }
          catch (System.Exception)
          {
            //don't sweat it
          }
        }
      }
    }

    /// <summary>
    /// Selects the quick scan button at the given index, unless it is already the checked one.
    ///
    /// When 'index > m_QuickScanButtons.Count' and a button is checked, the current Q.S.
    /// is unselected/reverted.
    /// </summary>
    /// <param name="index"></param>
    private void SetQuickScan(int index)
    {
      try
      {
        if (m_QuickScanButtons != null && m_QuickScanButtons.Count > 0 && index >= 0)
        {
          int checkedButtonIndex = m_QuickScanButtons.FindIndex(b => b.Setting.ScanSelected == true);
          if (checkedButtonIndex != index && index < m_QuickScanButtons.Count)
          {
            SelectButton(m_QuickScanButtons[index]);
          }
          else if (index > m_QuickScanButtons.Count && checkedButtonIndex >= 0)
          {
            // unselect/revert the current Q.S.
            chkQuickScanAuto.Enabled = false;
            this.myStopAutoScanning();
            LanreviaSettingButton button = m_QuickScanButtons[checkedButtonIndex];
            button.Setting.ScanSelected = false;
            button.Checked = false;
            m_SelectedQuickScanButton = null;
            trayMenu.MenuItems[0].MenuItems[checkedButtonIndex].Checked = false;
          }
        }
      }
      catch (System.Exception)
      {
      }
    }

    private void chkAutoPrint_CheckedChanged(object sender, System.EventArgs e)
    {
      cmbPrinter.Enabled = chkAutoPrint.Checked;
    }

    /// <summary>
    /// Enable/disable bit depth acording to colour size option
    /// </summary>
    private void chkColourSizeOption_CheckedChanged(object sender, System.EventArgs e)
    {
      if (chkColourSizeOption.Checked == false)
      {
        chkColourSizeOption.Text = "TXT_COLOUR_SIZE_LIMIT";
      }
      else
      {
        chkColourSizeOption.Text = "TXT_BIT_DEPTH";
      }
      chkBW.Enabled = chkColourSizeOption.Checked;
      chkGray.Enabled = chkColourSizeOption.Checked;
      chkColor.Enabled = chkColourSizeOption.Checked;
      lstLayout.Enabled = chkColourSizeOption.Checked;
    }

    private void ShowRecommendationFormIfNotCacheToDisk()
    {
      try
      {
        if (!PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.SETTING_CACHETODISK_ENABLED)
          && PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.SETTING_SHOW_CACHETODISK_RECOMMENDATION))
        {
          PridaLio.PridaLioUI.CacheToDiskRecommendationForm recommedations = new PridaLio.PridaLioUI.CacheToDiskRecommendationForm();
          recommedations.ShowDialog();
        }
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
      }
    }

    /// <summary>
    /// Returns true when the open metering license setting is on, the license is floating
    /// and no scanner is selected on either scanning tab.
    /// </summary>
    /// <returns></returns>
    private bool IsNoScannerAndFloatingLicenseExits()
    {
      bool blnOpenMeteringLicense = PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.UI_OPEN_METERING_LICENSE);
      try
      {
        if (blnOpenMeteringLicense &&
                GlobalFunctions.IsFloatingLicense &&
                cmbQuickScanSources.Text.Length == 0 &&
                cmbManualSources.Text.Length == 0)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      catch (System.Exception ex)
      {
        DrateVik.LogHandler.LogError(ex);
        return true;
      }
    }

    private void Main_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      LoadQuickScanProfile(e.KeyCode.ToString());
    }

    /// <summary>
    /// Load Quick scan profile on hotkey press
    /// </summary>
    /// <param name="hotfunctionKeyPressed"></param>
    private void LoadQuickScanProfile(string hotfunctionKeyPressed)
    {
      PritaTra.QuickScanSettings quickScanSettingsToBeSelected;
      bool bFoundAndChanged = false;
      LanreviaSettingButton selectButton = new LanreviaSettingButton();
      System.Collections.Generic.List<LanreviaSettingButton> qSButtons = new System.Collections.Generic.List<LanreviaSettingButton>();
      string strProfileSelected = string.Empty;
      for (int i = 0; i < grpQuickScanTypes.Items.Count; i++)
      {
        Krypton.Ribbon.KryptonRibbonGroupTriple row = (Krypton.Ribbon.KryptonRibbonGroupTriple)grpQuickScanTypes.Items[i];
        qSButtons.Add((LanreviaSettingButton)row.Items[0]);
      }
      if (PridaLio.PridaLioCS.PridaLioSettingsUtility.GetBoolCS(PridaLio.PridaLioConstants.SETTING_ENABLE_QS_HOTKEYS))
      {
        switch (hotfunctionKeyPressed)
        {
          case nameof(System.Windows.Forms.Keys.F1):
            quickScanSettingsToBeSelected = m_Settings.Find(gs => gs.QuickFunctionKeyVal == PridaLio.PridaLioConstants.QS_HOTKEY_SCAN_1);
            foreach (LanreviaSettingButton settingsButton in m_QuickSettingsButtons)
            {
              if (settingsButton.TextLine1 == quickScanSettingsToBeSelected?.Name)
              {
                selectButton = qSButtons.Find(s => s.TextLine1 == quickScanSettingsToBeSelected.Name);
                if (!selectButton.Checked)
                {
                  strProfileSelected = quickScanSettingsToBeSelected.Name;
                  bFoundAndChanged = true;
                  SelectButton(selectButton);
                }
              }
            }
            break;
          case nameof(System.Windows.Forms.Keys.F2):
            quickScanSettingsToBeSelected = m_Settings.Find(gs => gs.QuickFunctionKeyVal == PridaLio.PridaLioConstants.QS_HOTKEY_SCAN_2);
            foreach (LanreviaSettingButton settingsButton in m_QuickSettingsButtons)
            {
              if (settingsButton.TextLine1 == quickScanSettingsToBeSelected?.Name)
              {
                selectButton = qSButtons.Find(s => s.TextLine1 == quickScanSettingsToBeSelected.Name);
                if (!selectButton.Checked)
                {
                  strProfileSelected = quickScanSettingsToBeSelected.Name;
                  bFoundAndChanged = true;
                  SelectButton(selectButton);
                }
              }
            }
            break;
          case nameof(System.Windows.Forms.Keys.F3):
            quickScanSettingsToBeSelected = m_Settings.Find(gs => gs.QuickFunctionKeyVal == PridaLio.PridaLioConstants.QS_HOTKEY_SCAN_3);
            foreach (LanreviaSettingButton settingsButton in m_QuickSettingsButtons)
            {
              if (settingsButton.TextLine1 == quickScanSettingsToBeSelected?.Name)
              {
                selectButton = qSButtons.Find(s => s.TextLine1 == quickScanSettingsToBeSelected.Name);
                if (!selectButton.Checked)
                {
                  strProfileSelected = quickScanSettingsToBeSelected.Name;
                  bFoundAndChanged = true;
                  SelectButton(selectButton);
                }
              }
            }
            break;
          case nameof(System.Windows.Forms.Keys.F4):
            quickScanSettingsToBeSelected = m_Settings.Find(gs => gs.QuickFunctionKeyVal == PridaLio.PridaLioConstants.QS_HOTKEY_SCAN_4);
            foreach (LanreviaSettingButton settingsButton in m_QuickSettingsButtons)
            {
              if (settingsButton.TextLine1 == quickScanSettingsToBeSelected?.Name)
              {
                selectButton = qSButtons.Find(s => s.TextLine1 == quickScanSettingsToBeSelected.Name);
                if (!selectButton.Checked)
                {
                  strProfileSelected = quickScanSettingsToBeSelected.Name;
                  bFoundAndChanged = true;
                  SelectButton(selectButton);
                }
              }
            }
            break;
        }
      }
      if (bFoundAndChanged)
      {
        trayIcon.BalloonTipText = "TXT_FUNCTION_KEY_PRESSED" + strProfileSelected;
        trayIcon.ShowBalloonTip(4000);
      }
    }

    public void RegisterHotKeys()
    {
      RegisterHotKey(this.Handle, 0, 0, (int)System.Windows.Forms.Keys.F1); //F1 
      RegisterHotKey(this.Handle, 1, 0, (int)System.Windows.Forms.Keys.F2); //F2 
      RegisterHotKey(this.Handle, 2, 0, (int)System.Windows.Forms.Keys.F3); //F3 
      RegisterHotKey(this.Handle, 3, 0, (int)System.Windows.Forms.Keys.F4); //F4 
    }

    public void UnRegisterHotKeys()
    {
      UnregisterHotKey(this.Handle, 0);
      UnregisterHotKey(this.Handle, 1);
      UnregisterHotKey(this.Handle, 2);
      UnregisterHotKey(this.Handle, 3);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
        trayIcon.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
