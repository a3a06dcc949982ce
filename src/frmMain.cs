/*
 * Builds the main window of a printer connection and configuration tool: it sizes and centres the
 * form, reads the printer target from the USB or TCP inputs, and forwards menu choices as
 * PrinterConfiguration commands to ProcessSendCommandToPrinterAsync. The constructor creates
 * thePrinterIO, and Load then obtains linkOsHelper from its factory and attaches their log and
 * IP-address events to the form's handlers. FormClosing detaches the same handlers and drops both
 * objects, so the wiring done in Load and the unwiring done in FormClosing must be kept as a
 * matched pair. GetConnectionParameters chooses between the USB serial and the IP address plus
 * port, and ValidConnectionParameters checks whichever pair was chosen before it is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using SdkApi.ToolsNS;
using System.Windows.Forms;
using SetupApiWrapper;

namespace ConnectorConfig
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts true and is set to false only in the finally block of frmMain_FormClosing, so it
        /// reads false from the moment closing begins, even if one of the detach steps there
        /// throws.
        /// </summary>
        private bool MainFormNotClosing = true;
        private string fwFileNamePath = string.Empty;
        private string WmlFileNamePath = string.Empty;
        private string CertFileNamePath = string.Empty;
        private string JSONFileNamePath = string.Empty;

        /// <summary>
        /// Signature of the handler that setIdleCursor holds, which Load points at
        /// SetIdleCursorDelegate.
        /// </summary>
        public delegate void SetIdleCursor();
        public event EventHandler WindowStateChanged;
        public delegate void AppendTextToReceiveLog(string message);
        public delegate void AppendTextToIpAddressTextBox(string ipAddress);

        public SetIdleCursor setIdleCursor;
        /// <summary>
        /// Delegate fields that Load points at the form's own log and IP-address handlers, so a
        /// caller can reach those handlers through the field; FormClosing removes the same targets
        /// again.
        /// </summary>
        public AppendTextToReceiveLog AppendReceiveLog;
        public AppendTextToReceiveLog AppendReceiveLogTcpDiscovery;
        public AppendTextToIpAddressTextBox AppendIpAddressTextBox;

        /// <summary>
        /// Created in the constructor so that it already exists when Load attaches to its
        /// UpdateReceiveLog event; FormClosing sets it to null after detaching.
        /// </summary>
        private PrinterIO thePrinterIO;
        /// <summary>
        /// Stays null until Load gets it from LinkOsSdkHelperFactory, which is why FormClosing
        /// checks it before detaching its instance events.
        /// </summary>
        private LinkOsSdkHelper linkOsHelper;

        private BackgroundWorker theBackgroundWorker;
        private IContainer components;
        private Button btnFindFirmwareFile;
        private Label label2;
        private TextBox tbFirmwareFile;
        private Button btnFirmwareDownload;
        private GroupBox groupBox3;
        private Label label1;
        private TextBox tbLiveSoftwareConfig;
        private Button btnLiveSoftwareConfig;
        private GroupBox groupBox2;
        private Button btnEnableLogging;
        private Button btnDisableLogging;
        private Button btnGetLogEntries;
        private GroupBox groupBox1;
        private Button btnDemoSoftwareConfig;
        private Button btnPrinterReconfig;
        private Button btnExit;
        private Label label5;
        private TextBox tbPort;
        private Label label4;
        private Button btnClearTransmit;
        private Button btnClearReceive;
        private Label label7;
        private TextBox tbReceive;
        private Label label6;
        private TextBox tbTransmit;
        private RadioButton rbProfileManager;
        private RadioButton rbAirWatch;
        private RadioButton rbSotiDemoSoftware;
        private RadioButton rbProfileManagerEnt;
        private GroupBox groupBox6;
        private Label label8;
        private TextBox tbUserName;
        private Label label9;
        private TextBox tbPassword;
        private CheckBox cbIncludeAuthen;
        private TextBox tbAuthenIPAddress;
        private Label label10;
        private RadioButton rbWeblinkDemo;
        private GroupBox groupBox7;
        private RadioButton rbConn1;
        private RadioButton rbConn2;
        private CheckBox cbAddExistConfig;
        private GroupBox groupBox8;
        private Button btnGetCurrentConfig;
        private Button btnDemoGetCurrentConfig;
        private GroupBox groupBox9;
        private Button btnCopyToClipboard;
        private CheckBox cbIncludeLogging;
        private TabControl tabCtFileDownload;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label label3;
        private Label label11;
        private Button btnFindWmlFile;
        private Button btnWmlDownload;
        private Label label12;
        private TextBox tbWmlFile;
        private Label label13;
        private Button btnFindCertFile;
        private Button btnCertDownload;
        private Label label14;
        private TextBox tbCertFile;
        private Button btnRemoveCustomerConfig;
        private Button btnClearWeblinkLog;
        private Label label15;
        private TextBox tbMaxLogEntries;
        private ToolStripMenuItem securityToolStrip;
        private ToolStripMenuItem printerConfigurationToolStripMenuItem;
        private ToolStripMenuItem printerLanguageToolStripMenuItem;
        private ToolStripMenuItem getPrinterLangaugeToolStripMenuItem;
        private ToolStripMenuItem setPrinterLanguageToolStripMenuItem1;
        private ToolStripMenuItem ePLToolStripMenuItem1;
        private ToolStripMenuItem ePLZPLToolStripMenuItem;
        private ToolStripMenuItem zPLToolStripMenuItem1;
        private ToolStripMenuItem zPLXMLToolStripMenuItem1;
        private ToolStripMenuItem cPCLToolStripMenuItem1;
        private ToolStripMenuItem lineModeToolStripMenuItem1;
        private ToolStripMenuItem printerConnLocationToolStripMenuItem;
        private ToolStripMenuItem conn1ToolStripMenuItem;
        private ToolStripMenuItem conn2ToolStripMenuItem;
        private ToolStripMenuItem printerDateTimeToolStripMenuItem;
        private ToolStripMenuItem printMethodToolStripMenuItem;
        private ToolStripMenuItem currentModeToolStripMenuItem;
        private ToolStripMenuItem thermalTransferToolStripMenuItem;
        private ToolStripMenuItem thermalTransferToolStripMenuItem1;
        private ToolStripMenuItem directThermalToolStripMenuItem;
        private ToolStripMenuItem printerModelToolStripMenuItem;
        private ToolStripMenuItem modelToolStripMenuItem;
        private ToolStripMenuItem uniqueIDToolStripMenuItem1;
        private ToolStripMenuItem vendorIDToolStripMenuItem;
        private ToolStripMenuItem macAddressToolStripMenuItem1;
        private ToolStripMenuItem wlanSettingsToolStripMenuItem;
        private ToolStripMenuItem fileDirectoryToolStripMenuItem1;
        private ToolStripMenuItem displayFileContentsToolStripMenuItem;
        private ToolStripMenuItem setPasswordToolStripMenuItem;
        private ToolStripMenuItem proxyServerConfigurationToolStripMenuItem;
        private ToolStripMenuItem zebraComCheckBackToolStripMenuItem;
        private ToolStripMenuItem getStatreToolStripMenuItem;
        private ToolStripMenuItem setToOffToolStripMenuItem;
        private ToolStripMenuItem setToOnToolStripMenuItem;
        private ToolStripMenuItem wlanRestoreFactoryDefaultToolStripMenuItem;
        private ToolStripMenuItem getSettingsToolStripMenuItem;
        private ToolStripMenuItem restoreFactoryDefaultsToolStripMenuItem1;
        private ToolStripMenuItem sendSGDCommandsToolStripMenuItem;
        private ToolStripMenuItem sendAllCVCommandToolStripMenuItem1;
        private ToolStripMenuItem sendAllConfigCommandToPrinterToolStripMenuItem;
        private ToolStripMenuItem sendSGDToolStripMenuItem;
        private ToolStripMenuItem zPLCommandToolStripMenuItem;
        private ToolStripMenuItem getHostIdentificationToolStripMenuItem;
        private ToolStripMenuItem getHostDirectoryToolStripMenuItem;
        private ToolStripMenuItem aToolStripMenuItem;
        private ToolStripMenuItem bToolStripMenuItem;
        private ToolStripMenuItem eToolStripMenuItem;
        private ToolStripMenuItem rToolStripMenuItem;
        private ToolStripMenuItem zToolStripMenuItem;
        private ToolStripMenuItem getPrinterConfigurationLabelToolStripMenuItem;
        private ToolStripMenuItem restoreFactoryDefaultsToolStripMenuItem;
        private ToolStripMenuItem sendZPLCommandToolStripMenuItem;
        private ToolStripMenuItem dNSDhcpConfigurationToolStripMenuItem;
        private ToolStripMenuItem wifiConfigurationToolStripMenuItem;
        private ToolStripMenuItem blueToothConfigurationToolStripMenuItem;
        private ToolStripMenuItem bTMacAddressToolStripMenuItem;
        private ToolStripMenuItem isBTInstalledToolStripMenuItem;
        private ToolStripMenuItem isToolStripMenuItem;
        private ToolStripMenuItem setupBTToolStripMenuItem;
        private MenuStrip mnuPassword;
        private ToolStripMenuItem deleteCertificateFIlesnrdToolStripMenuItem;
        private ToolStripMenuItem sendAllValuesCommandToPrinterToolStripMenuItem;
        private TabPage tabPage4;
        private Label label16;
        private Button btnFindJsonFile;
        private Button btnJsonDownload;
        private Label label17;
        private TextBox tbJsonFile;
        private ToolStripMenuItem listPrinterFilesByTypeToolStripMenuItem;
        private Button btnSetNewIndexWml;
        private ToolStripMenuItem powerSleepModeToolStripMenuItem;
        private ToolStripMenuItem powerSleepOffToolStripMenuItem;
        private ToolStripMenuItem powerSleepOnToolStripMenuItem;
        private ToolStripMenuItem powerCurrentStateToolStripMenuItem;
        private ToolStripMenuItem powerSleepCradleToolStripMenuItem;
        private ToolStripMenuItem powerSleepDisableToolStripMenuItem1;
        private ToolStripMenuItem powerStateEnableToolStripMenuItem1;
        private ToolStripMenuItem powerSleepCradleCurrentStateToolStripMenuItem;
        private ToolStripMenuItem openJsonFileToolStripMenuItem;
        private ToolStripMenuItem fTPEnableToolStripMenuItem;
        private ToolStripMenuItem offToolStripMenuItem;
        private ToolStripMenuItem onToolStripMenuItem;
        private ToolStripMenuItem removeConn1StringToolStripMenuItem;
        private ToolStripMenuItem removeConn2StringToolStripMenuItem;
        private ToolStripMenuItem restoreFactoryDefaultsToolStripMenuItem2;
        private ToolStripMenuItem getJsonPortToolStripMenuItem;
        private ToolStripMenuItem defaultPortToolStripMenuItem;
        private ToolStripMenuItem wiredEthernetToolStripMenuItem;
        private ToolStripMenuItem wirelessEthernetToolStripMenuItem;
        private ToolStripMenuItem hostModeToolStripMenuItem;
        private ToolStripMenuItem diagnosticTestSuiteToolStripMenuItem;
        private ToolStripMenuItem deviceDiagnosticsWizardToolStripMenuItem;
        private ToolStripMenuItem repairWizardToolStripMenuItem;
        private ToolStripMenuItem setupWizardToolStripMenuItem;
        private TabControl tabConnectionType;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private ComboBox cbUsbPrinters;
        private Label label18;
        private Button btnDiscoverUsbPrinters;
        private Label lblUsbDiscoveryResult;
        private GroupBox groupBox4;
        private ToolStripMenuItem currentStateToolStripMenuItem;
        private ToolStripMenuItem CalibrationToolStripMenuItem;
        private Button btnDiscoerTcpPrinters;
        private ComboBox cbIpAddress;
        private ToolStripMenuItem firmwareVersionToolStripMenuItem1;
        private ToolStripMenuItem linkOSVersionToolStripMenuItem;
        private ToolStripMenuItem hostIdentificationToolStripMenuItem;
        private ToolStripMenuItem setManualCalibrationModeToolStripMenuItem;
        private ToolStripMenuItem inputCaptureToolStripMenuItem;
        private ToolStripMenuItem InputCapture_PrintToolStripMenuItem;
        private ToolStripMenuItem InputCapture_RunToolStripMenuItem;
        private ToolStripMenuItem InputCapture_OffToolStripMenuItem1;
        private ToolStripMenuItem wPALoggingToolStripMenuItem;
        private ToolStripMenuItem disableToolStripMenuItem;
        private ToolStripMenuItem enableToolStripMenuItem;
        private ToolStripMenuItem retrieveFileToolStripMenuItem;
        private ToolStripMenuItem aPLLoggingToolStripMenuItem;
        private ToolStripMenuItem disableAplLoggingMenuItem;
        private ToolStripMenuItem enableAplLoggingMenuItem;
        private ToolStripMenuItem retrieveFilesToolStripMenuItem;
        private ToolStripMenuItem vDINDMPToolStripMenuItem;
        private ToolStripMenuItem vDOUTDMPToolStripMenuItem;
        private ToolStripMenuItem roamLoggingToolStripMenuItem;
        private ToolStripMenuItem currentModeToolStripMenuItem1;
        private ToolStripMenuItem setStateToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem getRoamTriggerToolStripMenuItem;
        private ToolStripMenuItem getLogFileToolStripMenuItem;
        private ToolStripMenuItem performPingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem friendlyNameToolStripMenuItem;
        private ToolStripMenuItem getFriendlyNameToolStripMenuItem;
        private ToolStripMenuItem setFriendlyNameToolStripMenuItem;
        private ToolStripMenuItem countryCodeToolStripMenuItem;
        private ToolStripMenuItem getCodeToolStripMenuItem;
        private ToolStripMenuItem setCodeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem getToolStripMenuItem1;
        private ToolStripMenuItem setRFIDCodeToolStripMenuItem;
        private ToolStripMenuItem regionCodeToolStripMenuItem;
        private ToolStripMenuItem getToolStripMenuItem;
        private ToolStripMenuItem setToolStripMenuItem;
        private ToolStripMenuItem getRFIDCodeToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemSnmp;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem configurePrinterToolStripMenuItem;
        private ToolStripMenuItem printConfigurationLabelToolStripMenuItem;
        private ToolStripMenuItem communityNameToolStripMenuItem;
        private ToolStripMenuItem getNameToolStripMenuItem1;
        private ToolStripMenuItem setNameToolStripMenuItem1;

        /// <summary>
        /// InitializeComponent has to run first, because the tab setup below uses
        /// tabConnectionType, which it creates.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // Owner-draw mode makes WinForms raise DrawItem for each tab header, so the handler
            // attached two lines below paints the headers instead of the default renderer.
            this.tabConnectionType.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabConnectionType.Appearance = TabAppearance.FlatButtons;
            this.tabConnectionType.DrawItem += new DrawItemEventHandler(tabConnectionType_DrawItem);
            // Created here rather than in Load, so Load's subscription to its UpdateReceiveLog
            // event never meets a null reference.
            thePrinterIO = new PrinterIO();
        }

        /// <summary>
        /// Any exception in the setup below is shown in a message box and the form still opens, but
        /// every step after the failing one is skipped, including the later event subscriptions.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            StringBuilder titlebar = null;

            try
            {
                // Sizing runs before centring because CenterFormToScreen works from the ClientSize
                // that ResizeForm has just set.
                ResizeForm();
                CenterFormToScreen();
                string version = @"Version: " + Application.ProductVersion; ;
                titlebar = new StringBuilder(Application.ProductName);
                titlebar.Append(version);
                this.Text = titlebar.ToString();
                ToolTip clearWeblinkLogToolTip = new ToolTip();
                clearWeblinkLogToolTip.SetToolTip(this.btnClearWeblinkLog, "Clears Printer's Weblink Logs");

                //instantiate setIdleCursor delegate and assign it to the setIdleCursorDelegate method
                this.setIdleCursor += new SetIdleCursor(SetIdleCursorDelegate);

                EnableSecurityControlsOnForm();

                // Each handler attached from here on is removed in frmMain_FormClosing using a new
                // delegate with the same target and method; that removal works because delegate
                // equality compares target and method, not the instance.
                thePrinterIO.UpdateReceiveLog += new PrinterIO.Notify(UpdateReceiveLog);
                // The helper comes from a factory rather than a constructor, and its instance
                // events can only be wired once it has returned.
                linkOsHelper = LinkOsSdkHelperFactory.GetLinkOsSdkHelper();
                linkOsHelper.UpdateReceiveLog += new LinkOsSdkHelper.Notify(UpdateReceiveLogTcpDiscovery);
                linkOsHelper.UpdateIpAddressText += new LinkOsSdkHelper.UpdateIpAddressTextBox(AppendIpAddressTextBoxControl);
                // SendPartialData is subscribed through the type name rather than through
                // linkOsHelper; frmMain_FormClosing unsubscribes it, since the static event would
                // otherwise keep the closed form attached.
                LinkOsSdkHelper.SendPartialData += new LinkOsSdkHelper.Notify(UpdateReceiveLogTcpDiscovery);
                // These three fields are attached with += on delegates that start out null, so
                // each ends up holding exactly one target after Load, as long as Load runs once.
                this.AppendReceiveLog += new AppendTextToReceiveLog(UpdateReceiveLog);
                this.AppendIpAddressTextBox += new AppendTextToIpAddressTextBox(AppendIpAddressTextBoxControl);
                this.AppendReceiveLogTcpDiscovery += new AppendTextToReceiveLog(UpdateReceiveLogTcpDiscovery);

                // Clears any designer text so the USB discovery label starts out empty.
                lblUsbDiscoveryResult.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception type and stack trace are dropped.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                titlebar = null;
            }
        }

        /// <summary>
        /// Puts the input focus on the IP-address box once the window is visible, so the user can
        /// type an address straight away.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            cbIpAddress.Focus();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Passes every resize, not only changes of window state, on to whatever subscribers
        /// WindowStateChanged has, keeping the original sender and event args.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The event field is null while nothing is subscribed, and invoking it then would
            // throw, hence the check.
            if (WindowStateChanged != null)
            {
                WindowStateChanged(sender, e);
            }
        }

        /// <summary>
        /// Detaches the handlers that Load attached, then drops the IO objects. MainFormNotClosing
        /// is cleared in finally so it becomes false even if one of the detach calls throws.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //clean up
                this.setIdleCursor -= new SetIdleCursor(SetIdleCursorDelegate);
                this.thePrinterIO.UpdateReceiveLog -= new PrinterIO.Notify(UpdateReceiveLog);
                // linkOsHelper is null when Load failed before the factory returned it.
                if (this.linkOsHelper != null)
                {
                    this.linkOsHelper.UpdateReceiveLog -= new LinkOsSdkHelper.Notify(UpdateReceiveLogTcpDiscovery);
                    this.linkOsHelper.UpdateIpAddressText -= new LinkOsSdkHelper.UpdateIpAddressTextBox(AppendIpAddressTextBoxControl);
                }
                LinkOsSdkHelper.SendPartialData -= new LinkOsSdkHelper.Notify(UpdateReceiveLogTcpDiscovery);
                this.AppendReceiveLog -= new AppendTextToReceiveLog(UpdateReceiveLog);
                this.AppendIpAddressTextBox -= new AppendTextToIpAddressTextBox(AppendIpAddressTextBoxControl);
                this.AppendReceiveLogTcpDiscovery -= new AppendTextToReceiveLog(UpdateReceiveLogTcpDiscovery);

                // Both references are dropped only after their events have been detached above, so
                // the detach steps never run on a null thePrinterIO.
                this.thePrinterIO = null;
                this.linkOsHelper = null;
            }
            finally
            {
                this.MainFormNotClosing = false;
            }
        }

        /// <summary>
        /// Fits the client area to the designer size and the primary screen: a wide form gets a
        /// fixed 963 by 750 client area, and a narrower one gets a reduced width and a height tied
        /// to the screen's working area.
        /// </summary>
        private void ResizeForm()
        {
            try
            {
                // Convert.ToInt32 rounds rather than truncates; a 900-pixel-wide form gives 873,
                // and a 1000-pixel one gives 970, which then takes the fixed branch below.
                int width = Convert.ToInt32((this.Size.Width * .97));
                int currentHeight = this.Size.Height;
                int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
                // The height compares the outer Size.Height, not the client height, against the
                // working-area height.
                int height = (currentHeight < screenHeight) ? Convert.ToInt32((screenHeight * .91)) : currentHeight;

                // Example: with an outer width of 900 (873 after scaling), an outer height of 800
                // and a working-area height of 1040, the form gets a client size of 873 by 946,
                // since 1040 times 0.91 is 946.4 and rounds to 946.
                if (width > 963)
                {
                    this.ClientSize = new System.Drawing.Size(963, 750);
                }
                else
                {
                    this.ClientSize = new System.Drawing.Size(width, height);
                }

                // Set after ClientSize, so it bounds the outer size the user can drag to at 979 by
                // 789, whichever branch above ran.
                this.MaximumSize = new System.Drawing.Size(979, 789);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Centres the form in the primary screen's working area, taking the client size as the
        /// form's size, so the border and title bar are not counted.
        /// </summary>
        private void CenterFormToScreen()
        {
            try
            {
                // Determine the center of the screen
                int screenWidth = this.ClientSize.Width;
                int viewportScreenWidth = Screen.PrimaryScreen.WorkingArea.Width;

                int screenHeight = this.ClientSize.Height;
                int viewportScreenHeight = Screen.PrimaryScreen.WorkingArea.Height;

                // Integer division truncates: a 1920 by 1040 working area and a 963 by 750 client
                // area give a location of (478, 145); a client area larger than the working area
                // gives a negative coordinate.
                var centeredScreen = new System.Drawing.Point((viewportScreenWidth - screenWidth) / 2,
                                                    (viewportScreenHeight - screenHeight) / 2);
                this.Location = centeredScreen;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the target address from the combo box: a chosen list entry is cut at its first
        /// "(" and trimmed, typed text is returned as typed, and an empty string comes back when
        /// there is neither.
        /// </summary>
        private string GetIpAddress()
        {
            string printerIpAddress = string.Empty;
            try
            {
                if (this.cbIpAddress.SelectedIndex >= 0)
                {
                    printerIpAddress = this.cbIpAddress.SelectedItem.ToString();
                    if (printerIpAddress.Contains("("))
                    {
                        int index = printerIpAddress.IndexOf("(");
                        if (index >= 0)
                        {
                            printerIpAddress = printerIpAddress.Substring(0, index);
                            printerIpAddress = printerIpAddress.Trim();
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(this.cbIpAddress.Text))
                {
                    // Typed text is not cut at "(" or trimmed, so any extra text the user enters
                    // here goes through to validation unchanged.
                    printerIpAddress = this.cbIpAddress.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return printerIpAddress;
        }

        /// <summary>
        /// Returns the port text exactly as entered, with no trimming or number check;
        /// ValidConnectionParameters checks it later.
        /// </summary>
        private string GetTcpPortNumber()
        {
            string tcpPortNumber = string.Empty;
            try
            {
                tcpPortNumber = this.tbPort.Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tcpPortNumber;
        }

        /// <summary>
        /// Mirrors GetIpAddress for the USB combo box: the chosen list entry wins, then typed text,
        /// else an empty string; entries are not trimmed or parsed.
        /// </summary>
        private string GetPrinterSN()
        {
            string printerUsbSN = string.Empty;
            try
            {
                if (cbUsbPrinters.SelectedIndex >= 0)
                {
                    printerUsbSN = cbUsbPrinters.SelectedItem.ToString();
                }
                else if (!string.IsNullOrEmpty(cbUsbPrinters.Text))
                {
                    printerUsbSN = cbUsbPrinters.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return printerUsbSN;
        }

        /// <summary>
        /// All three outputs are set to empty or false first, so the caller has defined values even
        /// if one of the reads below throws.
        /// </summary>
        private void GetConnectionParameters(out string printerID, out string tcpPort, out bool isUsbConn)
        {
            printerID = string.Empty;
            tcpPort = string.Empty;
            isUsbConn = false;

            try
            {
                isUsbConn = IsUsbConn();
                // IsUsbConn decides the mode once, and both outputs follow that one result, so the
                // ID and the port always belong to the same connection type.
                printerID = isUsbConn ? GetPrinterSN() : GetIpAddress();
                // For USB the port is the fixed text "-1", which ValidConnectionParameters never
                // checks because its USB branch looks only at the printer ID.
                tcpPort = isUsbConn ? "-1" : GetTcpPortNumber();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true with an empty errMsg when the pair can be used; otherwise it returns false
        /// and sets errMsg to the text to show the user.
        /// </summary>
        private bool ValidConnectionParameters(string printerID, string tcpPort, bool isUsb, out string errMsg)
        {
            errMsg = string.Empty;
            bool valid = true;

            try
            {
                // USB needs only a non-empty serial; TCP needs the address and the port to pass
                // both Utility checks, and one message covers a failure of either.
                if (isUsb)
                {
                    if (string.IsNullOrEmpty(printerID))
                    {
                        valid = false;
                        errMsg = "Usb Printer Not Selected";
                    }
                }
                else if (!Utility.IsValidIP(printerID) || (!Utility.IsValidPortNo(tcpPort)))
                {
                    valid = false;
                    errMsg = "Invalid Ip Address or Invalid TCP Port";
                }
            }
            catch (Exception ex)
            {
                valid = false;
                throw ex;
            }

            return valid;
        }

        /// <summary>
        /// The IP combo box and the text boxes below share ProcessKeyPressEvent, so each of them
        /// gets the same key handling.
        /// </summary>
        private void cbIpAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPressEvent(ref e);
        }

        private void tbIpAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPressEvent(ref e);
        }

        private void tbAuthenIPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPressEvent(ref e);
        }

        private void tbUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPressEvent(ref e);
        }

        private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPressEvent(ref e);
        }

        private void securityToolStrip_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler resets the default cursor only in its catch block, unlike the language
        /// handlers below, which reset it in finally as well.
        /// </summary>
        private void restoreFactoryDefaultsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                //RestoreFactoryDefaults
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.RestoreFactoryDefaults);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Every language handler below follows one pattern: it hands one PrinterConfiguration
        /// value to ProcessSendCommandToPrinterAsync, shows any synchronous exception in a box
        /// titled "Error", and resets the cursor.
        /// </summary>
        private void getPrinterLangaugeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetCurrentLanguage);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // The finally block resets the cursor after every call, whether or not it failed,
                // so the reset in catch is repeated on the failure path.
                this.Cursor = Cursors.Default;
            }
        }

        private void ePLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToEpl);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");  //setting printer language
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ePLZPLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToEplAndZpl);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void zPLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToZpl);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void zPLXMLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToZplAndXml);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cPCLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToCpcl);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void lineModeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessSendCommandToPrinterAsync(PrinterConfiguration.SetLanguageToLineMode);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses between two forms of the conn1 location query according to the port box, rather
        /// than sending one fixed command.
        /// </summary>
        private void conn1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The match is exact and untrimmed: only the text "9200" picks the Json variant,
                // so " 9200" or any other port sends GetConn1Location.
                if (tbPort.Text.Equals("9200"))
                {
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetConn1LocationJson);
                }
                else
                {
                    ProcessSendCommandToPrinterAsync(PrinterConfiguration.GetConn1Location);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
