/*
 * Reads and changes the IP protocol, address, netmask, gateway, DNS servers and DNS domain of the
 * wired and wireless interfaces, plus the DHCP mode, through one DialogPrinter. Get collects the
 * controls in a fixed order and passes a matching classic/JSON pair of get commands for each one
 * to Fill. Set first checks the address fields. AddSettings then builds one command list from both
 * interfaces, and Set adds a DHCP switch and a reset before sending it all. The static tables hold
 * pairs, so index 2*i and 2*i+1 give the classic and JSON forms of item i.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SdkApi.ToolsNS;

namespace ConnectorConfig
{
    /// <summary>
    /// DNS Configuration: reads and sets the IP protocol, address, netmask, gateway, DNS servers and
    /// DNS domain of the wired and the wireless interface, then resets the printer.
    /// </summary>
    public class frmDNS_DHCP_Config : Form
    {
        // The set commands of the protocol items permanent, dhcp and all, each classic then JSON.
        private static readonly string[] WiredProtocols =
        {
            PrinterConfiguration.SetWiredToPermanent, PrinterConfiguration.SetWiredToPermanentJson,
            PrinterConfiguration.SetWiredToDhcp, PrinterConfiguration.SetWiredToDhcpJson,
            PrinterConfiguration.SetWiredToAll, PrinterConfiguration.SetWiredToAllJson
        };

        /// <summary>
        /// Same layout as WiredProtocols: pair k matches combo item k (permanent, dhcp, all), so
        /// AddSettings reads protocols[2k] and protocols[2k+1].
        /// </summary>
        private static readonly string[] WirelessProtocols =
        {
            PrinterConfiguration.SetWirelessToPermanent, PrinterConfiguration.SetWirelessToPermanentJson,
            PrinterConfiguration.SetIpProtocolToDhcp, PrinterConfiguration.SetWirelessToDhcpJson,
            PrinterConfiguration.SetWirelessToAll, PrinterConfiguration.SetWirelessToAllJson
        };

        // The setting prefixes of the address, netmask, gateway, DNS servers and DNS domain boxes.
        private static readonly string[] WiredPrefixes =
        {
            PrinterConfiguration.WiredPrinterIPAddress, PrinterConfiguration.WiredPrinterIPAddressJson,
            PrinterConfiguration.WiredNetworkMask, PrinterConfiguration.WiredNetworkMaskJson,
            PrinterConfiguration.WiredNetworkGateway, PrinterConfiguration.WiredNetworkGatewayJson,
            PrinterConfiguration.WiredDnsServers, PrinterConfiguration.WiredDnsServersJson,
            PrinterConfiguration.WiredDnsDomain, PrinterConfiguration.WiredDnsDomainJson
        };

        /// <summary>
        /// Pair i belongs to wirelessBoxes[i], so the box order and this table must change
        /// together.
        /// </summary>
        private static readonly string[] WirelessPrefixes =
        {
            PrinterConfiguration.WirelessPrinterIPAddress, PrinterConfiguration.WirelessPrinterIPAddressJson,
            PrinterConfiguration.WirelessNetworkMask, PrinterConfiguration.WirelessNetworkMaskJson,
            PrinterConfiguration.WirelessNetworkGateway, PrinterConfiguration.WirelessNetworkGatewayJson,
            PrinterConfiguration.WirelessDnsServers, PrinterConfiguration.WirelessDnsServersJson,
            PrinterConfiguration.WirelessDnsDomain, PrinterConfiguration.WirelessDnsDomainJson
        };

        /// <summary>
        /// Every read and write in this form goes through this instance, built from the printer id
        /// and port passed to the constructor.
        /// </summary>
        private readonly DialogPrinter printer;
        /// <summary>
        /// The order is address, netmask, gateway, DNS servers, domain. It must match
        /// WiredPrefixes, and Set validates only the first four boxes as IPv4.
        /// </summary>
        private readonly TextBox[] wiredBoxes;
        private readonly TextBox[] wirelessBoxes;

        private System.Windows.Forms.Label lblWired;
        private System.Windows.Forms.Label lblWireless;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label lblNetmask;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblDnsServers;
        private System.Windows.Forms.Label lblDnsDomain;
        private System.Windows.Forms.Label lblDhcpMode;
        private System.Windows.Forms.ComboBox cbWiredProtocol;
        private System.Windows.Forms.TextBox tbWiredIpAddress;
        private System.Windows.Forms.TextBox tbWiredNetmask;
        private System.Windows.Forms.TextBox tbWiredGateway;
        private System.Windows.Forms.TextBox tbWiredDnsServers;
        private System.Windows.Forms.TextBox tbWiredDnsDomain;
        private System.Windows.Forms.ComboBox cbWirelessProtocol;
        private System.Windows.Forms.TextBox tbWirelessIpAddress;
        private System.Windows.Forms.TextBox tbWirelessNetmask;
        private System.Windows.Forms.TextBox tbWirelessGateway;
        private System.Windows.Forms.TextBox tbWirelessDnsServers;
        private System.Windows.Forms.TextBox tbWirelessDnsDomain;
        /// <summary>
        /// Read-only and filled only by Get; Set never sends its value.
        /// </summary>
        private System.Windows.Forms.TextBox tbDhcpMode;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        /// <summary>
        /// Read-only multiline box that ShowReply writes each Get or Set reply into.
        /// </summary>
        private System.Windows.Forms.TextBox tbReply;
        private System.Windows.Forms.Button btnClose;

        public frmDNS_DHCP_Config(string printerId, string port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
            // The box arrays are built after InitializeComponent because the text box fields are
            // null until it runs.
            wiredBoxes = new[] { tbWiredIpAddress, tbWiredNetmask, tbWiredGateway, tbWiredDnsServers, tbWiredDnsDomain };
            wirelessBoxes = new[] { tbWirelessIpAddress, tbWirelessNetmask, tbWirelessGateway, tbWirelessDnsServers, tbWirelessDnsDomain };
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The 13 controls must line up with the 13 command pairs below: wired mode, five wired
            // boxes, wireless mode, five wireless boxes, DHCP mode.
            var controls = new List<Control> { cbWiredProtocol };
            controls.AddRange(wiredBoxes);
            controls.Add(cbWirelessProtocol);
            controls.AddRange(wirelessBoxes);
            controls.Add(tbDhcpMode);
            // Fill runs inside the lambda, so ShowReply controls when the query happens and where
            // the reply goes.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Fill(controls.ToArray(),
                PrinterConfiguration.GetWiredMode, PrinterConfiguration.GetWiredModeJson,
                PrinterConfiguration.GetWiredPrinterIPAddress, PrinterConfiguration.GetWiredPrinterIPAddressJson,
                PrinterConfiguration.GetWiredNetworkMask, PrinterConfiguration.GetWiredNetworkMaskJson,
                PrinterConfiguration.GetWiredNetworkGateway, PrinterConfiguration.GetWiredNetworkGatewayJson,
                PrinterConfiguration.GetWiredDnsServers, PrinterConfiguration.GetWiredDnsServersJson,
                PrinterConfiguration.GetWiredDnsDomain, PrinterConfiguration.GetWiredDnsDomainJson,
                PrinterConfiguration.GetWirelessMode, PrinterConfiguration.GetWirelessModeJson,
                PrinterConfiguration.GetWirelessPrinterIPAddress, PrinterConfiguration.GetWirelessPrinterIPAddressJson,
                PrinterConfiguration.GetWirelessNetworkMask, PrinterConfiguration.GetWirelessNetworkMaskJson,
                PrinterConfiguration.GetWirelessNetworkGateway, PrinterConfiguration.GetWirelessNetworkGatewayJson,
                PrinterConfiguration.GetWirelessDnsServers, PrinterConfiguration.GetWirelessDnsServersJson,
                PrinterConfiguration.GetWirelessDnsDomain, PrinterConfiguration.GetWirelessDnsDomainJson,
                PrinterConfiguration.GetDhcpMode, PrinterConfiguration.GetDhcpModeJson));
        }

        /// <summary>
        /// Validates, then sends all settings as one batch that always ends with a reset; any early
        /// return sends nothing.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Address, netmask, gateway and each DNS server must be IPv4; the domain is free text.
            string bad = wiredBoxes.Take(4).Concat(wirelessBoxes.Take(4))
                .SelectMany(box => box.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .FirstOrDefault(address => !Utility.IsValidIP(address));
            if (bad != null)
            {
                MessageBox.Show("Not an IPv4 address: " + bad, "Error");
                return;
            }

            // Wired commands always come before wireless ones in the batch.
            var commands = new List<string>();
            AddSettings(commands, cbWiredProtocol, WiredProtocols, wiredBoxes, WiredPrefixes);
            AddSettings(commands, cbWirelessProtocol, WirelessProtocols, wirelessBoxes, WirelessPrefixes);
            // With no protocol chosen and every box blank, the list is empty, so the reset is
            // never sent on its own.
            if (commands.Count == 0)
            {
                MessageBox.Show("Choose a protocol or fill a setting", "Error");
                return;
            }

            // SelectedIndex is -1 for a combo the user never touched, so only chosen protocols
            // count here.
            var chosen = new[] { cbWiredProtocol, cbWirelessProtocol }.Where(combo => combo.SelectedIndex >= 0).ToList();
            if (chosen.Count > 0)
            {
                // DHCP is shut off only if every chosen protocol is index 0 (permanent). For
                // example, wired permanent (0) and wireless dhcp (1) enable DHCP.
                commands.Add(chosen.All(combo => combo.SelectedIndex == 0)
                    ? printer.Pick(PrinterConfiguration.ShutOffDHCP, PrinterConfiguration.ShutOffDHCPJson)
                    : printer.Pick(PrinterConfiguration.EnableDHCP, PrinterConfiguration.EnableDHCPJson));
            }

            // Appended last so the reset follows every setting in the batch.
            commands.Add(printer.Pick(PrinterConfiguration.ResetPrinter, PrinterConfiguration.ResetPrinterJson));
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        /// <summary>
        /// Adds the chosen protocol and every filled box of one interface.
        /// </summary>
        private void AddSettings(List<string> commands, ComboBox protocol, string[] protocols, TextBox[] boxes, string[] prefixes)
        {
            // -1 means no item is chosen, and then no protocol command is added.
            int item = protocol.SelectedIndex;
            if (item >= 0)
            {
                // For example, item 2 ("all") picks protocols[4] and protocols[5].
                commands.Add(printer.Pick(protocols[2 * item], protocols[2 * item + 1]));
            }

            for (int i = 0; i < boxes.Length; i++)
            {
                // Trim skips boxes holding only spaces, and the trimmed text is what gets sent.
                if (boxes[i].Text.Trim().Length > 0)
                {
                    // Box i uses pair i. For example, i = 3 (DNS servers) passes prefixes[6] and
                    // prefixes[7] with the box text.
                    commands.Add(printer.Complete(prefixes[2 * i], prefixes[2 * i + 1], boxes[i].Text.Trim()));
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both protocol combos are DropDownList with items in the order permanent, dhcp, all,
        /// which the index arithmetic in AddSettings and btnSet_Click depends on. Neither combo
        /// gets a starting selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWired = new System.Windows.Forms.Label();
            this.lblWireless = new System.Windows.Forms.Label();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.lblNetmask = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblDnsServers = new System.Windows.Forms.Label();
            this.lblDnsDomain = new System.Windows.Forms.Label();
            this.lblDhcpMode = new System.Windows.Forms.Label();
            this.cbWiredProtocol = new System.Windows.Forms.ComboBox();
            this.tbWiredIpAddress = new System.Windows.Forms.TextBox();
            this.tbWiredNetmask = new System.Windows.Forms.TextBox();
            this.tbWiredGateway = new System.Windows.Forms.TextBox();
            this.tbWiredDnsServers = new System.Windows.Forms.TextBox();
            this.tbWiredDnsDomain = new System.Windows.Forms.TextBox();
            this.cbWirelessProtocol = new System.Windows.Forms.ComboBox();
            this.tbWirelessIpAddress = new System.Windows.Forms.TextBox();
            this.tbWirelessNetmask = new System.Windows.Forms.TextBox();
            this.tbWirelessGateway = new System.Windows.Forms.TextBox();
            this.tbWirelessDnsServers = new System.Windows.Forms.TextBox();
            this.tbWirelessDnsDomain = new System.Windows.Forms.TextBox();
            this.tbDhcpMode = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWired
            // 
            this.lblWired.AutoSize = true;
            this.lblWired.Location = new System.Drawing.Point(110, 12);
            this.lblWired.Name = "lblWired";
            this.lblWired.Size = new System.Drawing.Size(35, 13);
            this.lblWired.TabIndex = 0;
            this.lblWired.Text = "Wired";
            // 
            // lblWireless
            // 
            this.lblWireless.AutoSize = true;
            this.lblWireless.Location = new System.Drawing.Point(270, 12);
            this.lblWireless.Name = "lblWireless";
            this.lblWireless.Size = new System.Drawing.Size(52, 13);
            this.lblWireless.TabIndex = 1;
            this.lblWireless.Text = "Wireless";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(12, 35);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(63, 13);
            this.lblProtocol.TabIndex = 2;
            this.lblProtocol.Text = "IP Protocol";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(12, 61);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(58, 13);
            this.lblIpAddress.TabIndex = 3;
            this.lblIpAddress.Text = "IP Address";
            // 
            // lblNetmask
            // 
            this.lblNetmask.AutoSize = true;
            this.lblNetmask.Location = new System.Drawing.Point(12, 87);
            this.lblNetmask.Name = "lblNetmask";
            this.lblNetmask.Size = new System.Drawing.Size(41, 13);
            this.lblNetmask.TabIndex = 4;
            this.lblNetmask.Text = "Netmask";
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Location = new System.Drawing.Point(12, 113);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(41, 13);
            this.lblGateway.TabIndex = 5;
            this.lblGateway.Text = "Gateway";
            // 
            // lblDnsServers
            // 
            this.lblDnsServers.AutoSize = true;
            this.lblDnsServers.Location = new System.Drawing.Point(12, 139);
            this.lblDnsServers.Name = "lblDnsServers";
            this.lblDnsServers.Size = new System.Drawing.Size(63, 13);
            this.lblDnsServers.TabIndex = 6;
            this.lblDnsServers.Text = "DNS Servers";
            // 
            // lblDnsDomain
            // 
            this.lblDnsDomain.AutoSize = true;
            this.lblDnsDomain.Location = new System.Drawing.Point(12, 165);
            this.lblDnsDomain.Name = "lblDnsDomain";
            this.lblDnsDomain.Size = new System.Drawing.Size(58, 13);
            this.lblDnsDomain.TabIndex = 7;
            this.lblDnsDomain.Text = "DNS Domain";
            // 
            // lblDhcpMode
            // 
            this.lblDhcpMode.AutoSize = true;
            this.lblDhcpMode.Location = new System.Drawing.Point(12, 191);
            this.lblDhcpMode.Name = "lblDhcpMode";
            this.lblDhcpMode.Size = new System.Drawing.Size(37, 13);
            this.lblDhcpMode.TabIndex = 8;
            this.lblDhcpMode.Text = "DHCP";
            // 
            // cbWiredProtocol
            // 
            this.cbWiredProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWiredProtocol.FormattingEnabled = true;
            this.cbWiredProtocol.Items.AddRange(new object[] {
            "permanent",
            "dhcp",
            "all"});
            this.cbWiredProtocol.Location = new System.Drawing.Point(110, 32);
            this.cbWiredProtocol.Name = "cbWiredProtocol";
            this.cbWiredProtocol.Size = new System.Drawing.Size(150, 21);
            this.cbWiredProtocol.TabIndex = 9;
            // 
            // tbWiredIpAddress
            // 
            this.tbWiredIpAddress.Location = new System.Drawing.Point(110, 58);
            this.tbWiredIpAddress.Name = "tbWiredIpAddress";
            this.tbWiredIpAddress.Size = new System.Drawing.Size(150, 20);
            this.tbWiredIpAddress.TabIndex = 10;
            // 
            // tbWiredNetmask
            // 
            this.tbWiredNetmask.Location = new System.Drawing.Point(110, 84);
            this.tbWiredNetmask.Name = "tbWiredNetmask";
            this.tbWiredNetmask.Size = new System.Drawing.Size(150, 20);
            this.tbWiredNetmask.TabIndex = 11;
            // 
            // tbWiredGateway
            // 
            this.tbWiredGateway.Location = new System.Drawing.Point(110, 110);
            this.tbWiredGateway.Name = "tbWiredGateway";
            this.tbWiredGateway.Size = new System.Drawing.Size(150, 20);
            this.tbWiredGateway.TabIndex = 12;
            // 
            // tbWiredDnsServers
            // 
            this.tbWiredDnsServers.Location = new System.Drawing.Point(110, 136);
            this.tbWiredDnsServers.Name = "tbWiredDnsServers";
            this.tbWiredDnsServers.Size = new System.Drawing.Size(150, 20);
            this.tbWiredDnsServers.TabIndex = 13;
            // 
            // tbWiredDnsDomain
            // 
            this.tbWiredDnsDomain.Location = new System.Drawing.Point(110, 162);
            this.tbWiredDnsDomain.Name = "tbWiredDnsDomain";
            this.tbWiredDnsDomain.Size = new System.Drawing.Size(150, 20);
            this.tbWiredDnsDomain.TabIndex = 14;
            // 
            // cbWirelessProtocol
            // 
            this.cbWirelessProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWirelessProtocol.FormattingEnabled = true;
            this.cbWirelessProtocol.Items.AddRange(new object[] {
            "permanent",
            "dhcp",
            "all"});
            this.cbWirelessProtocol.Location = new System.Drawing.Point(270, 32);
            this.cbWirelessProtocol.Name = "cbWirelessProtocol";
            this.cbWirelessProtocol.Size = new System.Drawing.Size(150, 21);
            this.cbWirelessProtocol.TabIndex = 15;
            // 
            // tbWirelessIpAddress
            // 
            this.tbWirelessIpAddress.Location = new System.Drawing.Point(270, 58);
            this.tbWirelessIpAddress.Name = "tbWirelessIpAddress";
            this.tbWirelessIpAddress.Size = new System.Drawing.Size(150, 20);
            this.tbWirelessIpAddress.TabIndex = 16;
            // 
            // tbWirelessNetmask
            // 
            this.tbWirelessNetmask.Location = new System.Drawing.Point(270, 84);
            this.tbWirelessNetmask.Name = "tbWirelessNetmask";
            this.tbWirelessNetmask.Size = new System.Drawing.Size(150, 20);
            this.tbWirelessNetmask.TabIndex = 17;
            // 
            // tbWirelessGateway
            // 
            this.tbWirelessGateway.Location = new System.Drawing.Point(270, 110);
            this.tbWirelessGateway.Name = "tbWirelessGateway";
            this.tbWirelessGateway.Size = new System.Drawing.Size(150, 20);
            this.tbWirelessGateway.TabIndex = 18;
            // 
            // tbWirelessDnsServers
            // 
            this.tbWirelessDnsServers.Location = new System.Drawing.Point(270, 136);
            this.tbWirelessDnsServers.Name = "tbWirelessDnsServers";
            this.tbWirelessDnsServers.Size = new System.Drawing.Size(150, 20);
            this.tbWirelessDnsServers.TabIndex = 19;
            // 
            // tbWirelessDnsDomain
            // 
            this.tbWirelessDnsDomain.Location = new System.Drawing.Point(270, 162);
            this.tbWirelessDnsDomain.Name = "tbWirelessDnsDomain";
            this.tbWirelessDnsDomain.Size = new System.Drawing.Size(150, 20);
            this.tbWirelessDnsDomain.TabIndex = 20;
            // 
            // tbDhcpMode
            // 
            this.tbDhcpMode.Location = new System.Drawing.Point(110, 188);
            this.tbDhcpMode.Name = "tbDhcpMode";
            this.tbDhcpMode.ReadOnly = true;
            this.tbDhcpMode.Size = new System.Drawing.Size(150, 20);
            this.tbDhcpMode.TabIndex = 21;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 218);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(110, 30);
            this.btnGet.TabIndex = 22;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(130, 218);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(110, 30);
            this.btnSet.TabIndex = 23;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // tbReply
            // 
            this.tbReply.Location = new System.Drawing.Point(12, 256);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbReply.Size = new System.Drawing.Size(408, 120);
            this.tbReply.TabIndex = 24;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(310, 384);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDNS_DHCP_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 426);
            this.Controls.Add(this.lblWired);
            this.Controls.Add(this.lblWireless);
            this.Controls.Add(this.lblProtocol);
            this.Controls.Add(this.lblIpAddress);
            this.Controls.Add(this.lblNetmask);
            this.Controls.Add(this.lblGateway);
            this.Controls.Add(this.lblDnsServers);
            this.Controls.Add(this.lblDnsDomain);
            this.Controls.Add(this.lblDhcpMode);
            this.Controls.Add(this.cbWiredProtocol);
            this.Controls.Add(this.tbWiredIpAddress);
            this.Controls.Add(this.tbWiredNetmask);
            this.Controls.Add(this.tbWiredGateway);
            this.Controls.Add(this.tbWiredDnsServers);
            this.Controls.Add(this.tbWiredDnsDomain);
            this.Controls.Add(this.cbWirelessProtocol);
            this.Controls.Add(this.tbWirelessIpAddress);
            this.Controls.Add(this.tbWirelessNetmask);
            this.Controls.Add(this.tbWirelessGateway);
            this.Controls.Add(this.tbWirelessDnsServers);
            this.Controls.Add(this.tbWirelessDnsDomain);
            this.Controls.Add(this.tbDhcpMode);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDNS_DHCP_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DNS Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
