/*
 * A dialog for seven Bluetooth settings on one printer. Get passes seven controls to printer.Fill,
 * each with a plain command and a JSON command. Get All sends a single query, in plain or JSON
 * form as chosen by printer.Pick. Apply builds one batch of commands from the current text of all
 * seven controls. Each action hands ShowReply a delegate whose result is shown in the reply box.
 */
using System;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Configure BlueTooth: reads and applies the seven Bluetooth settings together (the printer
    /// resets after them), and shows the whole bluetooth branch.
    /// </summary>
    public class frmBTConfig : Form
    {
        private readonly DialogPrinter printer;

        private System.Windows.Forms.Label lblEnable;
        private System.Windows.Forms.ComboBox cbEnable;
        private System.Windows.Forms.Label lblFriendlyName;
        private System.Windows.Forms.TextBox tbFriendlyName;
        private System.Windows.Forms.Label lblDiscoverable;
        private System.Windows.Forms.ComboBox cbDiscoverable;
        private System.Windows.Forms.Label lblSecurityMode;
        private System.Windows.Forms.ComboBox cbSecurityMode;
        private System.Windows.Forms.Label lblBonding;
        private System.Windows.Forms.ComboBox cbBonding;
        private System.Windows.Forms.Label lblReconnect;
        private System.Windows.Forms.ComboBox cbReconnect;
        private System.Windows.Forms.Label lblPin;
        private System.Windows.Forms.TextBox tbPin;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TextBox tbReply;
        private System.Windows.Forms.Button btnClose;

        public frmBTConfig(string printerId, string port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
            // Each drop-down list starts on its first item, so Apply never reads an empty Text
            // from these lists. That item is "on" for most lists, "1" for security mode and "off"
            // for reconnect. The two text boxes start empty.
            foreach (ComboBox combo in new[] { cbEnable, cbDiscoverable, cbSecurityMode, cbBonding, cbReconnect })
            {
                combo.SelectedIndex = 0;
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The seven controls and the seven command pairs are matched by position, so the
            // control at index i goes with the i-th pair. Reordering one list without the other
            // mismatches them.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Fill(
                new Control[] { cbEnable, tbFriendlyName, cbDiscoverable, cbSecurityMode, cbBonding, cbReconnect, tbPin },
                PrinterConfiguration.GetBlueToothMode, PrinterConfiguration.GetBlueToothModeJson,
                PrinterConfiguration.GetBlueToothFriendlyName, PrinterConfiguration.GetBlueToothFriendlyNameJson,
                PrinterConfiguration.GetBlueToothDiscoveryMode, PrinterConfiguration.GetBlueToothDiscoveryModeJson,
                PrinterConfiguration.GetBlueToothSecurityMode, PrinterConfiguration.GetBlueToothSecurityModeJson,
                PrinterConfiguration.GetBlueToothBondingMode, PrinterConfiguration.GetBlueToothBondingModeJson,
                PrinterConfiguration.GetBlueToothReconnectMode, PrinterConfiguration.GetBlueToothReconnectModeJson,
                PrinterConfiguration.GetBlueToothAuthenticationPin, PrinterConfiguration.GetBlueToothAuthenticationPinJson));
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(printer.Pick(PrinterConfiguration.GetAllBluetoothSettings, PrinterConfiguration.GetAllBluetoothSettingsJson)));
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused, since the text is not trimmed and a name of spaces
            // passes. The PIN may be empty.
            if (tbFriendlyName.Text.Length == 0)
            {
                MessageBox.Show("Friendly Name is required", "Error");
                return;
            }

            // The control values are copied into locals before the delegate is built, so the
            // delegate works from these strings and not from the controls.
            string enable = cbEnable.Text, name = tbFriendlyName.Text, discoverable = cbDiscoverable.Text, security = cbSecurityMode.Text,
                bonding = cbBonding.Text, reconnect = cbReconnect.Text, pin = tbPin.Text;
            // USB printers always get the list form of the commands, whatever IsJson says. Other
            // printers get the JSON or the plain form.
            DialogPrinter.ShowReply(this, tbReply, () => printer.IsUsb
                ? printer.Send(PrinterConfiguration.BuildBlueToothConfigurationCommandsList(enable, name, discoverable, security, bonding, reconnect, pin))
                : printer.Send(printer.IsJson
                    ? PrinterConfiguration.BuildBlueToothConfigurationCommandsJson(enable, name, discoverable, security, bonding, reconnect, pin)
                    : PrinterConfiguration.BuildBlueToothConfigurationCommands(enable, name, discoverable, security, bonding, reconnect, pin)));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Apply sends the Text of the selected item as-is, so editing these item strings, such as
        /// "iOS_only" or "1" to "4", changes the values sent to the printer.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEnable = new System.Windows.Forms.Label();
            this.cbEnable = new System.Windows.Forms.ComboBox();
            this.lblFriendlyName = new System.Windows.Forms.Label();
            this.tbFriendlyName = new System.Windows.Forms.TextBox();
            this.lblDiscoverable = new System.Windows.Forms.Label();
            this.cbDiscoverable = new System.Windows.Forms.ComboBox();
            this.lblSecurityMode = new System.Windows.Forms.Label();
            this.cbSecurityMode = new System.Windows.Forms.ComboBox();
            this.lblBonding = new System.Windows.Forms.Label();
            this.cbBonding = new System.Windows.Forms.ComboBox();
            this.lblReconnect = new System.Windows.Forms.Label();
            this.cbReconnect = new System.Windows.Forms.ComboBox();
            this.lblPin = new System.Windows.Forms.Label();
            this.tbPin = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEnable
            // 
            this.lblEnable.AutoSize = true;
            this.lblEnable.Location = new System.Drawing.Point(12, 15);
            this.lblEnable.Name = "lblEnable";
            this.lblEnable.Size = new System.Drawing.Size(35, 13);
            this.lblEnable.TabIndex = 0;
            this.lblEnable.Text = "Enable";
            // 
            // cbEnable
            // 
            this.cbEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnable.FormattingEnabled = true;
            this.cbEnable.Items.AddRange(new object[] {
            "on",
            "off"});
            this.cbEnable.Location = new System.Drawing.Point(150, 12);
            this.cbEnable.Name = "cbEnable";
            this.cbEnable.Size = new System.Drawing.Size(210, 21);
            this.cbEnable.TabIndex = 1;
            // 
            // lblFriendlyName
            // 
            this.lblFriendlyName.AutoSize = true;
            this.lblFriendlyName.Location = new System.Drawing.Point(12, 41);
            this.lblFriendlyName.Name = "lblFriendlyName";
            this.lblFriendlyName.Size = new System.Drawing.Size(74, 13);
            this.lblFriendlyName.TabIndex = 2;
            this.lblFriendlyName.Text = "Friendly Name";
            // 
            // tbFriendlyName
            // 
            this.tbFriendlyName.Location = new System.Drawing.Point(150, 38);
            this.tbFriendlyName.Name = "tbFriendlyName";
            this.tbFriendlyName.Size = new System.Drawing.Size(210, 20);
            this.tbFriendlyName.TabIndex = 3;
            // 
            // lblDiscoverable
            // 
            this.lblDiscoverable.AutoSize = true;
            this.lblDiscoverable.Location = new System.Drawing.Point(12, 67);
            this.lblDiscoverable.Name = "lblDiscoverable";
            this.lblDiscoverable.Size = new System.Drawing.Size(69, 13);
            this.lblDiscoverable.TabIndex = 4;
            this.lblDiscoverable.Text = "Discoverable";
            // 
            // cbDiscoverable
            // 
            this.cbDiscoverable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiscoverable.FormattingEnabled = true;
            this.cbDiscoverable.Items.AddRange(new object[] {
            "on",
            "off"});
            this.cbDiscoverable.Location = new System.Drawing.Point(150, 64);
            this.cbDiscoverable.Name = "cbDiscoverable";
            this.cbDiscoverable.Size = new System.Drawing.Size(210, 21);
            this.cbDiscoverable.TabIndex = 5;
            // 
            // lblSecurityMode
            // 
            this.lblSecurityMode.AutoSize = true;
            this.lblSecurityMode.Location = new System.Drawing.Point(12, 93);
            this.lblSecurityMode.Name = "lblSecurityMode";
            this.lblSecurityMode.Size = new System.Drawing.Size(119, 13);
            this.lblSecurityMode.TabIndex = 6;
            this.lblSecurityMode.Text = "Minimum Security Mode";
            // 
            // cbSecurityMode
            // 
            this.cbSecurityMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecurityMode.FormattingEnabled = true;
            this.cbSecurityMode.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbSecurityMode.Location = new System.Drawing.Point(150, 90);
            this.cbSecurityMode.Name = "cbSecurityMode";
            this.cbSecurityMode.Size = new System.Drawing.Size(210, 21);
            this.cbSecurityMode.TabIndex = 7;
            // 
            // lblBonding
            // 
            this.lblBonding.AutoSize = true;
            this.lblBonding.Location = new System.Drawing.Point(12, 119);
            this.lblBonding.Name = "lblBonding";
            this.lblBonding.Size = new System.Drawing.Size(41, 13);
            this.lblBonding.TabIndex = 8;
            this.lblBonding.Text = "Bonding";
            // 
            // cbBonding
            // 
            this.cbBonding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBonding.FormattingEnabled = true;
            this.cbBonding.Items.AddRange(new object[] {
            "on",
            "off"});
            this.cbBonding.Location = new System.Drawing.Point(150, 116);
            this.cbBonding.Name = "cbBonding";
            this.cbBonding.Size = new System.Drawing.Size(210, 21);
            this.cbBonding.TabIndex = 9;
            // 
            // lblReconnect
            // 
            this.lblReconnect.AutoSize = true;
            this.lblReconnect.Location = new System.Drawing.Point(12, 145);
            this.lblReconnect.Name = "lblReconnect";
            this.lblReconnect.Size = new System.Drawing.Size(52, 13);
            this.lblReconnect.TabIndex = 10;
            this.lblReconnect.Text = "Reconnect";
            // 
            // cbReconnect
            // 
            this.cbReconnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReconnect.FormattingEnabled = true;
            this.cbReconnect.Items.AddRange(new object[] {
            "off",
            "on",
            "iOS_only"});
            this.cbReconnect.Location = new System.Drawing.Point(150, 142);
            this.cbReconnect.Name = "cbReconnect";
            this.cbReconnect.Size = new System.Drawing.Size(210, 21);
            this.cbReconnect.TabIndex = 11;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.Location = new System.Drawing.Point(12, 171);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(18, 13);
            this.lblPin.TabIndex = 12;
            this.lblPin.Text = "PIN";
            // 
            // tbPin
            // 
            this.tbPin.Location = new System.Drawing.Point(150, 168);
            this.tbPin.Name = "tbPin";
            this.tbPin.Size = new System.Drawing.Size(210, 20);
            this.tbPin.TabIndex = 13;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 198);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(110, 30);
            this.btnGet.TabIndex = 14;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Location = new System.Drawing.Point(130, 198);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(110, 30);
            this.btnGetAll.TabIndex = 15;
            this.btnGetAll.Text = "Get All Settings";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(250, 198);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(110, 30);
            this.btnApply.TabIndex = 16;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tbReply
            // 
            this.tbReply.Location = new System.Drawing.Point(12, 236);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbReply.Size = new System.Drawing.Size(348, 150);
            this.tbReply.TabIndex = 17;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(250, 394);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBTConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 436);
            this.Controls.Add(this.lblEnable);
            this.Controls.Add(this.cbEnable);
            this.Controls.Add(this.lblFriendlyName);
            this.Controls.Add(this.tbFriendlyName);
            this.Controls.Add(this.lblDiscoverable);
            this.Controls.Add(this.cbDiscoverable);
            this.Controls.Add(this.lblSecurityMode);
            this.Controls.Add(this.cbSecurityMode);
            this.Controls.Add(this.lblBonding);
            this.Controls.Add(this.cbBonding);
            this.Controls.Add(this.lblReconnect);
            this.Controls.Add(this.cbReconnect);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.tbPin);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnGetAll);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBTConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure BlueTooth";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
