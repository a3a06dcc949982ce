/*
 * Runs the form's printer operations over either a network connection or a USB connection. These
 * operations are sending typed or built commands, writing replies into tbReceive, finding USB
 * printers, picking files, and pushing firmware, WML and certificate files. Most operations read
 * the connection settings with GetConnectionParameters and check them with
 * ValidConnectionParameters. They then branch to LinkOsSdkHelper, where the printer ID is a serial
 * number, or to thePrinterIO or a new PrinterIO, which take an IP address and port. File downloads
 * run on the shared theBackgroundWorker field, which their completion handlers detach, dispose and
 * null. Asynchronous reply text is scanned for words such as Completed or Finished to restore the
 * cursor and controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;
using SdkApi.ToolsNS;
using Zebra.Sdk.Printer.Discovery;

namespace ConnectorConfig
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Shows the command in tbTransmit and then starts the send without waiting for it. USB
        /// goes to the two-argument SendCommandToUsbPrinterAsync, and anything else goes to
        /// SendCommandToPrinterAsync. Nothing is returned, so any reply must reach the form by
        /// another path.
        /// </summary>
        private void ProcessSendCustomCommandToPrinter(string Command, string printerID, int portNo)
        {
            try
            {
                tbTransmit.Text = Command;
                tbTransmit.Refresh();
                // Pumps the message loop so the refreshed transmit box is painted before a send
                // that may block the UI thread.
                System.Windows.Forms.Application.DoEvents();
                if (IsUsbConn())
                    SendCommandToUsbPrinterAsync(printerID, Command);
                else SendCommandToPrinterAsync(Command, printerID, portNo);
            }
            catch (Exception ex)
            {
                // Callers such as ProcessPerformBuildSendConfigurationCommand set a wait cursor
                // before calling. When the send fails no reply will clear it, so it is cleared
                // here.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Appends one reply line to tbReceive and decides whether the operation that produced it
        /// has ended. The end check sits in finally, so it is made even when appending throws.
        /// </summary>
        private void ProcessFormatResponseFromPrinter(string resp, bool isAllCV = false)
        {
            try
            {
                tbReceive.AppendText(resp);
                tbReceive.AppendText(Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();
                // && binds tighter than ||, so the test reads: Completed, or Cancelled, or (Error
                // and not ".error" and not isAllCV). For example, "Transfer Completed" always ends
                // the busy state. "Error: timeout" ends it only when isAllCV is false. "Error in
                // x.error" never ends it through the Error branch.
                if (resp.Contains("Completed") ||
                    resp.Contains("Cancelled") ||
                    resp.Contains("Error") && !resp.Contains(".error") && !isAllCV)
                {
                    // Ending the busy state means clearing the wait cursor and handing control
                    // back through EnableSelectUIControls.
                    this.Cursor = Cursors.Default;
                    EnableSelectUIControls();
                }
            }
        }

        /// <summary>
        /// Handles discovery progress text, which may arrive on a non-UI thread. In that case the
        /// text is marshalled with tbReceive.Invoke and the AppendReceiveLogTcpDiscovery delegate,
        /// and nothing else happens on the calling thread.
        /// </summary>
        private void ProcessTcpDiscoveryUpdates(string resp)
        {
            try
            {
                if (tbReceive.InvokeRequired)
                {
                    tbReceive.Invoke(AppendReceiveLogTcpDiscovery, new object[] { resp });
                }
                else
                {
                    tbReceive.AppendText(resp);
                    tbReceive.AppendText(Environment.NewLine);
                    // On the UI thread, Finished, Error or Completed in the text means discovery
                    // has stopped. The discover button and the selectable controls come back and
                    // the wait cursor is cleared.
                    if (resp.Contains("Finished") || resp.Contains("Error") || resp.Contains("Completed"))
                    {

                        EnableSelectUIControls();
                        this.btnDiscoerTcpPrinters.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally repeats the re-enable for Finished or Completed, but only when
                // cbIpAddress needs no marshalling. Error alone does not trigger this block,
                // unlike the branch above.
                if (resp.Contains("Finished") || resp.Contains("Completed"))
                {
                    if (!cbIpAddress.InvokeRequired)
                    {
                        EnableSelectUIControls();
                        this.btnDiscoerTcpPrinters.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Synchronous send that returns the printer's reply text. When the send throws, it shows
        /// the message and returns an empty string. DuplicatePpmeUrlConfiguration treats that empty
        /// string as a failed read of the printer's configuration.
        /// </summary>
        private string SendCommandToPrinter(string Command, string printerID, int portNo)
        {
            string strResponse = string.Empty;
            try
            {
                if (IsUsbConn())
                {
                    strResponse = SendCommandToUsbPrinter(printerID, Command);
                }
                else
                {
                    strResponse = thePrinterIO.SendCommandToPrinter(printerID, portNo, Command);
                }
            }
            catch (Exception ex)
            {
                strResponse = string.Empty;
                MessageBox.Show(ex.Message, "Error");
            }
            return strResponse;
        }

        /// <summary>
        /// With the default timeout of 0, the helper's reply is returned. With any other timeout,
        /// the four-argument helper overload is called with false as its last argument, and this
        /// method returns an empty string. ProcessPerformGetLogEntries calls it with 3000.
        /// </summary>
        private string SendCommandToUsbPrinter(string printerSN, string Command, int timeout = 0)
        {
            string response = string.Empty;

            try
            {
                if (timeout == 0)
                {
                    response = LinkOsSdkHelper.SendCommandToUsbPrinter(printerSN, Command);
                }
                else
                {
                    LinkOsSdkHelper.SendCommandToUsbPrinter(printerSN, Command, timeout, false);
                }
            }
            catch (Exception ex)
            {
                response = string.Empty;
                MessageBox.Show(ex.Message, "Error");
            }
            return response;
        }

        /// <summary>
        /// Three-argument overload. It calls the same four-argument helper as
        /// SendCommandToUsbPrinter but passes true as the last argument. The cursor is set back to
        /// default before the call is made.
        /// </summary>
        private void SendCommandToUsbPrinterAsync(string printerSN, string Command, int timeout)
        {
            try
            {
                this.Cursor = Cursors.Default;
                LinkOsSdkHelper.SendCommandToUsbPrinter(printerSN, Command, timeout, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Sends bulk-query commands through a dedicated USB helper. Failures show up only as a
        /// message box, and the cursor is left as it is.
        /// </summary>
        private void SendAllCvAllConfigAllValuesCommandToUsbPrinterAsync(string printerSN, string Command, int timeout)
        {
            try
            {
                LinkOsSdkHelper.SendCommandToUsbPrinterAllCvAllConfigAllValues(printerSN, Command, timeout);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Two-argument overload picked by ProcessSendCustomCommandToPrinter, where no timeout is
        /// given. Errors are shown in a message box and are not passed to the caller.
        /// </summary>
        private void SendCommandToUsbPrinterAsync(string printerSN, string Command)
        {
            try
            {
                this.Cursor = Cursors.Default;
                LinkOsSdkHelper.SendCommandToUsbPrinterAsync(printerSN, Command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Commands containing any of the three bulk-query strings from PrinterConfiguration take a
        /// separate asynchronous path on thePrinterIO. Everything else uses the plain asynchronous
        /// send. Because the test is Contains, a bulk string embedded in a longer command also
        /// selects the bulk path.
        /// </summary>
        private void SendCommandToPrinterAsync(string Command, string ipAddr, int portNo)
        {
            try
            {
                if (Command.Contains(PrinterConfiguration.SendAllCvCommand) ||
                    Command.Contains(PrinterConfiguration.SendAllConfigCommand) ||
                    Command.Contains(PrinterConfiguration.SendAllValuesCommand))
                {
                    thePrinterIO.SendCommandToPrinterAsync_AllCV_AllConfig_AllValue(ipAddr, portNo, Command);
                }
                else
                {
                    thePrinterIO.SendCommandToPrinterAsync(ipAddr, portNo, Command);
                }
            }
            catch (Exception ex)
            {
                // No reply will arrive to clear a caller's wait cursor after this failure, so it
                // is reset here before the message appears.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Log entry point that passes isAllCV as true. An "Error" word in the text therefore does
        /// not by itself end the busy state; only Completed or Cancelled do.
        /// </summary>
        private void UpdateReceiveLog(string msg)
        {
            ProcessFormatResponseFromPrinter(msg, true);
        }

        /// <summary>
        /// Log entry point for discovery messages. The thread marshalling and the end-of-discovery
        /// checks all happen in ProcessTcpDiscoveryUpdates.
        /// </summary>
        private void UpdateReceiveLogTcpDiscovery(string msg)
        {
            ProcessTcpDiscoveryUpdates(msg);
        }

        /// <summary>
        /// Adds one discovered address to cbIpAddress. When called off the UI thread, it marshals
        /// through Invoke with the AppendIpAddressTextBox delegate.
        /// </summary>
        private void AppendIpAddressTextBoxControl(string data)
        {
            try
            {
                if (cbIpAddress.InvokeRequired)
                {
                    cbIpAddress.Invoke(AppendIpAddressTextBox, new object[] { data });
                }
                else
                {
                    // When the box shows no text, index 0 is selected so that an address appears.
                    // Index 0 is the first item in the list, which is the new address only if the
                    // list was empty. For example, with "A" already listed and blank text, adding
                    // "B" selects "A".
                    if(string.IsNullOrEmpty(cbIpAddress.Text))
                    {
                        cbIpAddress.Items.Add(data);
                        cbIpAddress.SelectedIndex = 0;
                    }
                    else
                    {
                        cbIpAddress.Items.Add(data);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region USB_Connectivity
        /// <summary>
        /// Asks LinkOsSdkHelper for attached USB printers and loads them into cbUsbPrinters. A null
        /// list and an empty list give the same "No USB Printers Found" message, and
        /// cbUsbPrinters.Enabled is not changed on either of those paths.
        /// </summary>
        private void PerformUsbPrinterDiscovery()
        {
            List<string> printers = null;
            try
            {
                printers = LinkOsSdkHelper.DiscoverUsbLinkOsPrinters();

                if (printers != null)
                {
                    if (printers.Count > 0)
                    {
                        cbUsbPrinters.Enabled = true;
                        PopulateUsbListBoxWithLinkOsPrinters(ref printers);
                        // With more than one printer the label is plural and the user picks one.
                        // With exactly one, index 0 is selected again (the populate step already
                        // did this) and the label is singular.
                        if (printers.Count > 1)
                        {
                            lblUsbDiscoveryResult.Text = "Usb Printers Located";
                        }
                        else
                        {
                            cbUsbPrinters.SelectedIndex = 0;
                            lblUsbDiscoveryResult.Text = "Usb Printer Located";
                        }
                    }
                    else
                    {
                        MessageBox.Show("No USB Printers Found", "INFO");
                    }
                }
                else
                {
                    MessageBox.Show("No USB Printers Found", "INFO");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // The list is cleared once its strings have been copied into the combo box.
                // Because this sits in finally, it also runs after an exception.
                if (printers != null)
                {
                    printers.Clear();
                    printers = null;
                }
            }
        }

        /// <summary>
        /// Copies each printer string into cbUsbPrinters, then selects the first entry if the box
        /// holds any. The list is passed by ref but is only read here.
        /// </summary>
        private void PopulateUsbListBoxWithLinkOsPrinters(ref List<string> printers)
        {
            try
            {
                foreach (string p in printers)
                {
                    cbUsbPrinters.Items.Add(p);
                }

                if (cbUsbPrinters.Items.Count > 0)
                {
                    cbUsbPrinters.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }


        #endregion USB_Communications

        /// <summary>
        /// Opens a file picker whose filter depends on the port: 9200 gives *.upg and any other
        /// number gives *.zpl. The chosen path goes into fwFileNamePath through the out argument,
        /// and the helper's return value is passed back. A non-numeric port makes Convert.ToInt32
        /// throw, which shows the message and returns an empty string. A null port converts to 0
        /// and gets the .zpl filter.
        /// </summary>
        private string LocateFirmwareFile(string portNo)
        {
            try
            {
                string filter = (Convert.ToInt32(portNo) ==
                    9200) ? "(*.upg) | *.upg" : "(*.zpl) | *.zpl";
                // The field is written only through the out argument, so it is cleared first. This
                // way a failure inside the helper cannot leave the previous selection in place.
                fwFileNamePath = string.Empty;
                return Utility.LocateFile("Locate Firmware File", filter, out fwFileNamePath);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message , "Error");
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern as LocateFirmwareFile for *.wml files, with the selection written to
        /// WmlFileNamePath. An exception shows a message and gives an empty string.
        /// </summary>
        private string LocateWmlFile()
        {
            try
            {
                WmlFileNamePath = string.Empty;
                return Utility.LocateFile("Locate WML File", "(*.wml) | *.wml", out WmlFileNamePath);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern for *.NRD certificate files, with the selection written to
        /// CertFileNamePath. An exception shows a message and gives an empty string.
        /// </summary>
        private string LocateCertFile()
        {
            try
            {
                CertFileNamePath = string.Empty;
                return Utility.LocateFile("Locate Certificate File", "(*.NRD) | *.NRD", out CertFileNamePath);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            return string.Empty;
        }

        /// <summary>
        /// Same pattern for *.JSON files, with the selection written to JSONFileNamePath. An
        /// exception shows a message and gives an empty string.
        /// </summary>
        private string LocateJsonFile()
        {
            try
            {
                JSONFileNamePath = string.Empty;
                return Utility.LocateFile("Locate JSON File", "(*.JSON) | *.JSON", out JSONFileNamePath);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps the checked demo radio button to its configuration file through
        /// PrinterConfiguration. Buttons are tested in a fixed order and the first checked one
        /// wins. If none is checked, or the lookup throws, an empty string is returned.
        /// </summary>
        private string GetConfigurationFileForSelectedDemo()
        {
            string configFile = string.Empty;
            try
            {
                if (this.rbSotiDemoSoftware.Checked)
                {
                    configFile = PrinterConfiguration.GetConfigurationFileForSelectedDemo(PrinterConfiguration.ProductDemos.Soti);

                }
                else if (this.rbAirWatch.Checked)
                {
                    configFile = PrinterConfiguration.GetConfigurationFileForSelectedDemo(PrinterConfiguration.ProductDemos.AirWatch);
                }
                else if (this.rbProfileManager.Checked)
                {
                    configFile = PrinterConfiguration.GetConfigurationFileForSelectedDemo(PrinterConfiguration.ProductDemos.ProfileManagerCard);
                }
                else if (this.rbProfileManagerEnt.Checked)
                {
                    configFile = PrinterConfiguration.GetConfigurationFileForSelectedDemo(PrinterConfiguration.ProductDemos.ProfileManagerLabel);
                }
                else if (this.rbWeblinkDemo.Checked)
                {
                    configFile = PrinterConfiguration.GetConfigurationFileForSelectedDemo(PrinterConfiguration.ProductDemos.WeblinkDemo);
                }
            }
            catch (Exception ex)
            {
                configFile = string.Empty;
                MessageBox.Show(ex.Message, "Error");
            }
            return configFile;
        }

        /// <summary>
        /// Chooses the removal configuration. The Soti, AirWatch and Weblink demos all share the
        /// parameterless removal file. The two profile manager demos each pass their own removal
        /// enum value. If no listed button is checked, the result is an empty string.
        /// </summary>
        private string GetConfigurationFileForSelectedDemoRemoval()
        {
            string configFile = string.Empty;
            try
            {
                if (rbSotiDemoSoftware.Checked || rbAirWatch.Checked || rbWeblinkDemo.Checked)
                {
                    configFile = PrinterConfiguration.GetRemoveDemoConfigurationFile();
                }
                else if (rbProfileManager.Checked)
                {
                    configFile = PrinterConfiguration.GetRemoveDemoConfigurationFile(PrinterConfiguration.ProductDemos.ProfileManagerCardRemoval);
                }
                else if (rbProfileManagerEnt.Checked)
                {
                    configFile = PrinterConfiguration.GetRemoveDemoConfigurationFile(PrinterConfiguration.ProductDemos.ProfileManagerLabelRemoval);
                }
            }
            catch (Exception ex)
            {
                configFile = string.Empty;
                MessageBox.Show(ex.Message, "Error");
            }
            return configFile;
        }

        /// <summary>
        /// Builds and sends the configuration command for the file named in tbLiveSoftwareConfig.
        /// The steps run in order: clear the logs, read and validate the connection, validate the
        /// optional authentication fields, optionally check for a duplicate entry, build the
        /// command, then send it. Authentication problems are thrown as exceptions so that the
        /// single catch resets the cursor and shows them.
        /// </summary>
        private void ProcessPerformBuildSendConfigurationCommand()
        {
            
            try
            {
                // This wait cursor is cleared by ProcessFormatResponseFromPrinter when a reply
                // ends the operation, or by the catch below.
                this.Cursor = Cursors.WaitCursor;
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();

                string selectedConfigFile = tbLiveSoftwareConfig.Text;
                string printerIp = string.Empty;
                string portNo = string.Empty;
                bool usbConn = false;

                this.GetConnectionParameters(out printerIp, out portNo, out usbConn);
                string error = string.Empty;

                if (!ValidConnectionParameters(printerIp, portNo, IsUsbConn(), out error))
                {
                    MessageBox.Show(error, "ERROR");
                    return;
                }

                string ipAuthAddr = string.Empty;
                string userName = string.Empty;
                string password = string.Empty;
                if (cbIncludeAuthen.Checked)
                {
                    // The typed authentication address goes through Utility.GetIPAddress first. An
                    // empty result and an address that fails IsValidIP are rejected separately,
                    // then the user name and password are checked, so only the first missing field
                    // is reported.
                    ipAuthAddr = Utility.GetIPAddress(this.tbAuthenIPAddress.Text);
                    userName = tbUserName.Text;
                    password = tbPassword.Text;
                    if (string.IsNullOrEmpty(ipAuthAddr))
                    {
                        throw new Exception("Authentication IP Address cannnot be null");
                    }
                    else
                    {
                        if (!Utility.IsValidIP(ipAuthAddr))
                        {
                            throw new Exception((ipAuthAddr + ": Invalid Authentication Ip Address"));
                        }
                    }

                    if (string.IsNullOrEmpty(userName))
                    {
                        throw new Exception("Username cannot be null");
                    }

                    if (string.IsNullOrEmpty(password))
                    {
                        throw new Exception("Password cannot be null");
                    }
                }


                // The port string is converted here, so a non-numeric port ends in the catch with
                // the conversion message.
                int port = Convert.ToInt32(portNo);
                bool addToExistingConfig = this.cbAddExistConfig.Checked;
                bool conn2 = this.rbConn2.Checked;
                bool loggingEnabled = this.cbIncludeLogging.Checked;
                // Port 9200 selects the JSON form of the command, and every other port uses the
                // non-JSON form. The same port test picks the JSON location queries in
                // DuplicatePpmeUrlConfiguration.
                bool useJsonConfig = (port == 9200);


                // The printer's current setting is read back only when adding to the existing
                // configuration. A true result stops here with its message already shown; true
                // means already present, unreadable, or an error.
                if (addToExistingConfig)
                {
                    if (DuplicatePpmeUrlConfiguration(printerIp, port, selectedConfigFile, conn2))
                    {
                        return;
                    }
                }


                string buildConfigCommand = this.BuildConfigurationCommand(cbIncludeAuthen.Checked, ipAuthAddr,
                selectedConfigFile, userName, password, addToExistingConfig,
                conn2, loggingEnabled, useJsonConfig);
                               

                // The build wrapper reports its own errors and returns an empty string. That empty
                // string is turned into an exception so the catch restores the cursor.
                if (string.IsNullOrEmpty(buildConfigCommand))
                {
                    throw new Exception("Failed to Build Configuration Command");
                }

                // Sending is asynchronous, so the wait cursor stays until a reply marks the
                // operation finished.
                this.ProcessSendCustomCommandToPrinter(buildConfigCommand, printerIp, port);

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Returns true to mean stop. It starts as true and becomes false only when the location
        /// text was read, is non-empty, and does not contain the webpage string. For example, if
        /// the reply contains the selected webpage as a substring, "Printer already configured for"
        /// is shown and true is returned. An empty reply or an exception also returns true.
        /// </summary>
        private bool DuplicatePpmeUrlConfiguration(string ipAddr, int port, string webpage, bool conn2Selected)
        {
            bool result = true;
            try
            {
                string printerConfiguration = string.Empty;

                // With conn2Selected true the Conn1 location query is sent, otherwise the Conn2
                // query; port 9200 uses the JSON variant of each. These go through the synchronous
                // SendCommandToPrinter, so the UI thread waits for the printer's answer.
                if (conn2Selected)
                {
                    if(port == 9200)
                    {
                        printerConfiguration = this.SendCommandToPrinter(PrinterConfiguration.GetConn1LocationJson, ipAddr, port);
                    }
                    else
                    {
                        printerConfiguration = this.SendCommandToPrinter(PrinterConfiguration.GetConn1Location, ipAddr, port);
                    }
                }
                else
                {
                    if (port == 9200)
                    {
                        printerConfiguration = this.SendCommandToPrinter(PrinterConfiguration.GetConn2LocationJson, ipAddr, port);
                    }
                    else
                    {
                        printerConfiguration = this.SendCommandToPrinter(PrinterConfiguration.GetConn2Location, ipAddr, port);
                    }
                }

                if (!string.IsNullOrEmpty(printerConfiguration))
                {
                    if (printerConfiguration.Contains(webpage))
                    {
                        MessageBox.Show("Printer already configured for: " + webpage, "Error");
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    MessageBox.Show("Failed to retrieve the printer's current configuration", "Error");
                }
            }
            catch (Exception ex)
            {
                result = true;
                MessageBox.Show(ex.Message, "Error");
            }

            return result;

        }

        /// <summary>
        /// Wraps PrinterConfiguration.BuildConfigurationCommand. Any exception becomes a message, a
        /// reset cursor and an empty string, which the caller checks for.
        /// </summary>
        private string BuildConfigurationCommand(bool includeAuth, string ipAuthAddr, string webpage, string userName, string password,
            bool addToExistingConfig, bool conn2, bool enableLogging, bool useJson)
        {
            string cmd = string.Empty;
            try
            {

                cmd = PrinterConfiguration.BuildConfigurationCommand(cbIncludeAuthen.Checked, ipAuthAddr,
                    webpage, userName, password, addToExistingConfig,
                    conn2, enableLogging, useJson);

            }
            catch (Exception ex)
            {
                cmd = string.Empty;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            return cmd;
        }

        /// <summary>
        /// Sends a log-retrieval command and returns true once the send has been started, not when
        /// the log has arrived. It returns false, after a message, when the connection is invalid,
        /// cmd is empty, or the send throws.
        /// </summary>
        private bool ProcessPerformGetLogEntries(string cmd)
        {
            bool result = false;
            try
            {
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();

                string printerIp = string.Empty;
                string portNo = string.Empty;
                bool usbConn = false;

                this.GetConnectionParameters(out printerIp, out portNo, out usbConn);

                int port;
                // A port that does not parse, such as an empty string, falls back to 9100 here.
                // ValidConnectionParameters still receives the original string.
                if (!int.TryParse(portNo, out port))
                {
                    port = 9100;
                }

                string error = string.Empty;

                if (!ValidConnectionParameters(printerIp, portNo, IsUsbConn(), out error))
                {
                    MessageBox.Show(error, "ERROR");
                    return result;
                }

                if (string.IsNullOrEmpty(cmd))
                {
                    MessageBox.Show("Missing Get Weblink Command", "ERROR");
                    return result;
                }

                this.btnGetLogEntries.Enabled = false;

                tbTransmit.Text = cmd;
                // AppendText places this status text directly after the command, with no separator
                // between them.
                tbTransmit.AppendText("Retrieving Weblink Log File from Printer...this may take a few momments");
                tbTransmit.Refresh();
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                // USB uses the 3000 timeout overload, which hands back no reply text here. The
                // network path is asynchronous. Either way, the log contents have to arrive
                // through another route.
                if (usbConn)
                {
                    this.SendCommandToUsbPrinter(printerIp, cmd, 3000);
                }
                else
                {
                    thePrinterIO.SendCommandToPrinterAsync(printerIp, port, cmd);
                }

                result = true;

            }
            catch (Exception ex)
            {
                result = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // Because this is in finally, the button is re-enabled as soon as the send is
                // dispatched. It is also re-enabled on the early validation returns.
                this.btnGetLogEntries.Enabled = true;
            }
            return result;
        }
        
        /// <summary>
        /// Starts a firmware download on a new BackgroundWorker stored in theBackgroundWorker, and
        /// returns true once the worker is running. The argument array is [file, printer ID, port
        /// string]; on USB the printer ID slot is read as the serial number. False is returned,
        /// after a message, on an invalid connection, a missing file or an exception.
        /// </summary>
        private bool ProcessPerformFirmwareDownload(string firmwareFile)
        {
            bool result = false;
            object[] paramsArray = null;
            try
            {
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();

                string printerIp = string.Empty;
                string portNo = string.Empty;
                bool usbConn = false;

                this.GetConnectionParameters(out printerIp, out portNo, out usbConn);

                string error = string.Empty;

                if (!ValidConnectionParameters(printerIp, portNo, IsUsbConn(), out error))
                {
                    MessageBox.Show(error, "ERROR");
                    return result;
                }

                if (string.IsNullOrEmpty(firmwareFile))
                {
                    MessageBox.Show("No Firmware File", "ERROR");
                    return result;
                }
                tbTransmit.Text = "Downloading Firmware to Printer";
                tbTransmit.Refresh();
                System.Windows.Forms.Application.DoEvents();

                // DownloadFirmware and DownloadFirmwareUsb read these slots by index, so the order
                // must match in all three places.
                paramsArray = new object[3];
                paramsArray[0] = firmwareFile;
                paramsArray[1] = printerIp;
                paramsArray[2] = portNo;

                // The new worker replaces whatever the field held. The completion handler later
                // detaches it, disposes it and sets the field to null.
                theBackgroundWorker = new BackgroundWorker();
                if (usbConn)
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(DownloadFirmwareUsb);
                }
                else
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(DownloadFirmware);

                }
                this.theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadFirmwareCompleted);
                this.theBackgroundWorker.RunWorkerAsync(paramsArray);
                // The button stays disabled until DownloadFirmwareCompleted runs.
                this.btnFirmwareDownload.Enabled = false;

                result = true;

            }
            catch (Exception ex)
            {
                result = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // Clearing the local does not affect the running worker, which received the array
                // through RunWorkerAsync.
                paramsArray = null;
            }
            return result;
        }

        /// <summary>
        /// Runs on the worker thread. It creates its own PrinterIO instead of using thePrinterIO,
        /// unpacks the arguments, and stores the download reply string in e.Result. If it throws,
        /// e.Result stays null, and the completion handler reports that as a failure.
        /// </summary>
        private void DownloadFirmware(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string fwFile = args[0].ToString();
                string printerIp = args[1].ToString();
                int portNo = Convert.ToInt32(args[2].ToString());
                PrinterIO pio = new PrinterIO();
                e.Result = pio.PerformFirmwareDownload(fwFile, printerIp, portNo);
            }
            catch (Exception ex)
            { 
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// USB counterpart. args[1] is used as the serial number, and the helper's returned string
        /// becomes e.Result. The port slot is still converted, so a non-numeric port string throws
        /// before the download starts.
        /// </summary>
        private void DownloadFirmwareUsb(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string fwFile = args[0].ToString();
                string printerSN = args[1].ToString(); // SN for Printer
                int portNo = Convert.ToInt32(args[2].ToString());
                
                e.Result = LinkOsSdkHelper.DownloadFirmwareToUsbPrinter(fwFile, printerSN); // Response can be found in returned string
            }
            catch (Exception ex)
            {
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs after either firmware DoWork handler. A non-empty reply is appended as it is, while
        /// null or empty becomes the fixed failure text. Each entry is followed by a line break and
        /// a blank line to separate successive results.
        /// </summary>
        private void DownloadFirmwareCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string response = (string)e.Result;

                if (!string.IsNullOrEmpty(response))
                {
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
                else
                {
                    response = "Failed to Retrieve Firmware File Contents";
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // Cleanup sits in finally so the button, the worker field and the cursor are reset
                // even when appending throws. Disposing and nulling the worker means the next
                // download builds a new one.
                this.btnFirmwareDownload.Enabled = true;
                if (theBackgroundWorker != null)
                {
                    this.theBackgroundWorker.DoWork -= new DoWorkEventHandler(this.DownloadFirmware);
                    this.theBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(DownloadFirmwareCompleted);
                    this.theBackgroundWorker.Dispose();
                    this.theBackgroundWorker = null;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the firmware download, but for a WML file. A fourth slot "E:" names the
        /// printer storage drive, which the USB handler passes to StoreFileToUsbPrinter.
        /// </summary>
        private bool ProcessPerformWmlFileDownload(string wmlFile)
        {
            bool result = false;
            object[] paramsArray = null;
            try
            {
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();

                string printerIp = string.Empty;
                string portNo = string.Empty;
                var usbConn = false;

                GetConnectionParameters(out printerIp, out portNo, out usbConn);

                string error = string.Empty;

                if (!ValidConnectionParameters(printerIp, portNo, IsUsbConn(), out error))
                {
                    MessageBox.Show(error, "ERROR");
                    return result;
                }

                if (string.IsNullOrEmpty(wmlFile))
                {
                    MessageBox.Show("No WML File", "ERROR");
                    return result;
                }
                // This status line replaces the empty transmit text set above, so the box shows
                // only the current operation.
                tbTransmit.Text = "Downloading WML File to Printer";
                tbTransmit.Refresh();
                System.Windows.Forms.Application.DoEvents();

                paramsArray = new object[4];
                paramsArray[0] = wmlFile;
                paramsArray[1] = printerIp;
                paramsArray[2] = portNo;
                paramsArray[3] = "E:";

                this.theBackgroundWorker = new BackgroundWorker();
                if (usbConn)
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(this.DownloadWmlUsb);
                }
                else
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(this.DownloadWmlFile);
                }
                this.theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DownloadWmlFileCompleted);
                this.theBackgroundWorker.RunWorkerAsync(paramsArray);
                this.btnWmlDownload.Enabled = false;

                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                paramsArray = null;
            }
            return result;
        }

        /// <summary>
        /// Stores the WML file on the USB printer drive given in args[3], with args[1] as the
        /// serial number. The helper's reply string becomes e.Result; an exception leaves it null.
        /// </summary>
        private void DownloadWmlUsb(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string wmlFile = args[0].ToString();
                string printerSN = args[1].ToString();// SN for printer
                int portNo = Convert.ToInt32(args[2].ToString());

                e.Result = LinkOsSdkHelper.StoreFileToUsbPrinter(args[3].ToString(), wmlFile, printerSN);
            }
            catch (Exception ex)
            {
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Network counterpart using a new PrinterIO with the address and converted port. args[3]
        /// is not read on this path.
        /// </summary>
        private void DownloadWmlFile(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string wmlFile = args[0].ToString();
                string printerIp = args[1].ToString();
                int portNo = Convert.ToInt32(args[2].ToString());
                PrinterIO pio = new PrinterIO();
                e.Result = pio.PerformWmlFileDownload(wmlFile, printerIp, portNo);
            }
            catch (Exception ex)
            {
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Mirrors DownloadFirmwareCompleted, with WML-specific failure text and btnWmlDownload as
        /// the button that comes back.
        /// </summary>
        private void DownloadWmlFileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string response = (string)e.Result;

                if (!string.IsNullOrEmpty(response))
                {
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
                else
                {
                    response = "Failed to send WML File Contents";
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.btnWmlDownload.Enabled = true;
                if (theBackgroundWorker != null)
                {
                    this.theBackgroundWorker.DoWork -= new DoWorkEventHandler(this.DownloadWmlFile);
                    this.theBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(DownloadWmlFileCompleted);
                    this.theBackgroundWorker.Dispose();
                    this.theBackgroundWorker = null;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow for a certificate file. The slots are [file, printer ID, port string, "E:"],
        /// and btnCertDownload is disabled until DownloadCertFileCompleted runs.
        /// </summary>
        private bool ProcessPerformCertFileDownload(string certFile)
        {
            bool result = false;
            object[] paramsArray = null;
            try
            {
                tbTransmit.Text = string.Empty;
                tbReceive.Text = string.Empty;
                tbTransmit.Refresh();
                tbReceive.Refresh();
                System.Windows.Forms.Application.DoEvents();

                string printerIp = string.Empty;
                string portNo = string.Empty;
                bool usbConn = false;

                this.GetConnectionParameters(out printerIp, out portNo, out usbConn);

                string error = string.Empty;

                if (!ValidConnectionParameters(printerIp, portNo, IsUsbConn(), out error))
                {
                    MessageBox.Show(error, "ERROR");
                    return result;
                }

                if (string.IsNullOrEmpty(certFile))
                {
                    MessageBox.Show("No Certificate File", "ERROR");
                    return result;
                }
                tbTransmit.Text = "Downloading Certificate File to Printer";
                tbTransmit.Refresh();
                System.Windows.Forms.Application.DoEvents();

                paramsArray = new object[4];
                paramsArray[0] = certFile;
                paramsArray[1] = printerIp;
                paramsArray[2] = portNo;
                paramsArray[3] = "E:"; // Storage Device
                theBackgroundWorker = new BackgroundWorker();
                if (usbConn)
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(this.DownloadCertFileUsb);
                }
                else
                {
                    this.theBackgroundWorker.DoWork += new DoWorkEventHandler(this.DownloadCertFile);
                }
                this.theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DownloadCertFileCompleted);
                this.theBackgroundWorker.RunWorkerAsync(paramsArray);
                this.btnCertDownload.Enabled = false;
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                paramsArray = null;
            }
            return result;
        }

        /// <summary>
        /// Stores the certificate on the USB printer drive given in args[3], with args[1] as the
        /// serial number. The reply string becomes e.Result.
        /// </summary>
        private void DownloadCertFileUsb(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string certFile = args[0].ToString();
                string printerSN = args[1].ToString();                
                int portNo = Convert.ToInt32(args[2].ToString());

                e.Result = LinkOsSdkHelper.StoreFileToUsbPrinter(args[3].ToString(), certFile, printerSN);
            }
            catch (Exception ex)
            {
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Network counterpart. It passes the file, IP address and converted port to a new
        /// PrinterIO, and the reply becomes e.Result.
        /// </summary>
        private void DownloadCertFile(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] args = (object[])e.Argument;
                string certFile = args[0].ToString();
                string printerIp = args[1].ToString(); // Printer IP
                int portNo = Convert.ToInt32(args[2].ToString());
                PrinterIO pio = new PrinterIO();
                e.Result = pio.PerformCertificateFileDownload(certFile, printerIp, portNo);
            }
            catch (Exception ex)
            {
                this.SetIdleCursorDelegate();
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Mirrors DownloadFirmwareCompleted, with certificate-specific failure text and
        /// btnCertDownload as the button that comes back.
        /// </summary>
        private void DownloadCertFileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string response = (string)e.Result;

                if (!string.IsNullOrEmpty(response))
                {
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
                else
                {
                    response = "Failed to send Certificate File Contents";
                    tbReceive.AppendText(response);
                    tbReceive.AppendText("\r\n");
                    tbReceive.AppendText(string.Empty + "\r\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.btnCertDownload.Enabled = true;
                if (theBackgroundWorker != null)
                {
                    this.theBackgroundWorker.DoWork -= new DoWorkEventHandler(this.DownloadCertFile);
                    this.theBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(DownloadCertFileCompleted);
                    this.theBackgroundWorker.Dispose();
                    this.theBackgroundWorker = null;
                }
                this.Cursor = Cursors.Default;
            }
        }
    }
}
