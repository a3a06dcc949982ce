/*
 * Sends a JSON file's contents to a printer on a background worker, over either USB or the
 * network, and opens a set of modal printer dialogs from the main form. A download starts in
 * ProcessPerformJsonFileDownload, which picks a DoWork handler by connection type, runs it, and
 * disables the download button. The worker handler stores the printer's reply in e.Result, and
 * DownloadJsonFileCompleted writes that reply to the receive box, re-enables the button and
 * releases the worker. The theBackgroundWorker field is the state shared between starting and
 * finishing a download. Most dialog methods read the connection from the form, validate it, and
 * only then construct the dialog.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using SdkApi.ToolsNS;

#endregion Using Directives
namespace ConnectorConfig
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Returns true as soon as the worker has been started, not when the download finishes; the
        /// printer's reply arrives later through DownloadJsonFileCompleted. It returns false on
        /// invalid connection settings, on an empty path, or when any setup step throws.
        /// </summary>
        private bool ProcessPerformJsonFileDownload(string jSonFile)
        {
            bool performedDownload = false;
            object[] args = null;
            List<string> jsonFileContents = null;
            try
            {
                // Clearing and repainting both boxes before the file is read shows the user a
                // fresh state. The file read that follows runs on the UI thread and would
                // otherwise delay painting.
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                Application.DoEvents();
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                // On the USB path, the value returned in ipAddress travels to the worker as
                // args[1], and DownloadJsonlUsb reads it as the printer serial number.
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                // The connection is checked before the file path, so a bad connection is reported
                // even when no file was chosen.
                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return performedDownload;
                }
                if (string.IsNullOrEmpty(jSonFile))
                {
                    MessageBox.Show("No JSON File", "ERROR");
                    return performedDownload;
                }
                tbTransmit.Text = "Downloading JSON File to Printer";
                tbTransmit.Refresh();
                Application.DoEvents();

                // The whole file is read as one string, which is both displayed and sent. A null
                // or empty result throws just below, and the catch shows "Failed to Retrieve Json
                // File Contents".
                string jsonFileContentsAsString = Utility.GetFileContentsAsString(jSonFile);
                if (isUsbConn)
                {
                    jsonFileContents = Utility.GetFileContentsAsStringList(jSonFile);
                }

                if (!string.IsNullOrEmpty(jsonFileContentsAsString))
                {
                    tbTransmit.Text = jsonFileContentsAsString;
                }
                else
                {
                    throw new Exception("Failed to Retrieve Json File Contents");
                }

                // The worker reads slots 0 to 2 as strings: the file contents, then the address or
                // serial, then the port.
                args = new object[4];
                // A new worker is created for every download and kept in the field, so that the
                // completion handler can detach its handlers and dispose it.
                theBackgroundWorker = new BackgroundWorker();

                args[0] = jsonFileContentsAsString;
                args[1] = ipAddress;
                args[2] = n_port;
                // Chooses the USB sender or the network sender. Only one DoWork handler is
                // attached to this fresh worker.
                if (isUsbConn)
                {
                    theBackgroundWorker.DoWork += new DoWorkEventHandler(DownloadJsonlUsb);
                }
                else
                {
                    theBackgroundWorker.DoWork += new DoWorkEventHandler(DownloadJsonFile);
                }
                // A BackgroundWorker started from the UI thread raises RunWorkerCompleted back on
                // that thread, so the completion handler can touch controls directly.
                theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadJsonFileCompleted);
                // RunWorkerAsync returns at once, and the array becomes e.Argument in the DoWork
                // handler. The button is disabled next to block a second download until the
                // completion handler re-enables it.
                theBackgroundWorker.RunWorkerAsync(args);
                btnJsonDownload.Enabled = false;
                performedDownload = true;
            }
            catch (Exception ex)
            {
                performedDownload = false;
                // No completion handler runs when setup fails, so the cursor is reset here
                // instead.
                Cursor = Cursors.Default;
                MessageBox.Show($"{ex.Message}", "Error");
            }
            finally
            {
                args = null;
                if (jsonFileContents != null)
                {
                    jsonFileContents.Clear();
                    jsonFileContents = null;
                }
            }
            return performedDownload;
        }
        /// <summary>
        /// Runs on the worker thread. It sends the file contents to the USB printer identified by
        /// args[1] through LinkOsSdkHelper.SendCommandToUsbPrinter and stores the returned value as
        /// the worker result.
        /// </summary>
        private void DownloadJsonlUsb(object sender, DoWorkEventArgs e)
        {
#pragma warning disable CA1416 // Validate platform compatibility
            List<string> jsonFileContents = null;
            try
            {
                object[] args = (object[])e.Argument;
                string jSonFileContentsAsString = args[0].ToString();
                string printerSN = args[1].ToString();
                // Convert.ToInt32 throws on a non-numeric or out-of-range port. That exception
                // lands in the catch below, and e.Result stays unset.
                int nport = Convert.ToInt32(args[2].ToString());
                // e.Result is cast to string in DownloadJsonFileCompleted, so whatever this call
                // returns must be a string or null.
                e.Result = LinkOsSdkHelper.SendCommandToUsbPrinter(printerSN, jSonFileContentsAsString, 10000, true);
            }
            catch (Exception ex)
            {
                // Because the exception is caught inside DoWork, the completion arguments carry no
                // error. Reading e.Result there therefore does not rethrow, and a null result is
                // reported as a failed send.
                SetIdleCursorDelegate();
                MessageBox.Show($"{ex.Message}", "Error");
            }
            finally
            {
                if (jsonFileContents != null)
                {
                    jsonFileContents.Clear();
                    jsonFileContents = null;
                }
            }
#pragma warning restore CA1416 // Validate platform compatibility
        }
        /// <summary>
        /// Network path. It parses the port to an integer and lets a new PrinterIO send the
        /// contents to the address. The returned reply becomes the worker result that
        /// DownloadJsonFileCompleted displays.
        /// </summary>
        private void DownloadJsonFile(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Same argument layout as the USB handler: contents, address, port, each converted
                // with ToString.
                object[] args = (object[])e.Argument;
                string jSonFileContents = args[0].ToString();
                string ipAddress = args[1].ToString();
                int nport = Convert.ToInt32(args[2].ToString());
                // Get a connection to the printer
                PrinterIO printer = new PrinterIO();
                // An exception here is caught below, which leaves e.Result null. The completion
                // handler then reports "Failed to send JSON File Contents".
                e.Result = printer.PerformJsonFileDownload(jSonFileContents, ipAddress, nport);
            }
            catch (Exception ex)
            {
                // Errors are shown from inside the worker handler, so the completion handler sees
                // only a missing result, not the exception.
                SetIdleCursorDelegate();
                MessageBox.Show($"{ex.Message}", "Error");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs on the UI thread after either DoWork handler ends. It writes the reply, or a
        /// failure text when there is none, then restores the form for another download.
        /// </summary>
        private void DownloadJsonFileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A result that is not a string throws InvalidCastException, which the catch below
                // shows in a message box; null casts fine and takes the failure branch.
                string resultFromDownLoadAsync = (string)e.Result;
                // Example: a reply "OK" appends "OK\r\n\r\n", so the blank line separates this
                // result from the next one. A null or empty reply appends the failure text the
                // same way.
                if (!string.IsNullOrEmpty(resultFromDownLoadAsync))
                {
                    tbReceive.AppendText(resultFromDownLoadAsync);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
                else
                {
                    resultFromDownLoadAsync = "Failed to send JSON File Contents";
                    tbReceive.AppendText(resultFromDownLoadAsync);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "Error");
            }
            finally
            {
                // The finally block runs whether or not displaying the result threw, so the button
                // is re-enabled and the worker released in every case.
                btnJsonDownload.Enabled = true;
                if (theBackgroundWorker != null)
                {
                    // Removing with a new delegate instance works because delegates compare equal
                    // when their target and method match.
                    theBackgroundWorker.DoWork -= new DoWorkEventHandler(DownloadJsonFile);
                    theBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(DownloadJsonFileCompleted);
                    theBackgroundWorker.Dispose();
                    // Clearing the field after Dispose marks that no download worker is active.
                    theBackgroundWorker = null;
                }
                SetIdleCursorDelegate();
            }
        }
        /// <summary>
        /// Turns the address box back on and moves focus there so the user can type at once.
        /// DisableSecurityControlsOnForm also turns off the Wi-Fi configuration menu item, which
        /// this method does not touch.
        /// </summary>
        private void EnableSecurityControlsOnForm()
        {
            cbIpAddress.Enabled = true;
            cbIpAddress.Focus();
        }
        private void DisableSecurityControlsOnForm()
        {
            cbIpAddress.Enabled = false;
            wifiConfigurationToolStripMenuItem.Enabled = false;
        }
        #region Case Event Dialog Methods
        /// <summary>
        /// The dialog methods follow one pattern: read the connection, validate it, show the error
        /// and return on failure, otherwise show the dialog modally. An exception from any step is
        /// shown in a message box.
        /// </summary>
        private void DisplayPingDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Forms shown with ShowDialog are not disposed when closed, so the using block
                // releases the dialog once ShowDialog returns.
                using (frmPingTest pingDialog = new frmPingTest(ipAddress, n_port))
                {
                    pingDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        /// <summary>
        /// Passes the port to the dialog as the text read from the form. No numeric conversion
        /// happens here, so a non-numeric port cannot fail at this step.
        /// </summary>
        private void DisplayPrinterConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }

                using (frmPrinterConfiguration printerConfigurationDialog = new frmPrinterConfiguration(ipAddress, n_port))
                {
                    printerConfigurationDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayProxyServerSetupDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // This dialog takes an integer port. Convert.ToInt32 throws FormatException or
                // OverflowException for a bad value, and the catch below shows that message.
                using (frmProxyConfig proxyConfigDialog = new frmProxyConfig(ipAddress, Convert.ToInt32(n_port)))
                {
                    proxyConfigDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayCountryCodeConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmSetWlanCountryCode setWlanCountryCode = new frmSetWlanCountryCode(ipAddress, n_port))
                {
                    setWlanCountryCode.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayRfidCountryCodeConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern as the WLAN country code dialog, for the RFID setting.
                using (frmSetRfidCountryCode setRfidCountryCode = new frmSetRfidCountryCode(ipAddress, n_port))
                {
                    setRfidCountryCode.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayRegionCodeConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmSetWlanRegionCode setRegionCode = new frmSetWlanRegionCode(ipAddress, n_port))
                {
                    setRegionCode.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }

        private void DisplayRealTimeClockDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Unlike the other dialogs, this one also receives the main form and
                // WindowStateChanged along with the address and port.
                using (frmSetRealTimeClock frmSetRtc = new frmSetRealTimeClock(ipAddress, n_port, this, WindowStateChanged))
                {
                    frmSetRtc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplaySetGetDoCommandDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Integer port, converted here. A failed conversion is caught and shown before the
                // dialog is created.
                using (frmSetGetDo frmSetGetDo = new frmSetGetDo(ipAddress, Convert.ToInt32(n_port)))
                {
                    frmSetGetDo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayZPLCommandDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Integer port, converted here, as in the proxy and SET-GET-DO dialogs.
                using (frmZplCommands frmSendZplCommand = new frmZplCommands(ipAddress, Convert.ToInt32(n_port)))
                {
                    frmSendZplCommand.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayDHCP_DNSConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmDNS_DHCP_Config frmDHCP_DNS_Config = new frmDNS_DHCP_Config(ipAddress, n_port))
                {
                    frmDHCP_DNS_Config.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayWifiConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmWifiConfig_Gen2 wifiConfigDialog = new frmWifiConfig_Gen2(ipAddress, n_port))
                {
                    wifiConfigDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplayBlueToothConfigurationDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmBTConfig bluetoothConfigDialog = new frmBTConfig(ipAddress, n_port))
                {
                    bluetoothConfigDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplaySetPasswordDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmSetPassword setPasswordDialog = new frmSetPassword(ipAddress, n_port))
                {
                    setPasswordDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        private void DisplaySetSnmpkDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }
                // Same pattern, with the port handed over as a string.
                using (frmSetSNMP setSnmpDialog = new frmSetSNMP(ipAddress, n_port))
                {
                    setSnmpDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "ERROR");
            }
        }
        /// <summary>
        /// Asks for a file name and builds one printer command from it. When displayFileContents is
        /// true the command requests that file's contents; otherwise the name is wrapped between
        /// the by-type listing constants. The finished text is passed to
        /// ProcessSendCommandToPrinterAsync.
        /// </summary>
        private void DisplayFilePromptDialog(bool displayFileContents)
        {
            string fileName = string.Empty;
            StringBuilder command = null;
            try
            {
                using (frmPromptForFile promtForFileName = new frmPromptForFile(displayFileContents))
                {
                    // A cancelled or closed prompt sends nothing.
                    if (promtForFileName.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The name is copied out before the using block disposes the prompt form.
                    fileName = promtForFileName.FileName;
                }

                // Removes all spaces, not just the outer ones. For example, " my file.json "
                // becomes "myfile.json".
                fileName = fileName.Trim().Replace(" ", "");
                if (displayFileContents)
                {
                    // Example: for "a.json" the command is GetFileTypeCommand followed by a space,
                    // "a.json" in double quotes, and a newline.
                    command = new StringBuilder(PrinterConfiguration.GetFileTypeCommand);
                    command.Append(" \"" + fileName + "\"");
                    command.Append(Environment.NewLine);
                }
                else
                {
                    // Here the name is inserted without quotes between the begin and end
                    // constants, then a newline is added.
                    command = new StringBuilder(PrinterConfiguration.GetPrinterFilesByTypeBegin);
                    command.Append(fileName);
                    command.Append(PrinterConfiguration.GetPrinterFilesByTypeEnd);
                    command.Append(Environment.NewLine);
                }
                ProcessSendCommandToPrinterAsync(command.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "Error");
            }
            finally
            {
                command = null;
            }
        }
        /// <summary>
        /// Same validate-then-show pattern, opening the JSON file form with the string port.
        /// </summary>
        private void DisplayJsonFileForm()
        {
            try
            {

                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                string errorMsg = string.Empty;

                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }

                using (FrmJsonFile frmJsonFile = new FrmJsonFile(ipAddress, n_port))
                {
                    frmJsonFile.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "Error");
            }
        }
        /// <summary>
        /// Same pattern as the other dialogs, except that the error-message variable is declared
        /// before the connection is read.
        /// </summary>
        private void DisplayCalibrationsDialog()
        {
            try
            {
                string ipAddress = string.Empty;
                string n_port = string.Empty;
                bool isUsbConn = false;
                string errorMsg = string.Empty;

                GetConnectionParameters(out ipAddress, out n_port, out isUsbConn);
                if (!ValidConnectionParameters(ipAddress, n_port, IsUsbConn(), out errorMsg))
                {
                    MessageBox.Show(errorMsg, "ERROR");
                    return;
                }

                using (frmCalibrations calibrationsDialog = new frmCalibrations(ipAddress, n_port))
                {
                    calibrationsDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{ex.Message}", "Error");
            }
        }
        #endregion Case Event Dialog Methods
        #region AutoGenerated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. They are disposed only on an explicit
            // Dispose call, never during finalization, and base.Dispose then releases the form
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion AutoGenerated Code

    }

}
