using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Zebra Sotfware Connector Configuration
    /// 
    /// This is a simple Windows App that can be used to configure Zebra Printers to connect to Soti's 
    /// Pocket Cloud Live Software or AirWatch (VMware)
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds every control in one suspended-layout pass; most action buttons and top menus
        /// start disabled so nothing reaches a printer before a connection enables them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectorConfig.frmMain));
            this.btnFindFirmwareFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFirmwareFile = new System.Windows.Forms.TextBox();
            this.btnFirmwareDownload = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRemoveCustomerConfig = new System.Windows.Forms.Button();
            this.btnGetCurrentConfig = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbIncludeLogging = new System.Windows.Forms.CheckBox();
            this.rbConn1 = new System.Windows.Forms.RadioButton();
            this.cbAddExistConfig = new System.Windows.Forms.CheckBox();
            this.rbConn2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLiveSoftwareConfig = new System.Windows.Forms.TextBox();
            this.btnLiveSoftwareConfig = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbMaxLogEntries = new System.Windows.Forms.TextBox();
            this.btnClearWeblinkLog = new System.Windows.Forms.Button();
            this.btnEnableLogging = new System.Windows.Forms.Button();
            this.btnDisableLogging = new System.Windows.Forms.Button();
            this.btnGetLogEntries = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDemoGetCurrentConfig = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbSotiDemoSoftware = new System.Windows.Forms.RadioButton();
            this.rbAirWatch = new System.Windows.Forms.RadioButton();
            this.rbWeblinkDemo = new System.Windows.Forms.RadioButton();
            this.rbProfileManager = new System.Windows.Forms.RadioButton();
            this.rbProfileManagerEnt = new System.Windows.Forms.RadioButton();
            this.btnDemoSoftwareConfig = new System.Windows.Forms.Button();
            this.btnPrinterReconfig = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClearTransmit = new System.Windows.Forms.Button();
            this.btnClearReceive = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbReceive = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTransmit = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbAuthenIPAddress = new System.Windows.Forms.TextBox();
            this.cbIncludeAuthen = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.tabCtFileDownload = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetNewIndexWml = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnFindWmlFile = new System.Windows.Forms.Button();
            this.btnWmlDownload = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tbWmlFile = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.btnFindCertFile = new System.Windows.Forms.Button();
            this.btnCertDownload = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tbCertFile = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.btnFindJsonFile = new System.Windows.Forms.Button();
            this.btnJsonDownload = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.tbJsonFile = new System.Windows.Forms.TextBox();
            this.securityToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.printerConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getPrinterLangaugeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPrinterLanguageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ePLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ePLZPLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zPLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zPLXMLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cPCLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printerConnLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conn1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conn2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeConn1StringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeConn2StringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerDateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thermalTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thermalTransferToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.directThermalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hostIdentificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareVersionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.linkOSVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uniqueIDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vendorIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hostModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macAddressToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wlanSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDirectoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.displayFileContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listPrinterFilesByTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerCurrentStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepCradleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepCradleCurrentStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSleepDisableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.powerStateEnableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wlanRestoreFactoryDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFactoryDefaultsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proxyServerConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zebraComCheckBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getStatreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setToOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setToOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCertificateFIlesnrdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openJsonFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getJsonPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wiredEthernetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wirelessEthernetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTPEnableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSnmp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.friendlyNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getFriendlyNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFriendlyNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countryCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.getToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setRFIDCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regionCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getRFIDCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFactoryDefaultsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.configurePrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSGDCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendAllCVCommandToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendAllConfigCommandToPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendAllValuesCommandToPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSGDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zPLCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getHostIdentificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getHostDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getPrinterConfigurationLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printConfigurationLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFactoryDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendZPLCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dNSDhcpConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wifiConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToothConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bTMacAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isBTInstalledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupBTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPassword = new System.Windows.Forms.MenuStrip();
            this.diagnosticTestSuiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wPALoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPLLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAplLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAplLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vDINDMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vDOUTDMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roamLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.getRoamTriggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.performPingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputCapture_PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputCapture_RunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputCapture_OffToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.setManualCalibrationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deviceDiagnosticsWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repairWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabConnectionType = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cbIpAddress = new System.Windows.Forms.ComboBox();
            this.btnDiscoerTcpPrinters = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lblUsbDiscoveryResult = new System.Windows.Forms.Label();
            this.btnDiscoverUsbPrinters = new System.Windows.Forms.Button();
            this.cbUsbPrinters = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.communityNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getNameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setNameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabCtFileDownload.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mnuPassword.SuspendLayout();
            this.tabConnectionType.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFindFirmwareFile
            // 
            this.btnFindFirmwareFile.Enabled = false;
            this.btnFindFirmwareFile.ForeColor = System.Drawing.Color.Black;
            this.btnFindFirmwareFile.Location = new System.Drawing.Point(142, 65);
            this.btnFindFirmwareFile.Name = "btnFindFirmwareFile";
            this.btnFindFirmwareFile.Size = new System.Drawing.Size(128, 30);
            this.btnFindFirmwareFile.TabIndex = 1;
            this.btnFindFirmwareFile.Text = "Browse to Firmware File";
            this.btnFindFirmwareFile.UseVisualStyleBackColor = true;
            this.btnFindFirmwareFile.Click += new System.EventHandler(this.btnFindFirmwareFile_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(35, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Firmware File";
            // 
            // tbFirmwareFile
            // 
            this.tbFirmwareFile.Location = new System.Drawing.Point(110, 30);
            this.tbFirmwareFile.Name = "tbFirmwareFile";
            this.tbFirmwareFile.ReadOnly = true;
            this.tbFirmwareFile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbFirmwareFile.Size = new System.Drawing.Size(321, 20);
            this.tbFirmwareFile.TabIndex = 0;
            this.tbFirmwareFile.TabStop = false;
            this.tbFirmwareFile.TextChanged += new System.EventHandler(this.tbFirmwareFile_TextChanged);
            // 
            // btnFirmwareDownload
            // 
            this.btnFirmwareDownload.Enabled = false;
            this.btnFirmwareDownload.ForeColor = System.Drawing.Color.Black;
            this.btnFirmwareDownload.Location = new System.Drawing.Point(273, 65);
            this.btnFirmwareDownload.Name = "btnFirmwareDownload";
            this.btnFirmwareDownload.Size = new System.Drawing.Size(158, 30);
            this.btnFirmwareDownload.TabIndex = 2;
            this.btnFirmwareDownload.Text = "Download Firmware to Printer";
            this.btnFirmwareDownload.UseVisualStyleBackColor = true;
            this.btnFirmwareDownload.Click += new System.EventHandler(this.btnFirmwareDownload_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnRemoveCustomerConfig);
            this.groupBox3.Controls.Add(this.btnGetCurrentConfig);
            this.groupBox3.Controls.Add(this.groupBox8);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tbLiveSoftwareConfig);
            this.groupBox3.Controls.Add(this.btnLiveSoftwareConfig);
            this.groupBox3.Location = new System.Drawing.Point(489, 434);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(448, 177);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PPME/AirWatch/Soti Weblink Configuration";
            // 
            // btnRemoveCustomerConfig
            // 
            this.btnRemoveCustomerConfig.Enabled = false;
            this.btnRemoveCustomerConfig.Location = new System.Drawing.Point(15, 96);
            this.btnRemoveCustomerConfig.Name = "btnRemoveCustomerConfig";
            this.btnRemoveCustomerConfig.Size = new System.Drawing.Size(214, 30);
            this.btnRemoveCustomerConfig.TabIndex = 12;
            this.btnRemoveCustomerConfig.Text = "Remove Customer URL";
            this.btnRemoveCustomerConfig.UseVisualStyleBackColor = true;
            this.btnRemoveCustomerConfig.Click += new System.EventHandler(this.btnRemoveCustomerConfig_Click);
            // 
            // btnGetCurrentConfig
            // 
            this.btnGetCurrentConfig.Enabled = false;
            this.btnGetCurrentConfig.Location = new System.Drawing.Point(15, 131);
            this.btnGetCurrentConfig.Name = "btnGetCurrentConfig";
            this.btnGetCurrentConfig.Size = new System.Drawing.Size(214, 30);
            this.btnGetCurrentConfig.TabIndex = 11;
            this.btnGetCurrentConfig.Text = "Get Printer Weblink";
            this.btnGetCurrentConfig.UseVisualStyleBackColor = true;
            this.btnGetCurrentConfig.Click += new System.EventHandler(this.btnGetCurrentConfig_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbIncludeLogging);
            this.groupBox8.Controls.Add(this.rbConn1);
            this.groupBox8.Controls.Add(this.cbAddExistConfig);
            this.groupBox8.Controls.Add(this.rbConn2);
            this.groupBox8.Location = new System.Drawing.Point(259, 66);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox8.Size = new System.Drawing.Size(170, 106);
            this.groupBox8.TabIndex = 10;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Configuration Options";
            // 
            // cbIncludeLogging
            // 
            this.cbIncludeLogging.AutoSize = true;
            this.cbIncludeLogging.Location = new System.Drawing.Point(4, 84);
            this.cbIncludeLogging.Margin = new System.Windows.Forms.Padding(2);
            this.cbIncludeLogging.Name = "cbIncludeLogging";
            this.cbIncludeLogging.Size = new System.Drawing.Size(100, 17);
            this.cbIncludeLogging.TabIndex = 10;
            this.cbIncludeLogging.Text = "Enable Logging";
            this.cbIncludeLogging.UseVisualStyleBackColor = true;
            // 
            // rbConn1
            // 
            this.rbConn1.AutoSize = true;
            this.rbConn1.Location = new System.Drawing.Point(4, 17);
            this.rbConn1.Margin = new System.Windows.Forms.Padding(2);
            this.rbConn1.Name = "rbConn1";
            this.rbConn1.Size = new System.Drawing.Size(103, 17);
            this.rbConn1.TabIndex = 7;
            this.rbConn1.Text = "Conn 1 Location";
            this.rbConn1.UseVisualStyleBackColor = true;
            // 
            // cbAddExistConfig
            // 
            this.cbAddExistConfig.AutoSize = true;
            this.cbAddExistConfig.Location = new System.Drawing.Point(4, 64);
            this.cbAddExistConfig.Margin = new System.Windows.Forms.Padding(2);
            this.cbAddExistConfig.Name = "cbAddExistConfig";
            this.cbAddExistConfig.Size = new System.Drawing.Size(161, 17);
            this.cbAddExistConfig.TabIndex = 9;
            this.cbAddExistConfig.Text = "Add to Existing Configuration";
            this.cbAddExistConfig.UseVisualStyleBackColor = true;
            // 
            // rbConn2
            // 
            this.rbConn2.AutoSize = true;
            this.rbConn2.Checked = true;
            this.rbConn2.Location = new System.Drawing.Point(4, 40);
            this.rbConn2.Margin = new System.Windows.Forms.Padding(2);
            this.rbConn2.Name = "rbConn2";
            this.rbConn2.Size = new System.Drawing.Size(103, 17);
            this.rbConn2.TabIndex = 8;
            this.rbConn2.TabStop = true;
            this.rbConn2.Text = "Conn 2 Location";
            this.rbConn2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Connection URL: http:// or https://";
            // 
            // tbLiveSoftwareConfig
            // 
            this.tbLiveSoftwareConfig.AllowDrop = true;
            this.tbLiveSoftwareConfig.Location = new System.Drawing.Point(16, 37);
            this.tbLiveSoftwareConfig.Name = "tbLiveSoftwareConfig";
            this.tbLiveSoftwareConfig.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbLiveSoftwareConfig.Size = new System.Drawing.Size(416, 20);
            this.tbLiveSoftwareConfig.TabIndex = 0;
            this.tbLiveSoftwareConfig.TextChanged += new System.EventHandler(this.tbSotiLiveConfig_TextChanged);
            // 
            // btnLiveSoftwareConfig
            // 
            this.btnLiveSoftwareConfig.Enabled = false;
            this.btnLiveSoftwareConfig.Location = new System.Drawing.Point(16, 59);
            this.btnLiveSoftwareConfig.Name = "btnLiveSoftwareConfig";
            this.btnLiveSoftwareConfig.Size = new System.Drawing.Size(214, 30);
            this.btnLiveSoftwareConfig.TabIndex = 1;
            this.btnLiveSoftwareConfig.Text = "Configure Printer for Customer URL";
            this.btnLiveSoftwareConfig.UseVisualStyleBackColor = true;
            this.btnLiveSoftwareConfig.Click += new System.EventHandler(this.btnLiveSoftwareConfig_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.tbMaxLogEntries);
            this.groupBox2.Controls.Add(this.btnClearWeblinkLog);
            this.groupBox2.Controls.Add(this.btnEnableLogging);
            this.groupBox2.Controls.Add(this.btnDisableLogging);
            this.groupBox2.Controls.Add(this.btnGetLogEntries);
            this.groupBox2.Location = new System.Drawing.Point(489, 630);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 111);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "WebLink Log Configuration";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(248, 54);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 17);
            this.label15.TabIndex = 5;
            this.label15.Text = "Log Entries";
            // 
            // tbMaxLogEntries
            // 
            this.tbMaxLogEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMaxLogEntries.Location = new System.Drawing.Point(251, 73);
            this.tbMaxLogEntries.Margin = new System.Windows.Forms.Padding(2);
            this.tbMaxLogEntries.Multiline = true;
            this.tbMaxLogEntries.Name = "tbMaxLogEntries";
            this.tbMaxLogEntries.Size = new System.Drawing.Size(86, 28);
            this.tbMaxLogEntries.TabIndex = 4;
            this.tbMaxLogEntries.Text = "500";
            this.tbMaxLogEntries.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnClearWeblinkLog
            // 
            this.btnClearWeblinkLog.Enabled = false;
            this.btnClearWeblinkLog.Location = new System.Drawing.Point(130, 70);
            this.btnClearWeblinkLog.Name = "btnClearWeblinkLog";
            this.btnClearWeblinkLog.Size = new System.Drawing.Size(100, 30);
            this.btnClearWeblinkLog.TabIndex = 3;
            this.btnClearWeblinkLog.Text = "Clear Printer Log";
            this.btnClearWeblinkLog.UseVisualStyleBackColor = true;
            this.btnClearWeblinkLog.Click += new System.EventHandler(this.btnClearWeblinkLog_Click);
            // 
            // btnEnableLogging
            // 
            this.btnEnableLogging.Enabled = false;
            this.btnEnableLogging.Location = new System.Drawing.Point(16, 24);
            this.btnEnableLogging.Name = "btnEnableLogging";
            this.btnEnableLogging.Size = new System.Drawing.Size(100, 30);
            this.btnEnableLogging.TabIndex = 0;
            this.btnEnableLogging.Text = "Enable Logging";
            this.btnEnableLogging.UseVisualStyleBackColor = true;
            this.btnEnableLogging.Click += new System.EventHandler(this.btnEnableLogging_Click);
            // 
            // btnDisableLogging
            // 
            this.btnDisableLogging.Enabled = false;
            this.btnDisableLogging.Location = new System.Drawing.Point(17, 70);
            this.btnDisableLogging.Name = "btnDisableLogging";
            this.btnDisableLogging.Size = new System.Drawing.Size(100, 30);
            this.btnDisableLogging.TabIndex = 1;
            this.btnDisableLogging.Text = "Disable Logging";
            this.btnDisableLogging.UseVisualStyleBackColor = true;
            this.btnDisableLogging.Click += new System.EventHandler(this.btnDisableLogging_Click);
            // 
            // btnGetLogEntries
            // 
            this.btnGetLogEntries.Enabled = false;
            this.btnGetLogEntries.Location = new System.Drawing.Point(130, 24);
            this.btnGetLogEntries.Name = "btnGetLogEntries";
            this.btnGetLogEntries.Size = new System.Drawing.Size(100, 30);
            this.btnGetLogEntries.TabIndex = 2;
            this.btnGetLogEntries.Text = "Get Log Entries";
            this.btnGetLogEntries.UseVisualStyleBackColor = true;
            this.btnGetLogEntries.Click += new System.EventHandler(this.btnGetLogEntries_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDemoGetCurrentConfig);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.btnDemoSoftwareConfig);
            this.groupBox1.Controls.Add(this.btnPrinterReconfig);
            this.groupBox1.Location = new System.Drawing.Point(5, 433);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 177);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Link-OS Demo Sofware Configuration";
            // 
            // btnDemoGetCurrentConfig
            // 
            this.btnDemoGetCurrentConfig.Enabled = false;
            this.btnDemoGetCurrentConfig.Location = new System.Drawing.Point(32, 112);
            this.btnDemoGetCurrentConfig.Name = "btnDemoGetCurrentConfig";
            this.btnDemoGetCurrentConfig.Size = new System.Drawing.Size(187, 30);
            this.btnDemoGetCurrentConfig.TabIndex = 12;
            this.btnDemoGetCurrentConfig.Text = "Get Printer Weblink";
            this.btnDemoGetCurrentConfig.UseVisualStyleBackColor = true;
            this.btnDemoGetCurrentConfig.Click += new System.EventHandler(this.btnDemoGetCurrentConfig_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbSotiDemoSoftware);
            this.groupBox7.Controls.Add(this.rbAirWatch);
            this.groupBox7.Controls.Add(this.rbWeblinkDemo);
            this.groupBox7.Controls.Add(this.rbProfileManager);
            this.groupBox7.Controls.Add(this.rbProfileManagerEnt);
            this.groupBox7.Location = new System.Drawing.Point(250, 19);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(149, 149);
            this.groupBox7.TabIndex = 51;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Select Demo Software";
            // 
            // rbSotiDemoSoftware
            // 
            this.rbSotiDemoSoftware.AutoSize = true;
            this.rbSotiDemoSoftware.Checked = true;
            this.rbSotiDemoSoftware.Location = new System.Drawing.Point(6, 24);
            this.rbSotiDemoSoftware.Name = "rbSotiDemoSoftware";
            this.rbSotiDemoSoftware.Size = new System.Drawing.Size(102, 17);
            this.rbSotiDemoSoftware.TabIndex = 2;
            this.rbSotiDemoSoftware.TabStop = true;
            this.rbSotiDemoSoftware.Text = "SOTI Connector";
            this.rbSotiDemoSoftware.UseVisualStyleBackColor = true;
            // 
            // rbAirWatch
            // 
            this.rbAirWatch.AutoSize = true;
            this.rbAirWatch.Location = new System.Drawing.Point(6, 47);
            this.rbAirWatch.Name = "rbAirWatch";
            this.rbAirWatch.Size = new System.Drawing.Size(121, 17);
            this.rbAirWatch.TabIndex = 3;
            this.rbAirWatch.TabStop = true;
            this.rbAirWatch.Text = "AirWatch Connector";
            this.rbAirWatch.UseVisualStyleBackColor = true;
            // 
            // rbWeblinkDemo
            // 
            this.rbWeblinkDemo.AutoSize = true;
            this.rbWeblinkDemo.Location = new System.Drawing.Point(6, 119);
            this.rbWeblinkDemo.Name = "rbWeblinkDemo";
            this.rbWeblinkDemo.Size = new System.Drawing.Size(116, 17);
            this.rbWeblinkDemo.TabIndex = 47;
            this.rbWeblinkDemo.TabStop = true;
            this.rbWeblinkDemo.Text = "Weblink Developer";
            this.rbWeblinkDemo.UseVisualStyleBackColor = true;
            // 
            // rbProfileManager
            // 
            this.rbProfileManager.AutoSize = true;
            this.rbProfileManager.Location = new System.Drawing.Point(6, 71);
            this.rbProfileManager.Name = "rbProfileManager";
            this.rbProfileManager.Size = new System.Drawing.Size(136, 17);
            this.rbProfileManager.TabIndex = 4;
            this.rbProfileManager.TabStop = true;
            this.rbProfileManager.Text = "PPME - ZC-Card Printer";
            this.rbProfileManager.UseVisualStyleBackColor = true;
            // 
            // rbProfileManagerEnt
            // 
            this.rbProfileManagerEnt.AutoSize = true;
            this.rbProfileManagerEnt.Location = new System.Drawing.Point(6, 94);
            this.rbProfileManagerEnt.Name = "rbProfileManagerEnt";
            this.rbProfileManagerEnt.Size = new System.Drawing.Size(135, 17);
            this.rbProfileManagerEnt.TabIndex = 46;
            this.rbProfileManagerEnt.TabStop = true;
            this.rbProfileManagerEnt.Text = "PPME - Link-OS Printer";
            this.rbProfileManagerEnt.UseVisualStyleBackColor = true;
            // 
            // btnDemoSoftwareConfig
            // 
            this.btnDemoSoftwareConfig.Enabled = false;
            this.btnDemoSoftwareConfig.Location = new System.Drawing.Point(32, 37);
            this.btnDemoSoftwareConfig.Name = "btnDemoSoftwareConfig";
            this.btnDemoSoftwareConfig.Size = new System.Drawing.Size(187, 30);
            this.btnDemoSoftwareConfig.TabIndex = 1;
            this.btnDemoSoftwareConfig.Text = "Configure Printer for Demo Software";
            this.btnDemoSoftwareConfig.UseVisualStyleBackColor = true;
            this.btnDemoSoftwareConfig.Click += new System.EventHandler(this.btnDemoSoftwareConfig_Click);
            // 
            // btnPrinterReconfig
            // 
            this.btnPrinterReconfig.Enabled = false;
            this.btnPrinterReconfig.Location = new System.Drawing.Point(32, 74);
            this.btnPrinterReconfig.Name = "btnPrinterReconfig";
            this.btnPrinterReconfig.Size = new System.Drawing.Size(187, 30);
            this.btnPrinterReconfig.TabIndex = 1;
            this.btnPrinterReconfig.Text = "Remove Demo Configuration";
            this.btnPrinterReconfig.UseVisualStyleBackColor = true;
            this.btnPrinterReconfig.Click += new System.EventHandler(this.btnPrinterReconfig_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(13, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(52, 28);
            this.btnExit.TabIndex = 36;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(136, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Printer Port";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(204, 34);
            this.tbPort.Multiline = true;
            this.tbPort.Name = "tbPort";
            this.tbPort.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbPort.Size = new System.Drawing.Size(105, 23);
            this.tbPort.TabIndex = 31;
            this.tbPort.Text = "9100";
            this.tbPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
            this.tbPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPort_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "Printer IP Address or DNS Name";
            // 
            // btnClearTransmit
            // 
            this.btnClearTransmit.Location = new System.Drawing.Point(404, 399);
            this.btnClearTransmit.Name = "btnClearTransmit";
            this.btnClearTransmit.Size = new System.Drawing.Size(51, 28);
            this.btnClearTransmit.TabIndex = 37;
            this.btnClearTransmit.TabStop = false;
            this.btnClearTransmit.Text = "Clear";
            this.btnClearTransmit.UseVisualStyleBackColor = true;
            this.btnClearTransmit.Click += new System.EventHandler(this.btnClearTransmit_Click);
            // 
            // btnClearReceive
            // 
            this.btnClearReceive.Location = new System.Drawing.Point(888, 399);
            this.btnClearReceive.Name = "btnClearReceive";
            this.btnClearReceive.Size = new System.Drawing.Size(51, 28);
            this.btnClearReceive.TabIndex = 38;
            this.btnClearReceive.TabStop = false;
            this.btnClearReceive.Text = "Clear";
            this.btnClearReceive.UseVisualStyleBackColor = true;
            this.btnClearReceive.Click += new System.EventHandler(this.btnClearReceive_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(487, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "Receive";
            // 
            // tbReceive
            // 
            this.tbReceive.BackColor = System.Drawing.SystemColors.Window;
            this.tbReceive.Location = new System.Drawing.Point(489, 143);
            this.tbReceive.Multiline = true;
            this.tbReceive.Name = "tbReceive";
            this.tbReceive.ReadOnly = true;
            this.tbReceive.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReceive.Size = new System.Drawing.Size(450, 250);
            this.tbReceive.TabIndex = 39;
            this.tbReceive.TabStop = false;
            this.tbReceive.TextChanged += new System.EventHandler(this.tbReceive_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Transmit";
            // 
            // tbTransmit
            // 
            this.tbTransmit.BackColor = System.Drawing.SystemColors.Window;
            this.tbTransmit.Location = new System.Drawing.Point(5, 143);
            this.tbTransmit.Multiline = true;
            this.tbTransmit.Name = "tbTransmit";
            this.tbTransmit.ReadOnly = true;
            this.tbTransmit.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTransmit.Size = new System.Drawing.Size(450, 250);
            this.tbTransmit.TabIndex = 40;
            this.tbTransmit.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.tbAuthenIPAddress);
            this.groupBox6.Controls.Add(this.cbIncludeAuthen);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.tbUserName);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.tbPassword);
            this.groupBox6.Location = new System.Drawing.Point(488, 25);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(451, 101);
            this.groupBox6.TabIndex = 46;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Authentication";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(198, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Authentication IP Address or DNS Name";
            // 
            // tbAuthenIPAddress
            // 
            this.tbAuthenIPAddress.Location = new System.Drawing.Point(217, 42);
            this.tbAuthenIPAddress.Multiline = true;
            this.tbAuthenIPAddress.Name = "tbAuthenIPAddress";
            this.tbAuthenIPAddress.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbAuthenIPAddress.Size = new System.Drawing.Size(223, 23);
            this.tbAuthenIPAddress.TabIndex = 0;
            this.tbAuthenIPAddress.TextChanged += new System.EventHandler(this.tbAuthenIPAddress_TextChanged);
            this.tbAuthenIPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAuthenIPAddress_KeyPress);
            // 
            // cbIncludeAuthen
            // 
            this.cbIncludeAuthen.AutoSize = true;
            this.cbIncludeAuthen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbIncludeAuthen.Location = new System.Drawing.Point(308, 74);
            this.cbIncludeAuthen.Name = "cbIncludeAuthen";
            this.cbIncludeAuthen.Size = new System.Drawing.Size(132, 17);
            this.cbIncludeAuthen.TabIndex = 45;
            this.cbIncludeAuthen.Text = "Include Authentication";
            this.cbIncludeAuthen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbIncludeAuthen.UseVisualStyleBackColor = true;
            this.cbIncludeAuthen.CheckedChanged += new System.EventHandler(this.cbIncludeAuthen_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "User Name";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(77, 72);
            this.tbUserName.Multiline = true;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbUserName.Size = new System.Drawing.Size(78, 23);
            this.tbUserName.TabIndex = 30;
            this.tbUserName.TextChanged += new System.EventHandler(this.tbUserName_TextChanged);
            this.tbUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserName_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "Password";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(217, 72);
            this.tbPassword.Multiline = true;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbPassword.Size = new System.Drawing.Size(78, 23);
            this.tbPassword.TabIndex = 31;
            this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
            this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassword_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnExit);
            this.groupBox9.Location = new System.Drawing.Point(859, 630);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(77, 111);
            this.groupBox9.TabIndex = 47;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Application";
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Enabled = false;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(489, 399);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(136, 28);
            this.btnCopyToClipboard.TabIndex = 48;
            this.btnCopyToClipboard.TabStop = false;
            this.btnCopyToClipboard.Text = "Copy Entries to Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // tabCtFileDownload
            // 
            this.tabCtFileDownload.Controls.Add(this.tabPage1);
            this.tabCtFileDownload.Controls.Add(this.tabPage2);
            this.tabCtFileDownload.Controls.Add(this.tabPage3);
            this.tabCtFileDownload.Controls.Add(this.tabPage4);
            this.tabCtFileDownload.Location = new System.Drawing.Point(5, 615);
            this.tabCtFileDownload.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtFileDownload.Name = "tabCtFileDownload";
            this.tabCtFileDownload.SelectedIndex = 0;
            this.tabCtFileDownload.Size = new System.Drawing.Size(448, 126);
            this.tabCtFileDownload.TabIndex = 50;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.btnFindFirmwareFile);
            this.tabPage1.Controls.Add(this.btnFirmwareDownload);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tbFirmwareFile);
            this.tabPage1.ForeColor = System.Drawing.Color.Transparent;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(440, 100);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Firmware";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Firmware Download";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.btnSetNewIndexWml);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.btnFindWmlFile);
            this.tabPage2.Controls.Add(this.btnWmlDownload);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.tbWmlFile);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage2.Size = new System.Drawing.Size(440, 100);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "WML File";
            // 
            // btnSetNewIndexWml
            // 
            this.btnSetNewIndexWml.Enabled = false;
            this.btnSetNewIndexWml.ForeColor = System.Drawing.Color.Black;
            this.btnSetNewIndexWml.Location = new System.Drawing.Point(57, 65);
            this.btnSetNewIndexWml.Name = "btnSetNewIndexWml";
            this.btnSetNewIndexWml.Size = new System.Drawing.Size(95, 30);
            this.btnSetNewIndexWml.TabIndex = 13;
            this.btnSetNewIndexWml.Text = "Set Index.wml";
            this.btnSetNewIndexWml.UseVisualStyleBackColor = true;
            this.btnSetNewIndexWml.Click += new System.EventHandler(this.btnSetNewIndexWml_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "WML Download";
            // 
            // btnFindWmlFile
            // 
            this.btnFindWmlFile.Enabled = false;
            this.btnFindWmlFile.ForeColor = System.Drawing.Color.Black;
            this.btnFindWmlFile.Location = new System.Drawing.Point(155, 65);
            this.btnFindWmlFile.Name = "btnFindWmlFile";
            this.btnFindWmlFile.Size = new System.Drawing.Size(115, 30);
            this.btnFindWmlFile.TabIndex = 9;
            this.btnFindWmlFile.Text = "Browse to WML File";
            this.btnFindWmlFile.UseVisualStyleBackColor = true;
            this.btnFindWmlFile.Click += new System.EventHandler(this.btnFindWmlFile_Click);
            // 
            // btnWmlDownload
            // 
            this.btnWmlDownload.Enabled = false;
            this.btnWmlDownload.ForeColor = System.Drawing.Color.Black;
            this.btnWmlDownload.Location = new System.Drawing.Point(273, 65);
            this.btnWmlDownload.Name = "btnWmlDownload";
            this.btnWmlDownload.Size = new System.Drawing.Size(158, 30);
            this.btnWmlDownload.TabIndex = 10;
            this.btnWmlDownload.Text = "Download WML File to Printer";
            this.btnWmlDownload.UseVisualStyleBackColor = true;
            this.btnWmlDownload.Click += new System.EventHandler(this.btnWmlDownload_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(67, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "WML File";
            // 
            // tbWmlFile
            // 
            this.tbWmlFile.Location = new System.Drawing.Point(125, 30);
            this.tbWmlFile.Name = "tbWmlFile";
            this.tbWmlFile.ReadOnly = true;
            this.tbWmlFile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbWmlFile.Size = new System.Drawing.Size(306, 20);
            this.tbWmlFile.TabIndex = 8;
            this.tbWmlFile.TabStop = false;
            this.tbWmlFile.TextChanged += new System.EventHandler(this.tbWmlFile_TextChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.btnFindCertFile);
            this.tabPage3.Controls.Add(this.btnCertDownload);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.tbCertFile);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(440, 100);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Certificate";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(8, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Certificate Download";
            // 
            // btnFindCertFile
            // 
            this.btnFindCertFile.Enabled = false;
            this.btnFindCertFile.ForeColor = System.Drawing.Color.Black;
            this.btnFindCertFile.Location = new System.Drawing.Point(155, 65);
            this.btnFindCertFile.Name = "btnFindCertFile";
            this.btnFindCertFile.Size = new System.Drawing.Size(115, 30);
            this.btnFindCertFile.TabIndex = 14;
            this.btnFindCertFile.Text = "Browse to Cert File";
            this.btnFindCertFile.UseVisualStyleBackColor = true;
            this.btnFindCertFile.Click += new System.EventHandler(this.btnFindCertFile_Click);
            // 
            // btnCertDownload
            // 
            this.btnCertDownload.Enabled = false;
            this.btnCertDownload.ForeColor = System.Drawing.Color.Black;
            this.btnCertDownload.Location = new System.Drawing.Point(273, 65);
            this.btnCertDownload.Name = "btnCertDownload";
            this.btnCertDownload.Size = new System.Drawing.Size(158, 30);
            this.btnCertDownload.TabIndex = 15;
            this.btnCertDownload.Text = "Download Certificate to Printer";
            this.btnCertDownload.UseVisualStyleBackColor = true;
            this.btnCertDownload.Click += new System.EventHandler(this.btnCertDownload_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(46, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Certificate File";
            // 
            // tbCertFile
            // 
            this.tbCertFile.Location = new System.Drawing.Point(125, 30);
            this.tbCertFile.Name = "tbCertFile";
            this.tbCertFile.ReadOnly = true;
            this.tbCertFile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbCertFile.Size = new System.Drawing.Size(306, 20);
            this.tbCertFile.TabIndex = 13;
            this.tbCertFile.TabStop = false;
            this.tbCertFile.TextChanged += new System.EventHandler(this.tbCertFile_TextChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.btnFindJsonFile);
            this.tabPage4.Controls.Add(this.btnJsonDownload);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.tbJsonFile);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(440, 100);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "JSON File";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(8, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "jSon File Download";
            // 
            // btnFindJsonFile
            // 
            this.btnFindJsonFile.Enabled = false;
            this.btnFindJsonFile.ForeColor = System.Drawing.Color.Black;
            this.btnFindJsonFile.Location = new System.Drawing.Point(155, 65);
            this.btnFindJsonFile.Name = "btnFindJsonFile";
            this.btnFindJsonFile.Size = new System.Drawing.Size(115, 30);
            this.btnFindJsonFile.TabIndex = 19;
            this.btnFindJsonFile.Text = "Browse to JSON File";
            this.btnFindJsonFile.UseVisualStyleBackColor = true;
            this.btnFindJsonFile.Click += new System.EventHandler(this.btnFindJsonFile_Click);
            // 
            // btnJsonDownload
            // 
            this.btnJsonDownload.Enabled = false;
            this.btnJsonDownload.ForeColor = System.Drawing.Color.Black;
            this.btnJsonDownload.Location = new System.Drawing.Point(273, 65);
            this.btnJsonDownload.Name = "btnJsonDownload";
            this.btnJsonDownload.Size = new System.Drawing.Size(158, 30);
            this.btnJsonDownload.TabIndex = 20;
            this.btnJsonDownload.Text = "Download JSON to Printer";
            this.btnJsonDownload.UseVisualStyleBackColor = true;
            this.btnJsonDownload.Click += new System.EventHandler(this.btnJsonDownload_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(72, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 21;
            this.label17.Text = "jSon File";
            // 
            // tbJsonFile
            // 
            this.tbJsonFile.Location = new System.Drawing.Point(125, 30);
            this.tbJsonFile.Name = "tbJsonFile";
            this.tbJsonFile.ReadOnly = true;
            this.tbJsonFile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbJsonFile.Size = new System.Drawing.Size(306, 20);
            this.tbJsonFile.TabIndex = 18;
            this.tbJsonFile.TabStop = false;
            this.tbJsonFile.TextChanged += new System.EventHandler(this.tbJsonFile_TextChanged);
            // 
            // securityToolStrip
            // 
            this.securityToolStrip.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.securityToolStrip.Name = "securityToolStrip";
            this.securityToolStrip.Size = new System.Drawing.Size(61, 20);
            this.securityToolStrip.Text = "Security";
            this.securityToolStrip.Visible = false;
            this.securityToolStrip.Click += new System.EventHandler(this.securityToolStrip_Click);
            // 
            // printerConfigurationToolStripMenuItem
            // 
            this.printerConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printerLanguageToolStripMenuItem,
            this.printerConnLocationToolStripMenuItem,
            this.printerDateTimeToolStripMenuItem,
            this.printMethodToolStripMenuItem,
            this.printerModelToolStripMenuItem,
            this.powerSleepModeToolStripMenuItem,
            this.powerSleepCradleToolStripMenuItem,
            this.wlanRestoreFactoryDefaultToolStripMenuItem,
            this.setPasswordToolStripMenuItem,
            this.proxyServerConfigurationToolStripMenuItem,
            this.toolStripMenuItemSnmp,
            this.zebraComCheckBackToolStripMenuItem,
            this.deleteCertificateFIlesnrdToolStripMenuItem,
            this.openJsonFileToolStripMenuItem,
            this.getJsonPortToolStripMenuItem,
            this.fTPEnableToolStripMenuItem,
            this.toolStripMenuItem3,
            this.friendlyNameToolStripMenuItem,
            this.countryCodeToolStripMenuItem,
            this.regionCodeToolStripMenuItem,
            this.restoreFactoryDefaultsToolStripMenuItem2,
            this.configurePrinterToolStripMenuItem});
            this.printerConfigurationToolStripMenuItem.Enabled = false;
            this.printerConfigurationToolStripMenuItem.Name = "printerConfigurationToolStripMenuItem";
            this.printerConfigurationToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.printerConfigurationToolStripMenuItem.Text = "Printer Configuration";
            // 
            // printerLanguageToolStripMenuItem
            // 
            this.printerLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getPrinterLangaugeToolStripMenuItem,
            this.setPrinterLanguageToolStripMenuItem1});
            this.printerLanguageToolStripMenuItem.Name = "printerLanguageToolStripMenuItem";
            this.printerLanguageToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printerLanguageToolStripMenuItem.Text = "Printer Language";
            // 
            // getPrinterLangaugeToolStripMenuItem
            // 
            this.getPrinterLangaugeToolStripMenuItem.Name = "getPrinterLangaugeToolStripMenuItem";
            this.getPrinterLangaugeToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.getPrinterLangaugeToolStripMenuItem.Text = "Get Printer Langauge";
            this.getPrinterLangaugeToolStripMenuItem.Click += new System.EventHandler(this.getPrinterLangaugeToolStripMenuItem_Click);
            // 
            // setPrinterLanguageToolStripMenuItem1
            // 
            this.setPrinterLanguageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ePLToolStripMenuItem1,
            this.ePLZPLToolStripMenuItem,
            this.zPLToolStripMenuItem1,
            this.zPLXMLToolStripMenuItem1,
            this.cPCLToolStripMenuItem1,
            this.lineModeToolStripMenuItem1});
            this.setPrinterLanguageToolStripMenuItem1.Name = "setPrinterLanguageToolStripMenuItem1";
            this.setPrinterLanguageToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.setPrinterLanguageToolStripMenuItem1.Text = "Set Printer Language";
            // 
            // ePLToolStripMenuItem1
            // 
            this.ePLToolStripMenuItem1.Name = "ePLToolStripMenuItem1";
            this.ePLToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.ePLToolStripMenuItem1.Text = "EPL";
            this.ePLToolStripMenuItem1.Click += new System.EventHandler(this.ePLToolStripMenuItem1_Click);
            // 
            // ePLZPLToolStripMenuItem
            // 
            this.ePLZPLToolStripMenuItem.Name = "ePLZPLToolStripMenuItem";
            this.ePLZPLToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ePLZPLToolStripMenuItem.Text = "EPL && ZPL";
            this.ePLZPLToolStripMenuItem.Click += new System.EventHandler(this.ePLZPLToolStripMenuItem_Click);
            // 
            // zPLToolStripMenuItem1
            // 
            this.zPLToolStripMenuItem1.Name = "zPLToolStripMenuItem1";
            this.zPLToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.zPLToolStripMenuItem1.Text = "ZPL";
            this.zPLToolStripMenuItem1.Click += new System.EventHandler(this.zPLToolStripMenuItem1_Click);
            // 
            // zPLXMLToolStripMenuItem1
            // 
            this.zPLXMLToolStripMenuItem1.Name = "zPLXMLToolStripMenuItem1";
            this.zPLXMLToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.zPLXMLToolStripMenuItem1.Text = "ZPL && XML";
            this.zPLXMLToolStripMenuItem1.Click += new System.EventHandler(this.zPLXMLToolStripMenuItem1_Click);
            // 
            // cPCLToolStripMenuItem1
            // 
            this.cPCLToolStripMenuItem1.Name = "cPCLToolStripMenuItem1";
            this.cPCLToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.cPCLToolStripMenuItem1.Text = "CPCL";
            this.cPCLToolStripMenuItem1.Click += new System.EventHandler(this.cPCLToolStripMenuItem1_Click);
            // 
            // lineModeToolStripMenuItem1
            // 
            this.lineModeToolStripMenuItem1.Name = "lineModeToolStripMenuItem1";
            this.lineModeToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.lineModeToolStripMenuItem1.Text = "Line Mode";
            this.lineModeToolStripMenuItem1.Click += new System.EventHandler(this.lineModeToolStripMenuItem1_Click);
            // 
            // printerConnLocationToolStripMenuItem
            // 
            this.printerConnLocationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conn1ToolStripMenuItem,
            this.conn2ToolStripMenuItem,
            this.removeConn1StringToolStripMenuItem,
            this.removeConn2StringToolStripMenuItem});
            this.printerConnLocationToolStripMenuItem.Name = "printerConnLocationToolStripMenuItem";
            this.printerConnLocationToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printerConnLocationToolStripMenuItem.Text = "Weblink Connection";
            // 
            // conn1ToolStripMenuItem
            // 
            this.conn1ToolStripMenuItem.Name = "conn1ToolStripMenuItem";
            this.conn1ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.conn1ToolStripMenuItem.Text = "Get Weblink Conn1 Setting";
            this.conn1ToolStripMenuItem.Click += new System.EventHandler(this.conn1ToolStripMenuItem_Click);
            // 
            // conn2ToolStripMenuItem
            // 
            this.conn2ToolStripMenuItem.Name = "conn2ToolStripMenuItem";
            this.conn2ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.conn2ToolStripMenuItem.Text = "Get Weblink Conn2 Setting";
            this.conn2ToolStripMenuItem.Click += new System.EventHandler(this.conn2ToolStripMenuItem_Click);
            // 
            // removeConn1StringToolStripMenuItem
            // 
            this.removeConn1StringToolStripMenuItem.Name = "removeConn1StringToolStripMenuItem";
            this.removeConn1StringToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.removeConn1StringToolStripMenuItem.Text = "Remove Weblink Conn1 Setting";
            this.removeConn1StringToolStripMenuItem.Click += new System.EventHandler(this.removeConn1StringToolStripMenuItem_Click);
            // 
            // removeConn2StringToolStripMenuItem
            // 
            this.removeConn2StringToolStripMenuItem.Name = "removeConn2StringToolStripMenuItem";
            this.removeConn2StringToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.removeConn2StringToolStripMenuItem.Text = "Remove Weblink Conn2 Setting";
            this.removeConn2StringToolStripMenuItem.Click += new System.EventHandler(this.removeConn2StringToolStripMenuItem_Click);
            // 
            // printerDateTimeToolStripMenuItem
            // 
            this.printerDateTimeToolStripMenuItem.Name = "printerDateTimeToolStripMenuItem";
            this.printerDateTimeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printerDateTimeToolStripMenuItem.Text = "Printer Date && Time";
            this.printerDateTimeToolStripMenuItem.Click += new System.EventHandler(this.printerDateTimeToolStripMenuItem_Click);
            // 
            // printMethodToolStripMenuItem
            // 
            this.printMethodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentModeToolStripMenuItem,
            this.thermalTransferToolStripMenuItem});
            this.printMethodToolStripMenuItem.Name = "printMethodToolStripMenuItem";
            this.printMethodToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printMethodToolStripMenuItem.Text = "Print Mode";
            // 
            // currentModeToolStripMenuItem
            // 
            this.currentModeToolStripMenuItem.Name = "currentModeToolStripMenuItem";
            this.currentModeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.currentModeToolStripMenuItem.Text = "Current Mode";
            this.currentModeToolStripMenuItem.Click += new System.EventHandler(this.currentModeToolStripMenuItem_Click);
            // 
            // thermalTransferToolStripMenuItem
            // 
            this.thermalTransferToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thermalTransferToolStripMenuItem1,
            this.directThermalToolStripMenuItem});
            this.thermalTransferToolStripMenuItem.Name = "thermalTransferToolStripMenuItem";
            this.thermalTransferToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.thermalTransferToolStripMenuItem.Text = "Set Mode ";
            // 
            // thermalTransferToolStripMenuItem1
            // 
            this.thermalTransferToolStripMenuItem1.Name = "thermalTransferToolStripMenuItem1";
            this.thermalTransferToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.thermalTransferToolStripMenuItem1.Text = "Thermal Transfer ";
            this.thermalTransferToolStripMenuItem1.Click += new System.EventHandler(this.thermalTransferToolStripMenuItem_Click);
            // 
            // directThermalToolStripMenuItem
            // 
            this.directThermalToolStripMenuItem.Name = "directThermalToolStripMenuItem";
            this.directThermalToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.directThermalToolStripMenuItem.Text = "Direct Thermal";
            this.directThermalToolStripMenuItem.Click += new System.EventHandler(this.directThermalToolStripMenuItem_Click);
            // 
            // printerModelToolStripMenuItem
            // 
            this.printerModelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hostIdentificationToolStripMenuItem,
            this.modelToolStripMenuItem,
            this.firmwareVersionToolStripMenuItem1,
            this.linkOSVersionToolStripMenuItem,
            this.uniqueIDToolStripMenuItem1,
            this.vendorIDToolStripMenuItem,
            this.hostModeToolStripMenuItem,
            this.macAddressToolStripMenuItem1,
            this.wlanSettingsToolStripMenuItem,
            this.fileDirectoryToolStripMenuItem1,
            this.displayFileContentsToolStripMenuItem,
            this.listPrinterFilesByTypeToolStripMenuItem});
            this.printerModelToolStripMenuItem.Name = "printerModelToolStripMenuItem";
            this.printerModelToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printerModelToolStripMenuItem.Text = "Printer Information";
            // 
            // hostIdentificationToolStripMenuItem
            // 
            this.hostIdentificationToolStripMenuItem.Name = "hostIdentificationToolStripMenuItem";
            this.hostIdentificationToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.hostIdentificationToolStripMenuItem.Text = "Host Identification";
            this.hostIdentificationToolStripMenuItem.Click += new System.EventHandler(this.hostIdentificationToolStripMenuItem_Click);
            // 
            // modelToolStripMenuItem
            // 
            this.modelToolStripMenuItem.Name = "modelToolStripMenuItem";
            this.modelToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.modelToolStripMenuItem.Text = "Model";
            this.modelToolStripMenuItem.Click += new System.EventHandler(this.getPrinterModelToolStripMenuItem_Click);
            // 
            // firmwareVersionToolStripMenuItem1
            // 
            this.firmwareVersionToolStripMenuItem1.Name = "firmwareVersionToolStripMenuItem1";
            this.firmwareVersionToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.firmwareVersionToolStripMenuItem1.Text = "Firmware Version";
            this.firmwareVersionToolStripMenuItem1.Click += new System.EventHandler(this.firmwareVersionToolStripMenuItem_Click);
            // 
            // linkOSVersionToolStripMenuItem
            // 
            this.linkOSVersionToolStripMenuItem.Name = "linkOSVersionToolStripMenuItem";
            this.linkOSVersionToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.linkOSVersionToolStripMenuItem.Text = "Link-OS Version";
            this.linkOSVersionToolStripMenuItem.Click += new System.EventHandler(this.linkOSVersionToolStripMenuItem_Click);
            // 
            // uniqueIDToolStripMenuItem1
            // 
            this.uniqueIDToolStripMenuItem1.Name = "uniqueIDToolStripMenuItem1";
            this.uniqueIDToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.uniqueIDToolStripMenuItem1.Text = "Unique ID";
            this.uniqueIDToolStripMenuItem1.Click += new System.EventHandler(this.getSerialNumberToolStripMenuItem_Click);
            // 
            // vendorIDToolStripMenuItem
            // 
            this.vendorIDToolStripMenuItem.Name = "vendorIDToolStripMenuItem";
            this.vendorIDToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.vendorIDToolStripMenuItem.Text = "Vendor  ID";
            this.vendorIDToolStripMenuItem.Click += new System.EventHandler(this.vendorIDToolStripMenuItem_Click);
            // 
            // hostModeToolStripMenuItem
            // 
            this.hostModeToolStripMenuItem.Name = "hostModeToolStripMenuItem";
            this.hostModeToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.hostModeToolStripMenuItem.Text = "Host Mode";
            this.hostModeToolStripMenuItem.Click += new System.EventHandler(this.hostModeToolStripMenuItem_Click);
            // 
            // macAddressToolStripMenuItem1
            // 
            this.macAddressToolStripMenuItem1.Name = "macAddressToolStripMenuItem1";
            this.macAddressToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.macAddressToolStripMenuItem1.Text = "Mac Address";
            this.macAddressToolStripMenuItem1.Click += new System.EventHandler(this.getMacAdddressToolStripMenuItem_Click);
            // 
            // wlanSettingsToolStripMenuItem
            // 
            this.wlanSettingsToolStripMenuItem.Name = "wlanSettingsToolStripMenuItem";
            this.wlanSettingsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.wlanSettingsToolStripMenuItem.Text = "Wlan Settings";
            this.wlanSettingsToolStripMenuItem.Click += new System.EventHandler(this.wlanSettingsToolStripMenuItem_Click);
            // 
            // fileDirectoryToolStripMenuItem1
            // 
            this.fileDirectoryToolStripMenuItem1.Name = "fileDirectoryToolStripMenuItem1";
            this.fileDirectoryToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.fileDirectoryToolStripMenuItem1.Text = "File Directory";
            this.fileDirectoryToolStripMenuItem1.Click += new System.EventHandler(this.getPrinterFileDirectoryToolStripMenuItem_Click);
            // 
            // displayFileContentsToolStripMenuItem
            // 
            this.displayFileContentsToolStripMenuItem.Name = "displayFileContentsToolStripMenuItem";
            this.displayFileContentsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.displayFileContentsToolStripMenuItem.Text = "Display File Contents";
            this.displayFileContentsToolStripMenuItem.Click += new System.EventHandler(this.displayFileContentsToolStripMenuItem_Click);
            // 
            // listPrinterFilesByTypeToolStripMenuItem
            // 
            this.listPrinterFilesByTypeToolStripMenuItem.Name = "listPrinterFilesByTypeToolStripMenuItem";
            this.listPrinterFilesByTypeToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.listPrinterFilesByTypeToolStripMenuItem.Text = "List Printer Files By Type";
            this.listPrinterFilesByTypeToolStripMenuItem.Click += new System.EventHandler(this.listPrinterFilesByTypeToolStripMenuItem_Click);
            // 
            // powerSleepModeToolStripMenuItem
            // 
            this.powerSleepModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.powerCurrentStateToolStripMenuItem,
            this.powerSleepOffToolStripMenuItem,
            this.powerSleepOnToolStripMenuItem});
            this.powerSleepModeToolStripMenuItem.Name = "powerSleepModeToolStripMenuItem";
            this.powerSleepModeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.powerSleepModeToolStripMenuItem.Text = "Power Sleep Enable";
            // 
            // powerCurrentStateToolStripMenuItem
            // 
            this.powerCurrentStateToolStripMenuItem.Name = "powerCurrentStateToolStripMenuItem";
            this.powerCurrentStateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.powerCurrentStateToolStripMenuItem.Text = "Current State";
            this.powerCurrentStateToolStripMenuItem.Click += new System.EventHandler(this.powerCurrentStateToolStripMenuItem_Click);
            // 
            // powerSleepOffToolStripMenuItem
            // 
            this.powerSleepOffToolStripMenuItem.Name = "powerSleepOffToolStripMenuItem";
            this.powerSleepOffToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.powerSleepOffToolStripMenuItem.Text = "Off";
            this.powerSleepOffToolStripMenuItem.Click += new System.EventHandler(this.powerSleepOffToolStripMenuItem_Click);
            // 
            // powerSleepOnToolStripMenuItem
            // 
            this.powerSleepOnToolStripMenuItem.Name = "powerSleepOnToolStripMenuItem";
            this.powerSleepOnToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.powerSleepOnToolStripMenuItem.Text = "On";
            this.powerSleepOnToolStripMenuItem.Click += new System.EventHandler(this.powerSleepOnToolStripMenuItem_Click);
            // 
            // powerSleepCradleToolStripMenuItem
            // 
            this.powerSleepCradleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.powerSleepCradleCurrentStateToolStripMenuItem,
            this.powerSleepDisableToolStripMenuItem1,
            this.powerStateEnableToolStripMenuItem1});
            this.powerSleepCradleToolStripMenuItem.Name = "powerSleepCradleToolStripMenuItem";
            this.powerSleepCradleToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.powerSleepCradleToolStripMenuItem.Text = "Power Sleep Cradle ";
            // 
            // powerSleepCradleCurrentStateToolStripMenuItem
            // 
            this.powerSleepCradleCurrentStateToolStripMenuItem.Name = "powerSleepCradleCurrentStateToolStripMenuItem";
            this.powerSleepCradleCurrentStateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.powerSleepCradleCurrentStateToolStripMenuItem.Text = "Current State";
            this.powerSleepCradleCurrentStateToolStripMenuItem.Click += new System.EventHandler(this.powerSleepCradleCurrentStateToolStripMenuItem_Click);
            // 
            // powerSleepDisableToolStripMenuItem1
            // 
            this.powerSleepDisableToolStripMenuItem1.Name = "powerSleepDisableToolStripMenuItem1";
            this.powerSleepDisableToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.powerSleepDisableToolStripMenuItem1.Text = "Disable";
            this.powerSleepDisableToolStripMenuItem1.Click += new System.EventHandler(this.powerSleepDisableToolStripMenuItem1_Click);
            // 
            // powerStateEnableToolStripMenuItem1
            // 
            this.powerStateEnableToolStripMenuItem1.Name = "powerStateEnableToolStripMenuItem1";
            this.powerStateEnableToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.powerStateEnableToolStripMenuItem1.Text = "Enable";
            this.powerStateEnableToolStripMenuItem1.Click += new System.EventHandler(this.powerStateEnableToolStripMenuItem1_Click);
            // 
            // wlanRestoreFactoryDefaultToolStripMenuItem
            // 
            this.wlanRestoreFactoryDefaultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getSettingsToolStripMenuItem,
            this.restoreFactoryDefaultsToolStripMenuItem1});
            this.wlanRestoreFactoryDefaultToolStripMenuItem.Name = "wlanRestoreFactoryDefaultToolStripMenuItem";
            this.wlanRestoreFactoryDefaultToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.wlanRestoreFactoryDefaultToolStripMenuItem.Text = "WLAN Configuration";
            // 
            // getSettingsToolStripMenuItem
            // 
            this.getSettingsToolStripMenuItem.Name = "getSettingsToolStripMenuItem";
            this.getSettingsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.getSettingsToolStripMenuItem.Text = "Get Settings";
            this.getSettingsToolStripMenuItem.Click += new System.EventHandler(this.getSettingsToolStripMenuItem_Click);
            // 
            // restoreFactoryDefaultsToolStripMenuItem1
            // 
            this.restoreFactoryDefaultsToolStripMenuItem1.Name = "restoreFactoryDefaultsToolStripMenuItem1";
            this.restoreFactoryDefaultsToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.restoreFactoryDefaultsToolStripMenuItem1.Text = "Restore Factory Defaults";
            this.restoreFactoryDefaultsToolStripMenuItem1.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem1_Click);
            // 
            // setPasswordToolStripMenuItem
            // 
            this.setPasswordToolStripMenuItem.Name = "setPasswordToolStripMenuItem";
            this.setPasswordToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.setPasswordToolStripMenuItem.Text = "Set Password";
            this.setPasswordToolStripMenuItem.Click += new System.EventHandler(this.setPasswordToolStripMenuItem_Click);
            // 
            // proxyServerConfigurationToolStripMenuItem
            // 
            this.proxyServerConfigurationToolStripMenuItem.Name = "proxyServerConfigurationToolStripMenuItem";
            this.proxyServerConfigurationToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.proxyServerConfigurationToolStripMenuItem.Text = "Proxy Server Configuration";
            this.proxyServerConfigurationToolStripMenuItem.Click += new System.EventHandler(this.proxyServerConfigurationToolStripMenuItem_Click);
            // 
            // zebraComCheckBackToolStripMenuItem
            // 
            this.zebraComCheckBackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getStatreToolStripMenuItem,
            this.setToOffToolStripMenuItem,
            this.setToOnToolStripMenuItem});
            this.zebraComCheckBackToolStripMenuItem.Name = "zebraComCheckBackToolStripMenuItem";
            this.zebraComCheckBackToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.zebraComCheckBackToolStripMenuItem.Text = "Zebra.Com Check Back ";
            // 
            // getStatreToolStripMenuItem
            // 
            this.getStatreToolStripMenuItem.Name = "getStatreToolStripMenuItem";
            this.getStatreToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.getStatreToolStripMenuItem.Text = "Current State";
            this.getStatreToolStripMenuItem.Click += new System.EventHandler(this.getOptionalCallBackStateToolStripMenuItem_Click);
            // 
            // setToOffToolStripMenuItem
            // 
            this.setToOffToolStripMenuItem.Name = "setToOffToolStripMenuItem";
            this.setToOffToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setToOffToolStripMenuItem.Text = "Off";
            this.setToOffToolStripMenuItem.Click += new System.EventHandler(this.setOptionalCallBackStateToOffToolStripMenuItem_Click);
            // 
            // setToOnToolStripMenuItem
            // 
            this.setToOnToolStripMenuItem.Name = "setToOnToolStripMenuItem";
            this.setToOnToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setToOnToolStripMenuItem.Text = "On";
            this.setToOnToolStripMenuItem.Click += new System.EventHandler(this.setOptionalCallBackStateToOnToolStripMenuItem_Click);
            // 
            // deleteCertificateFIlesnrdToolStripMenuItem
            // 
            this.deleteCertificateFIlesnrdToolStripMenuItem.Name = "deleteCertificateFIlesnrdToolStripMenuItem";
            this.deleteCertificateFIlesnrdToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.deleteCertificateFIlesnrdToolStripMenuItem.Text = "Delete Certificate Files (.nrd)";
            this.deleteCertificateFIlesnrdToolStripMenuItem.Click += new System.EventHandler(this.deleteCertificateFIlesnrdToolStripMenuItem_Click);
            // 
            // openJsonFileToolStripMenuItem
            // 
            this.openJsonFileToolStripMenuItem.Name = "openJsonFileToolStripMenuItem";
            this.openJsonFileToolStripMenuItem.ShowShortcutKeys = false;
            this.openJsonFileToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.openJsonFileToolStripMenuItem.Text = "Send Json File";
            this.openJsonFileToolStripMenuItem.Visible = false;
            this.openJsonFileToolStripMenuItem.Click += new System.EventHandler(this.openJsonFileToolStripMenuItem_Click);
            // 
            // getJsonPortToolStripMenuItem
            // 
            this.getJsonPortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultPortToolStripMenuItem,
            this.wiredEthernetToolStripMenuItem,
            this.wirelessEthernetToolStripMenuItem});
            this.getJsonPortToolStripMenuItem.Name = "getJsonPortToolStripMenuItem";
            this.getJsonPortToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.getJsonPortToolStripMenuItem.Text = "Get Json Port";
            // 
            // defaultPortToolStripMenuItem
            // 
            this.defaultPortToolStripMenuItem.Name = "defaultPortToolStripMenuItem";
            this.defaultPortToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.defaultPortToolStripMenuItem.Text = "Default Port";
            this.defaultPortToolStripMenuItem.Click += new System.EventHandler(this.defaultJsonPortToolStripMenuItem_Click);
            // 
            // wiredEthernetToolStripMenuItem
            // 
            this.wiredEthernetToolStripMenuItem.Name = "wiredEthernetToolStripMenuItem";
            this.wiredEthernetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.wiredEthernetToolStripMenuItem.Text = "Wired Ethernet";
            this.wiredEthernetToolStripMenuItem.Click += new System.EventHandler(this.wiredEthernetToolStripMenuItem_Click);
            // 
            // wirelessEthernetToolStripMenuItem
            // 
            this.wirelessEthernetToolStripMenuItem.Name = "wirelessEthernetToolStripMenuItem";
            this.wirelessEthernetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.wirelessEthernetToolStripMenuItem.Text = "Wireless Ethernet";
            this.wirelessEthernetToolStripMenuItem.Click += new System.EventHandler(this.wirelessEthernetToolStripMenuItem_Click);
            // 
            // fTPEnableToolStripMenuItem
            // 
            this.fTPEnableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentStateToolStripMenuItem,
            this.offToolStripMenuItem,
            this.onToolStripMenuItem});
            this.fTPEnableToolStripMenuItem.Name = "fTPEnableToolStripMenuItem";
            this.fTPEnableToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.fTPEnableToolStripMenuItem.Text = "FTP Configuration";
            // 
            // currentStateToolStripMenuItem
            // 
            this.currentStateToolStripMenuItem.Name = "currentStateToolStripMenuItem";
            this.currentStateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.currentStateToolStripMenuItem.Text = "Current State";
            this.currentStateToolStripMenuItem.Click += new System.EventHandler(this.currentStateToolStripMenuItem_Click);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            this.offToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.offToolStripMenuItem.Text = "Off";
            this.offToolStripMenuItem.Click += new System.EventHandler(this.SetFtpOffToolStripMenuItem_Click);
            // 
            // onToolStripMenuItem
            // 
            this.onToolStripMenuItem.Name = "onToolStripMenuItem";
            this.onToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.onToolStripMenuItem.Text = "On";
            this.onToolStripMenuItem.Click += new System.EventHandler(this.SetFtpOnToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSnmp
            // 
            this.toolStripMenuItemSnmp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.communityNameToolStripMenuItem});
            this.toolStripMenuItemSnmp.Name = "toolStripMenuItemSnmp";
            this.toolStripMenuItemSnmp.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemSnmp.Text = "SNMP Configuration";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem4.Text = "Current State";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem5.Text = "Off";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem6.Text = "On";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItem3.Text = "Telnet Configuration";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem7.Text = "Current State";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem8.Text = "Off";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem9.Text = "On";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // friendlyNameToolStripMenuItem
            // 
            this.friendlyNameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getFriendlyNameToolStripMenuItem,
            this.setFriendlyNameToolStripMenuItem});
            this.friendlyNameToolStripMenuItem.Name = "friendlyNameToolStripMenuItem";
            this.friendlyNameToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.friendlyNameToolStripMenuItem.Text = "Friendly Name";
            // 
            // getFriendlyNameToolStripMenuItem
            // 
            this.getFriendlyNameToolStripMenuItem.Name = "getFriendlyNameToolStripMenuItem";
            this.getFriendlyNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.getFriendlyNameToolStripMenuItem.Text = "Get Friendly Name";
            this.getFriendlyNameToolStripMenuItem.Click += new System.EventHandler(this.getFriendlyNameToolStripMenuItem_Click);
            // 
            // setFriendlyNameToolStripMenuItem
            // 
            this.setFriendlyNameToolStripMenuItem.Name = "setFriendlyNameToolStripMenuItem";
            this.setFriendlyNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.setFriendlyNameToolStripMenuItem.Text = "Set Friendly Name";
            this.setFriendlyNameToolStripMenuItem.Click += new System.EventHandler(this.setFriendlyNameToolStripMenuItem_Click);
            // 
            // countryCodeToolStripMenuItem
            // 
            this.countryCodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getCodeToolStripMenuItem,
            this.setCodeToolStripMenuItem,
            this.toolStripSeparator1,
            this.getToolStripMenuItem1,
            this.setRFIDCodeToolStripMenuItem});
            this.countryCodeToolStripMenuItem.Name = "countryCodeToolStripMenuItem";
            this.countryCodeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.countryCodeToolStripMenuItem.Text = "Country Code ";
            // 
            // getCodeToolStripMenuItem
            // 
            this.getCodeToolStripMenuItem.Name = "getCodeToolStripMenuItem";
            this.getCodeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.getCodeToolStripMenuItem.Text = "Get Wlan Code";
            this.getCodeToolStripMenuItem.Click += new System.EventHandler(this.getCountryCodeToolStripMenuItem_Click);
            // 
            // setCodeToolStripMenuItem
            // 
            this.setCodeToolStripMenuItem.Name = "setCodeToolStripMenuItem";
            this.setCodeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.setCodeToolStripMenuItem.Text = "Set Wlan Code";
            this.setCodeToolStripMenuItem.Click += new System.EventHandler(this.setCountryCodeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // getToolStripMenuItem1
            // 
            this.getToolStripMenuItem1.Name = "getToolStripMenuItem1";
            this.getToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.getToolStripMenuItem1.Text = "Get RFID Code";
            this.getToolStripMenuItem1.Click += new System.EventHandler(this.getRfidCountryCodeToolStripMenuItem_Click);
            // 
            // setRFIDCodeToolStripMenuItem
            // 
            this.setRFIDCodeToolStripMenuItem.Name = "setRFIDCodeToolStripMenuItem";
            this.setRFIDCodeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.setRFIDCodeToolStripMenuItem.Text = "Set RFID Code";
            this.setRFIDCodeToolStripMenuItem.Click += new System.EventHandler(this.setRFIDCountryCodeToolStripMenuItem_Click);
            // 
            // regionCodeToolStripMenuItem
            // 
            this.regionCodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getToolStripMenuItem,
            this.setToolStripMenuItem,
            this.getRFIDCodeToolStripMenuItem});
            this.regionCodeToolStripMenuItem.Name = "regionCodeToolStripMenuItem";
            this.regionCodeToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.regionCodeToolStripMenuItem.Text = "Region Code";
            // 
            // getToolStripMenuItem
            // 
            this.getToolStripMenuItem.Name = "getToolStripMenuItem";
            this.getToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.getToolStripMenuItem.Text = "Get Wlan Code";
            this.getToolStripMenuItem.Click += new System.EventHandler(this.getRegionCodeToolStripMenuItem_Click);
            // 
            // setToolStripMenuItem
            // 
            this.setToolStripMenuItem.Name = "setToolStripMenuItem";
            this.setToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.setToolStripMenuItem.Text = "Set Wlan Code";
            this.setToolStripMenuItem.Click += new System.EventHandler(this.setRegionCodeToolStripMenuItem_Click);
            // 
            // getRFIDCodeToolStripMenuItem
            // 
            this.getRFIDCodeToolStripMenuItem.Name = "getRFIDCodeToolStripMenuItem";
            this.getRFIDCodeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.getRFIDCodeToolStripMenuItem.Text = "Get RFID Code ";
            this.getRFIDCodeToolStripMenuItem.Click += new System.EventHandler(this.getRFIDCodeToolStripMenuItem_Click);
            // 
            // restoreFactoryDefaultsToolStripMenuItem2
            // 
            this.restoreFactoryDefaultsToolStripMenuItem2.Name = "restoreFactoryDefaultsToolStripMenuItem2";
            this.restoreFactoryDefaultsToolStripMenuItem2.Size = new System.Drawing.Size(222, 22);
            this.restoreFactoryDefaultsToolStripMenuItem2.Text = "Restore Factory Defaults";
            this.restoreFactoryDefaultsToolStripMenuItem2.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem2_Click);
            // 
            // configurePrinterToolStripMenuItem
            // 
            this.configurePrinterToolStripMenuItem.Name = "configurePrinterToolStripMenuItem";
            this.configurePrinterToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.configurePrinterToolStripMenuItem.Text = "Configure Printer";
            this.configurePrinterToolStripMenuItem.Click += new System.EventHandler(this.configurePrinterToolStripMenuItem_Click);
            // 
            // sendSGDCommandsToolStripMenuItem
            // 
            this.sendSGDCommandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendAllCVCommandToolStripMenuItem1,
            this.sendAllConfigCommandToPrinterToolStripMenuItem,
            this.sendAllValuesCommandToPrinterToolStripMenuItem,
            this.sendSGDToolStripMenuItem});
            this.sendSGDCommandsToolStripMenuItem.Enabled = false;
            this.sendSGDCommandsToolStripMenuItem.Name = "sendSGDCommandsToolStripMenuItem";
            this.sendSGDCommandsToolStripMenuItem.Size = new System.Drawing.Size(138, 20);
            this.sendSGDCommandsToolStripMenuItem.Text = "Set/Get/Do Command";
            // 
            // sendAllCVCommandToolStripMenuItem1
            // 
            this.sendAllCVCommandToolStripMenuItem1.Name = "sendAllCVCommandToolStripMenuItem1";
            this.sendAllCVCommandToolStripMenuItem1.Size = new System.Drawing.Size(268, 22);
            this.sendAllCVCommandToolStripMenuItem1.Text = "Send All CV Command to Printer";
            this.sendAllCVCommandToolStripMenuItem1.Click += new System.EventHandler(this.sendAllCVCommandToolStripMenuItem_Click);
            // 
            // sendAllConfigCommandToPrinterToolStripMenuItem
            // 
            this.sendAllConfigCommandToPrinterToolStripMenuItem.Name = "sendAllConfigCommandToPrinterToolStripMenuItem";
            this.sendAllConfigCommandToPrinterToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.sendAllConfigCommandToPrinterToolStripMenuItem.Text = "Send All Config Command to Printer";
            this.sendAllConfigCommandToPrinterToolStripMenuItem.Click += new System.EventHandler(this.sendAllConfigCommandToPrinterToolStripMenuItem_Click);
            // 
            // sendAllValuesCommandToPrinterToolStripMenuItem
            // 
            this.sendAllValuesCommandToPrinterToolStripMenuItem.Name = "sendAllValuesCommandToPrinterToolStripMenuItem";
            this.sendAllValuesCommandToPrinterToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.sendAllValuesCommandToPrinterToolStripMenuItem.Text = "Send All Values Command to Printer";
            this.sendAllValuesCommandToPrinterToolStripMenuItem.Click += new System.EventHandler(this.sendAllValuesCommandToPrinterToolStripMenuItem_Click);
            // 
            // sendSGDToolStripMenuItem
            // 
            this.sendSGDToolStripMenuItem.Name = "sendSGDToolStripMenuItem";
            this.sendSGDToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.sendSGDToolStripMenuItem.Text = "Send Set/Get/Do to Printer";
            this.sendSGDToolStripMenuItem.Click += new System.EventHandler(this.sendSGDToolStripMenuItem_Click);
            // 
            // zPLCommandToolStripMenuItem
            // 
            this.zPLCommandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getHostIdentificationToolStripMenuItem,
            this.getHostDirectoryToolStripMenuItem,
            this.getPrinterConfigurationLabelToolStripMenuItem,
            this.printConfigurationLabelToolStripMenuItem,
            this.restoreFactoryDefaultsToolStripMenuItem,
            this.sendZPLCommandToolStripMenuItem});
            this.zPLCommandToolStripMenuItem.Enabled = false;
            this.zPLCommandToolStripMenuItem.Name = "zPLCommandToolStripMenuItem";
            this.zPLCommandToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.zPLCommandToolStripMenuItem.Text = "ZPL Command";
            // 
            // getHostIdentificationToolStripMenuItem
            // 
            this.getHostIdentificationToolStripMenuItem.Name = "getHostIdentificationToolStripMenuItem";
            this.getHostIdentificationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.getHostIdentificationToolStripMenuItem.Text = "Get Host Identification";
            this.getHostIdentificationToolStripMenuItem.Click += new System.EventHandler(this.getHostIdentificationToolStripMenuItem_Click);
            // 
            // getHostDirectoryToolStripMenuItem
            // 
            this.getHostDirectoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aToolStripMenuItem,
            this.bToolStripMenuItem,
            this.eToolStripMenuItem,
            this.rToolStripMenuItem,
            this.zToolStripMenuItem});
            this.getHostDirectoryToolStripMenuItem.Name = "getHostDirectoryToolStripMenuItem";
            this.getHostDirectoryToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.getHostDirectoryToolStripMenuItem.Text = "Get Host Directory List";
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            this.aToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.aToolStripMenuItem.Text = "A:\\";
            this.aToolStripMenuItem.Click += new System.EventHandler(this.aToolStripMenuItem_Click);
            // 
            // bToolStripMenuItem
            // 
            this.bToolStripMenuItem.Name = "bToolStripMenuItem";
            this.bToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.bToolStripMenuItem.Text = "B:\\";
            this.bToolStripMenuItem.Click += new System.EventHandler(this.bToolStripMenuItem_Click);
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.eToolStripMenuItem.Text = "E:\\";
            this.eToolStripMenuItem.Click += new System.EventHandler(this.eToolStripMenuItem_Click);
            // 
            // rToolStripMenuItem
            // 
            this.rToolStripMenuItem.Name = "rToolStripMenuItem";
            this.rToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.rToolStripMenuItem.Text = "R:\\";
            this.rToolStripMenuItem.Click += new System.EventHandler(this.rToolStripMenuItem1_Click);
            // 
            // zToolStripMenuItem
            // 
            this.zToolStripMenuItem.Name = "zToolStripMenuItem";
            this.zToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.zToolStripMenuItem.Text = "Z:\\";
            this.zToolStripMenuItem.Click += new System.EventHandler(this.zToolStripMenuItem_Click);
            // 
            // getPrinterConfigurationLabelToolStripMenuItem
            // 
            this.getPrinterConfigurationLabelToolStripMenuItem.Name = "getPrinterConfigurationLabelToolStripMenuItem";
            this.getPrinterConfigurationLabelToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.getPrinterConfigurationLabelToolStripMenuItem.Text = "Get Printer Configuration Label";
            this.getPrinterConfigurationLabelToolStripMenuItem.Click += new System.EventHandler(this.getPrinterConfigurationLabelToolStripMenuItem_Click);
            // 
            // printConfigurationLabelToolStripMenuItem
            // 
            this.printConfigurationLabelToolStripMenuItem.Name = "printConfigurationLabelToolStripMenuItem";
            this.printConfigurationLabelToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.printConfigurationLabelToolStripMenuItem.Text = "Print Configuration Label";
            this.printConfigurationLabelToolStripMenuItem.Click += new System.EventHandler(this.printConfigurationLabelToolStripMenuItem_Click);
            // 
            // restoreFactoryDefaultsToolStripMenuItem
            // 
            this.restoreFactoryDefaultsToolStripMenuItem.Name = "restoreFactoryDefaultsToolStripMenuItem";
            this.restoreFactoryDefaultsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.restoreFactoryDefaultsToolStripMenuItem.Text = "Restore Factory Defaults";
            this.restoreFactoryDefaultsToolStripMenuItem.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem_Click);
            // 
            // sendZPLCommandToolStripMenuItem
            // 
            this.sendZPLCommandToolStripMenuItem.Name = "sendZPLCommandToolStripMenuItem";
            this.sendZPLCommandToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.sendZPLCommandToolStripMenuItem.Text = "Send ZPL Command to Printer";
            this.sendZPLCommandToolStripMenuItem.Click += new System.EventHandler(this.sendZPLCommandToolStripMenuItem_Click);
            // 
            // dNSDhcpConfigurationToolStripMenuItem
            // 
            this.dNSDhcpConfigurationToolStripMenuItem.Enabled = false;
            this.dNSDhcpConfigurationToolStripMenuItem.Name = "dNSDhcpConfigurationToolStripMenuItem";
            this.dNSDhcpConfigurationToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.dNSDhcpConfigurationToolStripMenuItem.Text = "DNS Configuration";
            this.dNSDhcpConfigurationToolStripMenuItem.Click += new System.EventHandler(this.dNSDhcpConfigurationToolStripMenuItem_Click);
            // 
            // wifiConfigurationToolStripMenuItem
            // 
            this.wifiConfigurationToolStripMenuItem.Enabled = false;
            this.wifiConfigurationToolStripMenuItem.Name = "wifiConfigurationToolStripMenuItem";
            this.wifiConfigurationToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            this.wifiConfigurationToolStripMenuItem.Text = "Wifi Configuration";
            this.wifiConfigurationToolStripMenuItem.Click += new System.EventHandler(this.wifiConfigurationToolStripMenuItem_Click);
            // 
            // blueToothConfigurationToolStripMenuItem
            // 
            this.blueToothConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bTMacAddressToolStripMenuItem,
            this.isBTInstalledToolStripMenuItem,
            this.isToolStripMenuItem,
            this.setupBTToolStripMenuItem});
            this.blueToothConfigurationToolStripMenuItem.Enabled = false;
            this.blueToothConfigurationToolStripMenuItem.Name = "blueToothConfigurationToolStripMenuItem";
            this.blueToothConfigurationToolStripMenuItem.Size = new System.Drawing.Size(116, 20);
            this.blueToothConfigurationToolStripMenuItem.Text = "Bluetooth Support";
            // 
            // bTMacAddressToolStripMenuItem
            // 
            this.bTMacAddressToolStripMenuItem.Name = "bTMacAddressToolStripMenuItem";
            this.bTMacAddressToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.bTMacAddressToolStripMenuItem.Text = "BT Mac Address";
            this.bTMacAddressToolStripMenuItem.Click += new System.EventHandler(this.getBlueToothAddressToolStripMenuItem_Click);
            // 
            // isBTInstalledToolStripMenuItem
            // 
            this.isBTInstalledToolStripMenuItem.Name = "isBTInstalledToolStripMenuItem";
            this.isBTInstalledToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.isBTInstalledToolStripMenuItem.Text = "Is BT Installed";
            this.isBTInstalledToolStripMenuItem.Click += new System.EventHandler(this.isBlueToothInstalledToolStripMenuItem_Click);
            // 
            // isToolStripMenuItem
            // 
            this.isToolStripMenuItem.Name = "isToolStripMenuItem";
            this.isToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.isToolStripMenuItem.Text = "Is  BT LE Supported";
            this.isToolStripMenuItem.Click += new System.EventHandler(this.isBlueToothLESupportedToolStripMenuItem_Click);
            // 
            // setupBTToolStripMenuItem
            // 
            this.setupBTToolStripMenuItem.Name = "setupBTToolStripMenuItem";
            this.setupBTToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.setupBTToolStripMenuItem.Text = "Configure BlueTooth";
            this.setupBTToolStripMenuItem.Click += new System.EventHandler(this.blueToothConfigurationToolStripMenuItem_Click);
            // 
            // mnuPassword
            // 
            this.mnuPassword.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuPassword.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.securityToolStrip,
            this.printerConfigurationToolStripMenuItem,
            this.sendSGDCommandsToolStripMenuItem,
            this.zPLCommandToolStripMenuItem,
            this.dNSDhcpConfigurationToolStripMenuItem,
            this.wifiConfigurationToolStripMenuItem,
            this.blueToothConfigurationToolStripMenuItem,
            this.diagnosticTestSuiteToolStripMenuItem});
            this.mnuPassword.Location = new System.Drawing.Point(0, 0);
            this.mnuPassword.Name = "mnuPassword";
            this.mnuPassword.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.mnuPassword.Size = new System.Drawing.Size(947, 24);
            this.mnuPassword.TabIndex = 49;
            this.mnuPassword.Text = "mnuPassword";
            // 
            // diagnosticTestSuiteToolStripMenuItem
            // 
            this.diagnosticTestSuiteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wPALoggingToolStripMenuItem,
            this.aPLLoggingToolStripMenuItem,
            this.roamLoggingToolStripMenuItem,
            this.performPingToolStripMenuItem,
            this.inputCaptureToolStripMenuItem,
            this.toolStripSeparator2,
            this.setManualCalibrationModeToolStripMenuItem,
            this.CalibrationToolStripMenuItem,
            this.toolStripSeparator3,
            this.deviceDiagnosticsWizardToolStripMenuItem,
            this.repairWizardToolStripMenuItem,
            this.setupWizardToolStripMenuItem});
            this.diagnosticTestSuiteToolStripMenuItem.Enabled = false;
            this.diagnosticTestSuiteToolStripMenuItem.Name = "diagnosticTestSuiteToolStripMenuItem";
            this.diagnosticTestSuiteToolStripMenuItem.Size = new System.Drawing.Size(118, 20);
            this.diagnosticTestSuiteToolStripMenuItem.Text = "Device Diagnostics";
            // 
            // wPALoggingToolStripMenuItem
            // 
            this.wPALoggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableToolStripMenuItem,
            this.enableToolStripMenuItem,
            this.retrieveFileToolStripMenuItem});
            this.wPALoggingToolStripMenuItem.Name = "wPALoggingToolStripMenuItem";
            this.wPALoggingToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.wPALoggingToolStripMenuItem.Text = "WPA Logging";
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.disableToolStripMenuItem.Text = "Off";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableWpaToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.enableToolStripMenuItem.Text = "On";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableWpaToolStripMenuItem_Click);
            // 
            // retrieveFileToolStripMenuItem
            // 
            this.retrieveFileToolStripMenuItem.Name = "retrieveFileToolStripMenuItem";
            this.retrieveFileToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.retrieveFileToolStripMenuItem.Text = "Retrieve File";
            this.retrieveFileToolStripMenuItem.Click += new System.EventHandler(this.retrieveWpaFileToolStripMenuItem_Click);
            // 
            // aPLLoggingToolStripMenuItem
            // 
            this.aPLLoggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableAplLoggingMenuItem,
            this.enableAplLoggingMenuItem,
            this.retrieveFilesToolStripMenuItem});
            this.aPLLoggingToolStripMenuItem.Name = "aPLLoggingToolStripMenuItem";
            this.aPLLoggingToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.aPLLoggingToolStripMenuItem.Text = "APL Logging";
            // 
            // disableAplLoggingMenuItem
            // 
            this.disableAplLoggingMenuItem.Name = "disableAplLoggingMenuItem";
            this.disableAplLoggingMenuItem.Size = new System.Drawing.Size(142, 22);
            this.disableAplLoggingMenuItem.Text = "Off";
            this.disableAplLoggingMenuItem.Click += new System.EventHandler(this.disableAplLoggingMenuItem_Click);
            // 
            // enableAplLoggingMenuItem
            // 
            this.enableAplLoggingMenuItem.Name = "enableAplLoggingMenuItem";
            this.enableAplLoggingMenuItem.Size = new System.Drawing.Size(142, 22);
            this.enableAplLoggingMenuItem.Text = "On";
            this.enableAplLoggingMenuItem.Click += new System.EventHandler(this.enableAplLoggingMenuItem_Click);
            // 
            // retrieveFilesToolStripMenuItem
            // 
            this.retrieveFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vDINDMPToolStripMenuItem,
            this.vDOUTDMPToolStripMenuItem});
            this.retrieveFilesToolStripMenuItem.Name = "retrieveFilesToolStripMenuItem";
            this.retrieveFilesToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.retrieveFilesToolStripMenuItem.Text = "Retrieve Files";
            // 
            // vDINDMPToolStripMenuItem
            // 
            this.vDINDMPToolStripMenuItem.Name = "vDINDMPToolStripMenuItem";
            this.vDINDMPToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.vDINDMPToolStripMenuItem.Text = "VD_IN.DMP ";
            this.vDINDMPToolStripMenuItem.Click += new System.EventHandler(this.vDINDMPToolStripMenuItem_Click);
            // 
            // vDOUTDMPToolStripMenuItem
            // 
            this.vDOUTDMPToolStripMenuItem.Name = "vDOUTDMPToolStripMenuItem";
            this.vDOUTDMPToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.vDOUTDMPToolStripMenuItem.Text = "VD_OUT.DMP ";
            this.vDOUTDMPToolStripMenuItem.Click += new System.EventHandler(this.vDOUTDMPToolStripMenuItem_Click);
            // 
            // roamLoggingToolStripMenuItem
            // 
            this.roamLoggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentModeToolStripMenuItem1,
            this.setStateToolStripMenuItem,
            this.getRoamTriggerToolStripMenuItem,
            this.getLogFileToolStripMenuItem});
            this.roamLoggingToolStripMenuItem.Name = "roamLoggingToolStripMenuItem";
            this.roamLoggingToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.roamLoggingToolStripMenuItem.Text = "Roaming Options";
            // 
            // currentModeToolStripMenuItem1
            // 
            this.currentModeToolStripMenuItem1.Name = "currentModeToolStripMenuItem1";
            this.currentModeToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.currentModeToolStripMenuItem1.Text = "Get State";
            this.currentModeToolStripMenuItem1.Click += new System.EventHandler(this.currentRoamModeToolStripMenuItem_Click);
            // 
            // setStateToolStripMenuItem
            // 
            this.setStateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.setStateToolStripMenuItem.Name = "setStateToolStripMenuItem";
            this.setStateToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.setStateToolStripMenuItem.Text = "Set State";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem1.Text = "Enable";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.enableRoamToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem2.Text = "Disable";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.disableRoamToolStripMenuItem_Click);
            // 
            // getRoamTriggerToolStripMenuItem
            // 
            this.getRoamTriggerToolStripMenuItem.Name = "getRoamTriggerToolStripMenuItem";
            this.getRoamTriggerToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.getRoamTriggerToolStripMenuItem.Text = "Get Trigger";
            this.getRoamTriggerToolStripMenuItem.Click += new System.EventHandler(this.getRoamTriggerToolStripMenuItem_Click);
            // 
            // getLogFileToolStripMenuItem
            // 
            this.getLogFileToolStripMenuItem.Name = "getLogFileToolStripMenuItem";
            this.getLogFileToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.getLogFileToolStripMenuItem.Text = "Retrieve File";
            this.getLogFileToolStripMenuItem.Click += new System.EventHandler(this.getRoamLogFileToolStripMenuItem_Click);
            // 
            // performPingToolStripMenuItem
            // 
            this.performPingToolStripMenuItem.Name = "performPingToolStripMenuItem";
            this.performPingToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.performPingToolStripMenuItem.Text = "Perform Ping Test";
            this.performPingToolStripMenuItem.Click += new System.EventHandler(this.performPingToolStripMenuItem_Click);
            // 
            // inputCaptureToolStripMenuItem
            // 
            this.inputCaptureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InputCapture_PrintToolStripMenuItem,
            this.InputCapture_RunToolStripMenuItem,
            this.InputCapture_OffToolStripMenuItem1});
            this.inputCaptureToolStripMenuItem.Name = "inputCaptureToolStripMenuItem";
            this.inputCaptureToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.inputCaptureToolStripMenuItem.Text = "Input Capture";
            // 
            // InputCapture_PrintToolStripMenuItem
            // 
            this.InputCapture_PrintToolStripMenuItem.Name = "InputCapture_PrintToolStripMenuItem";
            this.InputCapture_PrintToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.InputCapture_PrintToolStripMenuItem.Text = "Print";
            this.InputCapture_PrintToolStripMenuItem.Click += new System.EventHandler(this.InputCapture_PrintToolStripMenuItem_Click);
            // 
            // InputCapture_RunToolStripMenuItem
            // 
            this.InputCapture_RunToolStripMenuItem.Name = "InputCapture_RunToolStripMenuItem";
            this.InputCapture_RunToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.InputCapture_RunToolStripMenuItem.Text = "Run";
            this.InputCapture_RunToolStripMenuItem.Click += new System.EventHandler(this.InputCapture_RunToolStripMenuItem_Click);
            // 
            // InputCapture_OffToolStripMenuItem1
            // 
            this.InputCapture_OffToolStripMenuItem1.Name = "InputCapture_OffToolStripMenuItem1";
            this.InputCapture_OffToolStripMenuItem1.Size = new System.Drawing.Size(99, 22);
            this.InputCapture_OffToolStripMenuItem1.Text = "Off";
            this.InputCapture_OffToolStripMenuItem1.Click += new System.EventHandler(this.InputCapture_OffToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
            // 
            // setManualCalibrationModeToolStripMenuItem
            // 
            this.setManualCalibrationModeToolStripMenuItem.Name = "setManualCalibrationModeToolStripMenuItem";
            this.setManualCalibrationModeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.setManualCalibrationModeToolStripMenuItem.Text = "Set Manual Calibration Mode";
            this.setManualCalibrationModeToolStripMenuItem.Click += new System.EventHandler(this.setManualCalibrationModeToolStripMenuItem_Click);
            // 
            // CalibrationToolStripMenuItem
            // 
            this.CalibrationToolStripMenuItem.Name = "CalibrationToolStripMenuItem";
            this.CalibrationToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.CalibrationToolStripMenuItem.Text = "Perform Calibrations";
            this.CalibrationToolStripMenuItem.Click += new System.EventHandler(this.CalibrationToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
            // 
            // deviceDiagnosticsWizardToolStripMenuItem
            // 
            this.deviceDiagnosticsWizardToolStripMenuItem.Name = "deviceDiagnosticsWizardToolStripMenuItem";
            this.deviceDiagnosticsWizardToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.deviceDiagnosticsWizardToolStripMenuItem.Text = "Troubleshoot Wizard";
            this.deviceDiagnosticsWizardToolStripMenuItem.Visible = false;
            // 
            // repairWizardToolStripMenuItem
            // 
            this.repairWizardToolStripMenuItem.Name = "repairWizardToolStripMenuItem";
            this.repairWizardToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.repairWizardToolStripMenuItem.Text = "Repair Wizard";
            this.repairWizardToolStripMenuItem.Visible = false;
            // 
            // setupWizardToolStripMenuItem
            // 
            this.setupWizardToolStripMenuItem.Name = "setupWizardToolStripMenuItem";
            this.setupWizardToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.setupWizardToolStripMenuItem.Text = "Setup Wizard";
            this.setupWizardToolStripMenuItem.Visible = false;
            // 
            // tabConnectionType
            // 
            this.tabConnectionType.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabConnectionType.Controls.Add(this.tabPage5);
            this.tabConnectionType.Controls.Add(this.tabPage6);
            this.tabConnectionType.Location = new System.Drawing.Point(8, 9);
            this.tabConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.tabConnectionType.Name = "tabConnectionType";
            this.tabConnectionType.SelectedIndex = 0;
            this.tabConnectionType.Size = new System.Drawing.Size(441, 89);
            this.tabConnectionType.TabIndex = 51;
            this.tabConnectionType.SelectedIndexChanged += new System.EventHandler(this.tabConnectionType_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.cbIpAddress);
            this.tabPage5.Controls.Add(this.btnDiscoerTcpPrinters);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.tbPort);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage5.Size = new System.Drawing.Size(433, 60);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "TCP/IP";
            // 
            // cbIpAddress
            // 
            this.cbIpAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbIpAddress.FormattingEnabled = true;
            this.cbIpAddress.Location = new System.Drawing.Point(204, 8);
            this.cbIpAddress.Margin = new System.Windows.Forms.Padding(2);
            this.cbIpAddress.Name = "cbIpAddress";
            this.cbIpAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbIpAddress.Size = new System.Drawing.Size(228, 21);
            this.cbIpAddress.TabIndex = 46;
            this.cbIpAddress.TextChanged += new System.EventHandler(this.cbIpAddress_TextChanged);
            this.cbIpAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbIpAddress_KeyPress);
            // 
            // btnDiscoerTcpPrinters
            // 
            this.btnDiscoerTcpPrinters.Location = new System.Drawing.Point(334, 34);
            this.btnDiscoerTcpPrinters.Margin = new System.Windows.Forms.Padding(2);
            this.btnDiscoerTcpPrinters.Name = "btnDiscoerTcpPrinters";
            this.btnDiscoerTcpPrinters.Size = new System.Drawing.Size(97, 25);
            this.btnDiscoerTcpPrinters.TabIndex = 45;
            this.btnDiscoerTcpPrinters.Text = "Discover Printers";
            this.btnDiscoerTcpPrinters.UseVisualStyleBackColor = true;
            this.btnDiscoerTcpPrinters.Click += new System.EventHandler(this.btnDiscoerTcpPrinters_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.lblUsbDiscoveryResult);
            this.tabPage6.Controls.Add(this.btnDiscoverUsbPrinters);
            this.tabPage6.Controls.Add(this.cbUsbPrinters);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage6.Size = new System.Drawing.Size(433, 60);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "USB";
            // 
            // lblUsbDiscoveryResult
            // 
            this.lblUsbDiscoveryResult.AutoSize = true;
            this.lblUsbDiscoveryResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsbDiscoveryResult.ForeColor = System.Drawing.Color.Black;
            this.lblUsbDiscoveryResult.Location = new System.Drawing.Point(205, 38);
            this.lblUsbDiscoveryResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUsbDiscoveryResult.Name = "lblUsbDiscoveryResult";
            this.lblUsbDiscoveryResult.Size = new System.Drawing.Size(32, 15);
            this.lblUsbDiscoveryResult.TabIndex = 3;
            this.lblUsbDiscoveryResult.Text = "here";
            // 
            // btnDiscoverUsbPrinters
            // 
            this.btnDiscoverUsbPrinters.Location = new System.Drawing.Point(334, 34);
            this.btnDiscoverUsbPrinters.Margin = new System.Windows.Forms.Padding(2);
            this.btnDiscoverUsbPrinters.Name = "btnDiscoverUsbPrinters";
            this.btnDiscoverUsbPrinters.Size = new System.Drawing.Size(97, 25);
            this.btnDiscoverUsbPrinters.TabIndex = 2;
            this.btnDiscoverUsbPrinters.Text = "Discover Printers";
            this.btnDiscoverUsbPrinters.UseVisualStyleBackColor = true;
            this.btnDiscoverUsbPrinters.Click += new System.EventHandler(this.btnDiscoverUsbPrinters_Click);
            // 
            // cbUsbPrinters
            // 
            this.cbUsbPrinters.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbUsbPrinters.FormattingEnabled = true;
            this.cbUsbPrinters.Location = new System.Drawing.Point(204, 8);
            this.cbUsbPrinters.Margin = new System.Windows.Forms.Padding(2);
            this.cbUsbPrinters.Name = "cbUsbPrinters";
            this.cbUsbPrinters.Size = new System.Drawing.Size(228, 21);
            this.cbUsbPrinters.TabIndex = 1;
            this.cbUsbPrinters.SelectedIndexChanged += new System.EventHandler(this.cbUsbPrinters_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(94, 13);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Printer Serial Number";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tabConnectionType);
            this.groupBox4.Location = new System.Drawing.Point(5, 26);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(448, 101);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            // 
            // communityNameToolStripMenuItem
            // 
            this.communityNameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getNameToolStripMenuItem1,
            this.setNameToolStripMenuItem1});
            this.communityNameToolStripMenuItem.Name = "communityNameToolStripMenuItem";
            this.communityNameToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.communityNameToolStripMenuItem.Text = "Community Name";
            // 
            // getNameToolStripMenuItem1
            // 
            this.getNameToolStripMenuItem1.Name = "getNameToolStripMenuItem1";
            this.getNameToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.getNameToolStripMenuItem1.Text = "Get Name";
            this.getNameToolStripMenuItem1.Click += new System.EventHandler(this.getNameToolStripMenuItem_Click);
            // 
            // setNameToolStripMenuItem1
            // 
            this.setNameToolStripMenuItem1.Name = "setNameToolStripMenuItem1";
            this.setNameToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.setNameToolStripMenuItem1.Text = "Set Name";
            this.setNameToolStripMenuItem1.Click += new System.EventHandler(this.setNameToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(964, 596);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.tabCtFileDownload);
            this.Controls.Add(this.btnCopyToClipboard);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClearTransmit);
            this.Controls.Add(this.btnClearReceive);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbReceive);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbTransmit);
            this.Controls.Add(this.mnuPassword);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zebra Link-OS Swiss Army Knife ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.tabCtFileDownload.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.mnuPassword.ResumeLayout(false);
            this.mnuPassword.PerformLayout();
            this.tabConnectionType.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
