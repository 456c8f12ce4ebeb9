/*
 * Chooses a quick-scan preset from a push-button event number stored in an ini file, then passes
 * it to SetQuickScan. The ini file is chosen by the current scanner source, checking two files in
 * the shared Common Documents folder first and then a per-device directory. The file also declares
 * callback delegate types for cross-thread updates.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using Krypton.Ribbon;
using Krypton.Toolkit;
using Microsoft.Win32;
using Krypton.Navigator;
using PrinoDex;
using DrateVik;
using Krypton.Docking;
using PritaTra;
using System.Configuration.Install;
using System.Security;

namespace PridaLio.PridaLioUI
{
    public partial class Main : Form
    {
        #region ADF 3+ Scanners QuickScan Settings 

        private void DetermineADFQuickScanEvent()
        {
            int quickScanIndex = -1;

            // Both conditions must hold: the file must exist and the source must match, so an
            // existing file for the other source is skipped.
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), GlobalClassFile.PushButtonEventIni)) && m_Scanner.CurrentSource == CommonFunctions.ADF21)
            {
                // The stored number is one-based, so a stored 3 becomes index 2.
                quickScanIndex = GlobalFunctions.ReadPushButtonEvent(GlobalClassFile.PushButtonEventIni, "") - 1;
                SetQuickScan(quickScanIndex);
                return;
            }
            else if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), GlobalClassFile.PushButtonEventIniForWia3)) && m_Scanner.CurrentSource == CommonFunctions.ADFUI)
            {
                quickScanIndex = GlobalFunctions.ReadPushButtonEvent(GlobalClassFile.PushButtonEventIniForWia3, "") - 1;
                SetQuickScan(quickScanIndex);
                return;
            }

            {
                string deviceNameFromSourceDropdown = "";

                if (cmbQuickScanSources.SelectedItem != null)
                {
                    deviceNameFromSourceDropdown = cmbQuickScanSources.SelectedItem.ToString();
                }
                // Non-empty typed text in the combo box overrides the selected item.
                if (cmbQuickScanSources.Text.Length > 0)
                {
                    deviceNameFromSourceDropdown = cmbQuickScanSources.Text;
                }
                string fileLocation = GlobalFunctions.GetDirectoryForADFScanner(deviceNameFromSourceDropdown);

                // If no directory is found for the device, SetQuickScan is never called and the
                // current quick-scan setting stays as it is.
                if (String.IsNullOrWhiteSpace(fileLocation))
                {
                    return;
                }
                else
                {
                    quickScanIndex = GlobalFunctions.ReadPushButtonEvent(GlobalClassFile.PushButtonEventIniForWia, fileLocation) - 1;
                    SetQuickScan(quickScanIndex);
                }
            }
        }
        #endregion
        #region Cross Thread Update
        /// <summary>
        /// Each callback takes a bool flag, and the finalize callback also takes whether scanning
        /// is done.
        /// </summary>
        private delegate void SetRibbonCallback(bool bInvoke);
        private delegate void StopTheAutoScanCallback(bool bInvoke);
        private delegate void SetFinalizeImageCallback(bool bInvoke, bool doneScanning);
        private delegate void SetAutoStartCallback(bool bInvoke);
        private delegate void SetKioskStartCallback(bool bInvoke);
        #endregion
    }
}
