/*
 * Handles the configuration form's menu, button and text events, turning each into a printer
 * command string, a dialog, a file download or a discovery run. Most command handlers pass a
 * PrinterConfiguration string to ProcessSendCommandToPrinterAsync. That method checks the
 * connection parameters, clears the transmit and receive boxes, disables the connection-dependent
 * controls, and then picks a USB or TCP send with a read timeout suited to the command. The text
 * and selection handlers keep those controls enabled only while the active connection tab has
 * usable input: a selected USB printer, or an address with a valid port. Port text 9200 switches
 * the logging and configuration handlers to their JSON command forms. The form's cursor and the
 * enabled state of its controls are shared by all handlers, and SetIdleCursorDelegate lets another
 * thread restore the cursor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Text;
using System.Windows.Forms;

using Zebra.Sdk.Printer.Discovery;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;
using SdkApi.ToolsNS;

namespace ConnectorConfig
{
    public partial class frmMain : Form
    {
        //  GENERAL PRINTER FUNCTIONS
        private void InputCapture_RunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ProcessSendCommandToPrinterAsync catches its own exceptions, so this catch only sees
            // failures raised before that method's own try block runs.
            try
            {
                //  SET INPUT CAPTURE TO RUN
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetInputCaptureToRun);
            }
            catch (Exception exc)
            {
                // Resets the cursor before showing the dialog so that a wait cursor set earlier
                // doesn't stay on screen behind the error.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void InputCapture_OffToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                //  SET INPUT CAPTURE TO OFF
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetInputCaptureToOff);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// Opens the dialog with no connection check of its own; the menu item is enabled and
        /// disabled only through EnableSelectUIControls and DisableSelectUIControls.
        /// </summary>
        private void dNSDhcpConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayDHCP_DNSConfigurationDialog();
        }

        private void sendZPLCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayZPLCommandDialog();
        }

        /// <summary>
        /// Each lettered diagnostics item sends a different host directory listing command. Of
        /// these, only the R listing gets the five-second USB read timeout in
        /// ProcessSendCommandToPrinterAsync; the others use the default USB read timeout.
        /// </summary>
        private void aToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  DEVELOPMENT DIAGNOSTICS
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostDirectoryListA);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void bToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  DEVELOPMENT DIAGNOSTICS
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostDirectoryListB);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void eToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  DEVELOPMENT DIAGNOSTICS
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostDirectoryListE);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void rToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //  DEVELOPMENT DIAGNOSTICS
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostDirectoryListR);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void zToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  DEVELOPMENT DIAGNOSTICS
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostDirectoryListZ);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void getHostIdentificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetHostIdentification);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// Sends the GetConfigurationLabel command, which is a different command from the
        /// PrintConfigurationLabel one sent by the handler below.
        /// </summary>
        private void getPrinterConfigurationLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetConfigurationLabel);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }


        private void printConfigurationLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.PrintConfigurationLabel);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }


        /// <summary>
        /// The command goes out as soon as the item is clicked; nothing here asks the user for
        /// confirmation first.
        /// </summary>
        private void restoreFactoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.RestoreFactorySettings);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// The wifi, Bluetooth and calibration items open their dialogs directly, and each dialog
        /// handles its own sending.
        /// </summary>
        private void wifiConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayWifiConfigurationDialog();
        }

        private void blueToothConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayBlueToothConfigurationDialog();
        }
        private void CalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayCalibrationsDialog();
        }

        /// <summary>
        /// Only non-empty address text is required here, while the port must pass IsValidPortNo. If
        /// both hold, every connection-dependent control is enabled; otherwise they are all
        /// disabled.
        /// </summary>
        private void cbIpAddress_TextChanged(object sender, EventArgs e)
        {
            bool bHasValidIpAddress = (!string.IsNullOrEmpty(cbIpAddress.Text)) ? true : false;
            bool bHasValidPortNo = Utility.IsValidPortNo(tbPort.Text);
            if (bHasValidIpAddress && bHasValidPortNo)
                EnableSelectUIControls();
            else DisableSelectUIControls();
        }

        /// <summary>
        /// When the port changes, the address must pass IsValidIP, not just be non-empty. Enabling
        /// or disabling follows the same all-or-nothing rule as the address handler.
        /// </summary>
        private void tbPort_TextChanged(object sender, EventArgs e)
        {
            bool bHasValidIpAddress = Utility.IsValidIP(cbIpAddress.Text);
            bool bHasValidPortNo = Utility.IsValidPortNo(tbPort.Text);
            if (bHasValidIpAddress && bHasValidPortNo)
                EnableSelectUIControls();
            else DisableSelectUIControls();
        }

        /// <summary>
        /// If any of the three authentication fields becomes empty, the include box is unchecked.
        /// Filling the fields in again never re-checks it; that stays a manual step.
        /// </summary>
        private void tbAuthenIPAddress_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAuthenIPAddress.Text) || string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbPassword.Text))
                cbIncludeAuthen.Checked = false;
        }

        private void tbUserName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAuthenIPAddress.Text) || string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbPassword.Text))
                cbIncludeAuthen.Checked = false;
        }

        private void tbPassword_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAuthenIPAddress.Text) || string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbPassword.Text))
                cbIncludeAuthen.Checked = false;
        }

        /// <summary>
        /// The live configuration button always needs non-empty configuration text. On the USB tab
        /// it also needs a selected printer; otherwise it needs a valid IP address and a valid
        /// port.
        /// </summary>
        private void tbSotiLiveConfig_TextChanged(object sender, EventArgs e)
        {
            if (IsUsbConn())
            {
                btnLiveSoftwareConfig.Enabled = ((!string.IsNullOrEmpty(tbLiveSoftwareConfig.Text)) && (cbUsbPrinters.SelectedIndex >= 0));
            }
            else
            {
                btnLiveSoftwareConfig.Enabled = ((!string.IsNullOrEmpty(tbLiveSoftwareConfig.Text)) && (Utility.IsValidIP(cbIpAddress.Text)) && (Utility.IsValidPortNo(tbPort.Text)));
            }
        }

        /// <summary>
        /// Each download button follows its path text through a substring extension test. For
        /// example, "fw.ZPL" enables firmware download, because the test lower-cases the text
        /// first.
        /// </summary>
        private void tbFirmwareFile_TextChanged(object sender, EventArgs e)
        {
            btnFirmwareDownload.Enabled = IsValidFirmwareFileExtension(tbFirmwareFile.Text);
        }

        private void tbWmlFile_TextChanged(Object sender, EventArgs e)
        {
            btnWmlDownload.Enabled = IsValidWmlFileExtension(tbWmlFile.Text);
        }

        private void tbCertFile_TextChanged(object sender, EventArgs e)
        {
            btnCertDownload.Enabled = IsValidCertFileExtension(tbCertFile.Text);
        }

        private void tbJsonFile_TextChanged(object sender, EventArgs e)
        {
            btnJsonDownload.Enabled = IsValidJsonFileExtension(tbJsonFile.Text);
        }

        /// <summary>
        /// Copying is offered only while there is received text. Clearing the receive box,
        /// including the clear done by the copy handler, disables the button again.
        /// </summary>
        private void tbReceive_TextChanged(object sender, EventArgs e)
        {
            btnCopyToClipboard.Enabled = (!string.IsNullOrEmpty(tbReceive.Text) ? true : false);
        }

        /// <summary>
        /// SelectedIndex becomes -1 after the USB list is cleared for a new discovery, which
        /// disables the controls until a printer is selected.
        /// </summary>
        private void cbUsbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUsbPrinters.SelectedIndex >= 0)
                EnableSelectUIControls();
            else DisableSelectUIControls();
        }

        //  GENERAL BUTTON CLICK HANDLERS
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDiscoverUsbPrinters_Click(object sender, EventArgs e)
        {
            ProcessPerformUsbPrinterDiscovery();
        }

        private void btnDiscoerTcpPrinters_Click(object sender, EventArgs e)
        {
            ProcessPerformTcpPrinterDiscovery();
        }

        private void btnClearTransmit_Click(object sender, EventArgs e)
        {
            tbTransmit.Clear();
        }

        private void btnClearReceive_Click(object sender, EventArgs e)
        {
            tbReceive.Clear();
        }

        /// <summary>
        /// Copies all received text to the clipboard and then empties the receive box. Any
        /// clipboard failure is shown in a dialog instead of being thrown.
        /// </summary>
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means that, when the receive text is empty, the clipboard is left
                // empty rather than still holding older content.
                Clipboard.Clear();
                // Selects the whole text so that SelectedText returns all of it.
                tbReceive.Select(0, tbReceive.TextLength);
                string TextToCopyToClipboard = tbReceive.SelectedText;
                if (!string.IsNullOrEmpty(TextToCopyToClipboard))
                    Clipboard.SetText(TextToCopyToClipboard);
                // Replacing the full selection with an empty string clears tbReceive. This fires
                // tbReceive_TextChanged, which disables the copy button.
                tbReceive.SelectedText = string.Empty;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// Chooses the JSON or the plain disable-logging command based on the port text; the cursor
        /// is reset in both the catch and the finally blocks.
        /// </summary>
        private void btnDisableLogging_Click(object sender, EventArgs e)
        {
            try
            {
                // Contains matches any port text that includes the digits 9200, whereas the
                // enable, get and clear logging handlers use an exact Equals test.
                if (tbPort.Text.Contains("9200")) //  CLOUD CONNECT    
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableLoggingJson);
                else ProcessSendCommandToPrinterAsync(PrinterConfiguration.DisableLogging);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds one command that sets the maximum number of log entries and then appends a
        /// printer reset. Its form depends on whether the port is exactly 9200.
        /// </summary>
        private void btnEnableLogging_Click(object sender, EventArgs e)
        {
            StringBuilder CommandToPrinter = null;
            try
            {
                //  ENABLE LOGGING
                int iNoOfLogEntries = Convert.ToInt32(tbMaxLogEntries.Text);
                // Only the upper bound is clamped. For example, 25000 becomes 10000, while 0 or a
                // negative number passes through unchanged. Non-numeric text makes Convert.ToInt32
                // throw, and the catch shows that error.
                if (iNoOfLogEntries > 10000)
                    iNoOfLogEntries = 10000;
                // For 500 this yields the quoted value "500" followed by CRLF, which is appended
                // directly after EnableLoggingPrefix.
                string CommandToSetMaxLogEntries = "\"" + iNoOfLogEntries.ToString() + "\"\r\n";
                // For 500 this yields a JSON value fragment, : "500", followed by a closing brace,
                // which is appended after EnableLoggingJsonPrefix.
                string CommandToSetMaxLogEntriesJson = " : \"" + iNoOfLogEntries.ToString() + "\"}";
                // The exact match means that port text with extra characters, for example " 9200",
                // takes the plain command branch.
                if (tbPort.Text.Equals("9200"))
                {
                    CommandToPrinter = new StringBuilder(PrinterConfiguration.EnableLoggingJsonPrefix);
                    CommandToPrinter.Append(CommandToSetMaxLogEntriesJson);
                    CommandToPrinter.Append(PrinterConfiguration.ResetPrinterJson);
                }
                else
                {
                    CommandToPrinter = new StringBuilder(PrinterConfiguration.EnableLoggingPrefix);
                    CommandToPrinter.Append(CommandToSetMaxLogEntries);
                    CommandToPrinter.Append(PrinterConfiguration.ResetPrinter);
                }
                ProcessSendCommandToPrinterAsync(CommandToPrinter.ToString());
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                CommandToPrinter = null;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Log retrieval goes through ProcessPerformGetLogEntries instead of the general send
        /// method. The JSON or plain command is chosen by an exact port match.
        /// </summary>
        private void btnGetLogEntries_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbPort.Text.Equals("9200"))
                    ProcessPerformGetLogEntries(PrinterConfiguration.GetLogEntriesJson);
                else ProcessPerformGetLogEntries(PrinterConfiguration.GetLogEntries);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the log with the JSON or the plain command, chosen by the same exact port match
        /// used for the other logging buttons.
        /// </summary>
        private void btnClearWeblinkLog_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbPort.Text.Equals("9200"))
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.ClearWeblinkLogJson);
                else ProcessSendCommandToPrinterAsync(PrinterConfiguration.ClearWeblinkLog);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The wait cursor is set before the configuration text is built, because building it may
        /// itself take time.
        /// </summary>
        private void btnDemoSoftwareConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // If the selected demo gives an empty string, the send method reports "No Command
                // Entered" and sends nothing.
                string Command = GetConfigurationFileForSelectedDemo();
                ProcessSendCommandToPrinterAsync(Command);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the demo configuration button, but the command comes from the removal
        /// counterpart for the selected demo.
        /// </summary>
        private void btnPrinterReconfig_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string Command = GetConfigurationFileForSelectedDemoRemoval();
                ProcessSendCommandToPrinterAsync(Command);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reuses the current-configuration handler so that both buttons send the same command.
        /// </summary>
        private void btnDemoGetCurrentConfig_Click(object sender, EventArgs e)
        {
            btnGetCurrentConfig_Click(sender, e);
        }

        /// <summary>
        /// All building and sending happens inside ProcessPerformBuildSendConfigurationCommand;
        /// this handler only manages the cursor and shows errors.
        /// </summary>
        private void btnLiveSoftwareConfig_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessPerformBuildSendConfigurationCommand();
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// On port 9200 the removal is sent as the ProfileManagerCardRemoval demo removal file. Any
        /// other port sends the combined RemovePPME_AirWatch_Soti_Configuration command.
        /// </summary>
        private void btnRemoveCustomerConfig_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //  ENCODE VALUES AND SEND COMMAND TO PRINTER
                if (tbPort.Text.Equals("9200"))
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetRemoveDemoConfigurationFile(PrinterConfiguration.ProductDemos.ProfileManagerCardRemoval));
                else ProcessSendCommandToPrinterAsync(PrinterConfiguration.RemovePPME_AirWatch_Soti_Configuration);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnGetCurrentConfig_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Uses Contains on the port text like the disable-logging handler, so it can pick
                // the JSON form in cases where an exact match would not.
                if (tbPort.Text.Contains("9200"))
                {
                    //  Json Cloud Controller
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterConfigurationJson);
                }
                else
                {
                    //  MultiPart Controller
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetPrinterConfiguration);
                }
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the stored fwFileNamePath rather than the text box contents. The cursor is reset
        /// here only when an exception occurs.
        /// </summary>
        private void btnFirmwareDownload_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessPerformFirmwareDownload(fwFileNamePath);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// The current port text is passed to LocateFirmwareFile, and whatever path it returns is
        /// placed in the text box, which re-runs the extension check.
        /// </summary>
        private void btnFindFirmwareFile_Click(object sender, EventArgs e)
        {
            tbFirmwareFile.Text = LocateFirmwareFile(tbPort.Text); //  UPDATES fwFileName and fwFileNamePath
        }

        /// <summary>
        /// After a download that doesn't throw, and whose path contains index.wml, the button for
        /// setting a new index page is enabled. Any exception keeps that button unchanged.
        /// </summary>
        private void btnWmlDownload_Click(object sender, EventArgs e)
        {
            bool bIndexFound = false;
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessPerformWmlFileDownload(WmlFileNamePath);
                //  Enable setting new index.wml file for Zebra Browser
                if (WmlFileNamePath.Contains("index.wml"))
                    bIndexFound = true;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                bIndexFound = false;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                // bIndexFound is reset in the catch, so an exception after the path test still
                // leaves the button unchanged.
                if (bIndexFound)
                    btnSetNewIndexWml.Enabled = true;
            }
        }

        /// <summary>
        /// One-shot action: the button disables itself in the finally block whether or not the send
        /// succeeds, and only another index.wml download enables it again.
        /// </summary>
        private void btnSetNewIndexWml_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetNewIndexWml);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                btnSetNewIndexWml.Enabled = false;
            }
        }

        private void btnFindWmlFile_Click(object sender, EventArgs e)
        {
            tbWmlFile.Text = LocateWmlFile();
        }

        private void btnCertDownload_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessPerformCertFileDownload(CertFileNamePath);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void btnJsonDownload_Click(object sender, EventArgs e)
        {
            //  HANDLE POTENTIALLY LONG RUNNING OPERATION
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessPerformJsonFileDownload(JSONFileNamePath);
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        private void btnFindCertFile_Click(object sender, EventArgs e)
        {
            tbCertFile.Text = LocateCertFile();
        }

        private void btnFindJsonFile_Click(object sender, EventArgs e)
        {
            tbJsonFile.Text = LocateJsonFile();
        }

        private void cbIncludeAuthen_CheckedChanged(object sender, EventArgs e)
        {
        }


        //  HELPER FUNCTIONS
        private void ProcessKeyPressEvent(ref KeyPressEventArgs e)
        {
            // Takes the event args by ref and marks a carriage return as handled, which stops the
            // Enter key from reaching the control that raised the event. Other keys pass through.
            try
            {
                if (e.KeyChar == '\r')   // Carraige Return
                    e.Handled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// These extension tests use substring matching, not an ends-with check, so "label.zpl.bak"
        /// passes the firmware test. A null path throws a NullReferenceException, because ToLower
        /// is called on it.
        /// </summary>
        private bool IsValidFirmwareFileExtension(string file)
        {
            return ((file.ToLower().Contains(".zpl")) || (file.ToLower().Contains(".upg")));
        }

        private bool IsValidWmlFileExtension(string file)
        {
            return ((file.ToLower().Contains(".wml")));
        }

        private bool IsValidCertFileExtension(string file)
        {
            return ((file.ToLower().Contains(".p12")) || (file.ToLower().Contains(".nrd")));
        }

        private bool IsValidJsonFileExtension(string file)
        {
            return ((file.ToLower().Contains(".json")));
        }

        /// <summary>
        /// Changing tabs re-applies the enable rules for the new connection type, and turns off the
        /// ping menu item when USB is chosen.
        /// </summary>
        private void tabConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                performPingToolStripMenuItem.Enabled = !IsUsbConn();
                if (IsUsbConn())
                {
                    //  USB Selection
                    if (cbUsbPrinters.SelectedIndex >= 0)
                        EnableSelectUIControls();
                    else DisableSelectUIControls();
                }
                else
                {
                    //  TCP/IP Selection
                    bool bHasValidIpAddress = (((!string.IsNullOrEmpty(cbIpAddress.Text)) || (cbIpAddress.SelectedIndex >= 0)) ? true : false);
                    // On the TCP tab, the address counts as present if there is text or a list
                    // selection; the port must still pass IsValidPortNo.
                    bool bHasValidPortNo = Utility.IsValidPortNo(tbPort.Text);
                    if (bHasValidIpAddress && bHasValidPortNo)
                        EnableSelectUIControls();
                    else DisableSelectUIControls();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// The tabs are drawn by this handler. The selected tab's caption uses a bold copy of the
        /// control's font, and every caption is drawn 1 pixel in from the tab's top-left corner.
        /// </summary>
        private void tabConnectionType_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tc = sender as TabControl;
            // The bold Font is created only for the selected tab and is disposed right after
            // drawing by the using statement.
            if (e.Index == tc.SelectedIndex)
                using (Font bold = new Font(tc.Font, FontStyle.Bold))
                    e.Graphics.DrawString(tc.TabPages[e.Index].Text, bold, Brushes.Black, new PointF(e.Bounds.X + 1, e.Bounds.Y + 1));
            else e.Graphics.DrawString(tc.TabPages[e.Index].Text, tc.Font, Brushes.Black, new PointF(e.Bounds.X + 1, e.Bounds.Y + 1));
        }
        /// <summary>
        /// Most connection-dependent items are enabled outright. The download buttons and the live
        /// configuration button are re-checked against their current text, so they can stay
        /// disabled even when a connection is present.
        /// </summary>
        private void EnableSelectUIControls()
        {
            btnDemoSoftwareConfig.Enabled = true;
            btnPrinterReconfig.Enabled = true;
            btnGetCurrentConfig.Enabled = true;
            btnDemoGetCurrentConfig.Enabled = true;
            btnRemoveCustomerConfig.Enabled = true;
            sendSGDCommandsToolStripMenuItem.Enabled = true;
            zPLCommandToolStripMenuItem.Enabled = true;
            dNSDhcpConfigurationToolStripMenuItem.Enabled = true;
            wifiConfigurationToolStripMenuItem.Enabled = true;
            blueToothConfigurationToolStripMenuItem.Enabled = true;
            restoreFactoryDefaultsToolStripMenuItem.Enabled = true;
            printerConfigurationToolStripMenuItem.Enabled = true;
            // The enable rule here requires a valid URI, which is stricter than the non-empty text
            // that tbSotiLiveConfig_TextChanged checks.
            btnLiveSoftwareConfig.Enabled = Utility.IsValidURI(tbLiveSoftwareConfig.Text);
            btnFirmwareDownload.Enabled = IsValidFirmwareFileExtension(tbFirmwareFile.Text);
            btnFindFirmwareFile.Enabled = true;
            btnWmlDownload.Enabled = IsValidWmlFileExtension(tbWmlFile.Text);
            btnFindWmlFile.Enabled = true;
            btnCertDownload.Enabled = IsValidCertFileExtension(tbCertFile.Text);
            btnFindCertFile.Enabled = true;
            btnJsonDownload.Enabled = IsValidJsonFileExtension(tbJsonFile.Text);
            btnFindJsonFile.Enabled = true;
            diagnosticTestSuiteToolStripMenuItem.Enabled = true;
            btnEnableLogging.Enabled = true;
            btnDisableLogging.Enabled = true;
            btnGetLogEntries.Enabled = true;
            btnClearWeblinkLog.Enabled = true;
        }

        /// <summary>
        /// Turns off every control that EnableSelectUIControls turns on, including the file finder
        /// buttons. It is called before each send and whenever the connection input becomes
        /// unusable.
        /// </summary>
        private void DisableSelectUIControls()
        {
            btnDemoSoftwareConfig.Enabled = false;
            btnPrinterReconfig.Enabled = false;
            btnGetCurrentConfig.Enabled = false;
            btnDemoGetCurrentConfig.Enabled = false;
            btnRemoveCustomerConfig.Enabled = false;
            sendSGDCommandsToolStripMenuItem.Enabled = false;
            zPLCommandToolStripMenuItem.Enabled = false;
            dNSDhcpConfigurationToolStripMenuItem.Enabled = false;
            wifiConfigurationToolStripMenuItem.Enabled = false;
            blueToothConfigurationToolStripMenuItem.Enabled = false;
            restoreFactoryDefaultsToolStripMenuItem.Enabled = false;
            printerConfigurationToolStripMenuItem.Enabled = false;
            diagnosticTestSuiteToolStripMenuItem.Enabled = false;
            btnLiveSoftwareConfig.Enabled = false;
            btnFirmwareDownload.Enabled = false;
            btnFindFirmwareFile.Enabled = false;
            btnWmlDownload.Enabled = false;
            btnFindWmlFile.Enabled = false;
            btnCertDownload.Enabled = false;
            btnFindCertFile.Enabled = false;
            btnJsonDownload.Enabled = false;
            btnFindJsonFile.Enabled = false;
            btnEnableLogging.Enabled = false;
            btnDisableLogging.Enabled = false;
            btnGetLogEntries.Enabled = false;
            btnClearWeblinkLog.Enabled = false;
        }

        //  USB/SERVER UTILITY FUNCTIONS
        private bool IsUsbConn()
        {
            // The tab caption decides the transport: any caption containing "USB" means USB. A
            // missing selected tab throws inside the try and counts as TCP.
            bool bIsUsbConn = false;
            try
            {
                bIsUsbConn = tabConnectionType.SelectedTab.Text.Contains("USB");
            }
            catch
            {
                bIsUsbConn = false;
            }
            return bIsUsbConn;
        }

        /// <summary>
        /// Cursor must be set on the thread that owns the form. From another thread this hands
        /// setIdleCursor to Invoke, which waits for it to run on the UI thread, and then returns.
        /// On the UI thread it resets the cursor directly.
        /// </summary>
        public void SetIdleCursorDelegate()
        {
            //  Thread-safe delegate
            if (InvokeRequired)
            {
                Invoke(setIdleCursor);
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears and disables the USB printer list before discovery, and selects the first printer
        /// found afterwards. The finally block always restores the discovery button and the cursor.
        /// </summary>
        private void ProcessPerformUsbPrinterDiscovery()
        {
            try
            {

                btnDiscoverUsbPrinters.Enabled = false;
                cbUsbPrinters.Text = string.Empty;
                cbUsbPrinters.Items.Clear();
                cbUsbPrinters.Refresh();
                cbUsbPrinters.Enabled = false;
                lblUsbDiscoveryResult.Text = string.Empty;
                // Lets the cleared list and the disabled controls repaint before discovery runs on
                // the UI thread.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                //  Perform discovery of port printers and update ports combobox
                PerformUsbPrinterDiscovery();

                //  SET UP TO SAVE PORTS COMBO LIST FOR NEXT SESSION
                if (cbUsbPrinters.Items.Count > 0)
                    cbUsbPrinters.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                btnDiscoverUsbPrinters.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets the address list, builds a subnet from Utility.GetCurrentSubnetViaUDP and starts
        /// a subnet search. On success the button stays disabled and the wait cursor stays on.
        /// </summary>
        private void ProcessPerformTcpPrinterDiscovery()
        {
            try
            {
                tbTransmit.Text = "Performing TCP Discovery of Printers....please wait.";
                tbReceive.Text = string.Empty;
                cbIpAddress.Items.Clear();
                cbIpAddress.SelectedIndex = -1;
                cbIpAddress.Text = string.Empty;
                btnDiscoerTcpPrinters.Enabled = false;
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                // The subnet string from the UDP helper is passed as the last argument of
                // DiscoverPrinters, with null and 0 for the two middle arguments.
                string subnet = Utility.GetCurrentSubnetViaUDP();
                LinkOsSdkHelper.DiscoverPrinters(LinkOsSdkHelper.SubnetSearch, null, 0, subnet);
            }
            catch (Exception exc)
            {
                // Only an exception resets the cursor and the discovery button here; otherwise the
                // discovery results do.
                this.Cursor = Cursors.Default;;
                btnDiscoerTcpPrinters.Enabled = true;
                MessageBox.Show(exc.Message, "Error");
            }
        }

        /// <summary>
        /// Validates the connection and the command, disables the connection-dependent controls,
        /// then sends the command over USB or TCP with a read timeout that depends on the command.
        /// A validation failure shows a message and returns with bStatus still true; only an
        /// exception yields false.
        /// </summary>
        private bool ProcessSendCommandToPrinterAsync(string Command)
        {
            bool bStatus = true;
            bool bLongOperation = false;

            try
            {
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                // iUsbDelay matters only in the final else branch, where it is set to 5000 or 0
                // before use.
                int iUsbDelay = 100000;

                //  CHECK FOR VALID CONNECTION PARAMETERS
                string PrinterAddress = string.Empty;
                string PortNo = string.Empty;
                bool bIsUsbConn = false;
                // The USB flag returned here chooses the send route below, while validation calls
                // IsUsbConn again.
                GetConnectionParameters(out PrinterAddress, out PortNo, out bIsUsbConn);

                string message = string.Empty;
                // An invalid connection shows the message from ValidConnectionParameters and
                // returns before any control is disabled or the cursor changed.
                if (!ValidConnectionParameters(PrinterAddress, PortNo, IsUsbConn(), out message))
                {
                    MessageBox.Show(message, "ERROR");
                    // Returning inside the try still runs the finally block, which resets the
                    // cursor because bLongOperation is still false.
                    return bStatus;
                }

                //  VALIDATE COMMAND IS NOT EMPTY
                if (string.IsNullOrEmpty(Command))
                {
                    MessageBox.Show("No Command Entered", "ERROR");
                    return bStatus;
                }
                // From here the controls stay disabled and the finally block leaves the wait
                // cursor on, for both USB and TCP routes. Inside this method, only the catch block
                // restores them.
                DisableSelectUIControls();
                bLongOperation = true;

                //  SEND COMMAND TO PRINTER
                tbTransmit.Text = Command;
                this.Refresh();
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                // The branches are tested in order with Contains, so a command holding several
                // markers takes the first match. Logging gets a 3000 ms USB timeout, the three
                // All* commands get 5000 ms, and the others get 5000 ms or the default.
                if (Command.Contains(PrinterConfiguration.GetLogEntries))
                {
                    tbReceive.AppendText("LOG ENTRIES");
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(string.Empty + Environment.NewLine);
                    if (bIsUsbConn)
                        SendCommandToUsbPrinterAsync(PrinterAddress, Command, 3000); //    THIS FUNCTION SENDS ASYNC RESPONSE
                    else
                    {
                        SendCommandToPrinterAsync(Command, PrinterAddress, Convert.ToInt32(tbPort.Text)); //   THIS FUNCTION SENDS ASYNC RESPONSE
                        bLongOperation = true;
                    }
                }
                else if (Command.Contains(PrinterConfiguration.SendAllCvCommand))
                {
                    tbReceive.AppendText("Waiting for AllCV Response:");
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(string.Empty + Environment.NewLine);
                    if (bIsUsbConn)
                        SendAllCvAllConfigAllValuesCommandToUsbPrinterAsync(PrinterAddress, Command, 5000); //    THIS FUNCTION SENDS ASYNC RESPONSE
                    else
                    {
                        SendCommandToPrinterAsync(Command, PrinterAddress, Convert.ToInt32(tbPort.Text)); //   THIS FUNCTION SENDS ASYNC RESPONSE
                        bLongOperation = true;
                    }
                }
                else if (Command.Contains(PrinterConfiguration.SendAllConfigCommand))
                {
                    tbReceive.AppendText("Waiting for All Config Response:");
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(string.Empty + Environment.NewLine);
                    if (bIsUsbConn)
                        SendAllCvAllConfigAllValuesCommandToUsbPrinterAsync(PrinterAddress, Command, 5000);   //  THIS FUNCTION SENDS ASYNC RESPONSE
                    else
                    {
                        SendCommandToPrinterAsync(Command, PrinterAddress, Convert.ToInt32(tbPort.Text)); //   THIS FUNCTION SENDS ASYNC RESPONSE
                        bLongOperation = true;
                    }
                }
                else if (Command.Contains(PrinterConfiguration.SendAllValuesCommand))
                {
                    tbReceive.AppendText("Waiting for All Values Response:");
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(string.Empty + Environment.NewLine);
                    if (bIsUsbConn)
                        SendAllCvAllConfigAllValuesCommandToUsbPrinterAsync(PrinterAddress, Command, 5000); //   THIS FUNCTION SENDS ASYNC RESPONSE
                    else
                    {
                        SendCommandToPrinterAsync(Command, PrinterAddress, Convert.ToInt32(tbPort.Text)); //   THIS FUNCTION SENDS ASYNC RESPONSE
                        bLongOperation = true;
                    }
                }
                else
                {
                    tbReceive.AppendText("Waiting for Response from Printer:");
                    tbReceive.AppendText(Environment.NewLine);
                    tbReceive.AppendText(Environment.NewLine);

                    //  MULTIPLE FILE DIRECTORY UTILITIES HAVE DELAYS
                    if ((Command.Contains(PrinterConfiguration.GetPrinterFileDirectory)) || (Command.Contains(PrinterConfiguration.GetHostDirectoryListR)))
                        iUsbDelay = 5000; //  5 SECONDS
                    else iUsbDelay = 0; //  USB DEFAULT READ TIMEOUT
                    // Zero chooses the overload without a timeout argument, so the USB default
                    // read timeout applies. For a directory listing, 5000 is passed instead.
                    if (bIsUsbConn)
                    {
                        //  validate default read timeout
                        if (iUsbDelay == 0)
                            SendCommandToUsbPrinterAsync(PrinterAddress, Command); //   THIS FUNCTION SENDS ASYNC RESPONSE
                        else SendCommandToUsbPrinterAsync(PrinterAddress, Command, iUsbDelay); // READ TIMEOUT = 5 SECONDS// THIS FUNCTION SENDS ASYNC RESPONSE
                    }
                    else
                    {
                        SendCommandToPrinterAsync(Command, PrinterAddress, Convert.ToInt32(tbPort.Text));  //   THIS FUNCTION SENDS ASYNC RESPONSE
                        bLongOperation = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure here, such as non-numeric port text in Convert.ToInt32, re-enables the
                // controls that were disabled above and restores the cursor.
                EnableSelectUIControls();
                this.Cursor = Cursors.Default; ;
                bStatus = false;
                MessageBox.Show(exc.Message, "Error");
            }
            finally
            {
                // The cursor is reset only when no send was started, meaning an early return or a
                // failure before dispatch.
                if (!bLongOperation)
                    this.Cursor = Cursors.Default; ;
            }
            // True means either that a send was started or that validation stopped the send; false
            // means an exception was caught.
            return bStatus;
        }
    }
}
