/*
 * Reads and writes the printer's wireless network settings. Get passes the ESSID and key boxes to
 * Fill, together with the plain and JSON read commands for each. Configure requires both fields,
 * then sends one batch. The batch selects infrastructure mode with WPA and PSK authentication,
 * writes the ESSID and key, turns the other security modes off, allows all bands, selects DHCP,
 * and ends with a reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Wifi Configuration: reads the ESSID and WPA pre-shared key, and configures the printer for a
    /// WPA-PSK infrastructure network with DHCP, then resets it.
    /// </summary>
    public class frmWifiConfig_Gen2 : Form
    {
        private readonly DialogPrinter printer;

        private System.Windows.Forms.Label lblEssid;
        private System.Windows.Forms.TextBox tbEssid;
        private System.Windows.Forms.Label lblWpaPsk;
        private System.Windows.Forms.TextBox tbWpaPsk;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnConfigure;
        private System.Windows.Forms.TextBox tbReply;
        private System.Windows.Forms.Button btnClose;

        public frmWifiConfig_Gen2(string printerId, string port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Two controls go with two pairs of commands, the ESSID pair first and the key pair
            // second.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Fill(new Control[] { tbEssid, tbWpaPsk },
                PrinterConfiguration.GetWlanEssid, PrinterConfiguration.GetWlanEssidJson,
                PrinterConfiguration.GetWlanWpaPsk, PrinterConfiguration.GetWlanWpaPskJson));
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            // Only empty fields are rejected; nothing is trimmed, so spaces count as content and
            // are sent as typed.
            if (tbEssid.Text.Length == 0 || tbWpaPsk.Text.Length == 0)
            {
                MessageBox.Show("ESSID and WPA Pre-Shared Key are required", "Error");
                return;
            }

            // The list order is the send order: mode and security settings come first, then the
            // ESSID and key completed from the text boxes, then the remaining off settings, band
            // and DHCP, and the reset comes last so every setting is sent before it.
            var commands = new List<string>
            {
                printer.Pick(PrinterConfiguration.SetWlanOperationModeToInfrastructure, PrinterConfiguration.SetWlanOperationModeToInfrastructureJson),
                printer.Pick(PrinterConfiguration.SetWlanEncryptionModeToOff, PrinterConfiguration.SetWlanEncryptionModeToOffJson),
                printer.Pick(PrinterConfiguration.SetWlanWpaToOn, PrinterConfiguration.SetWlanWpaToOnJson),
                printer.Pick(PrinterConfiguration.SetWlanWpaAuthenticationToPSK, PrinterConfiguration.SetWlanWpaAuthenticationToPSKJson),
                printer.Complete(PrinterConfiguration.AssignWlanEssid, PrinterConfiguration.AssignWlanEssidJson, tbEssid.Text),
                printer.Complete(PrinterConfiguration.AssignWlanWpaPsk, PrinterConfiguration.AssignWlanWpaPskJson, tbWpaPsk.Text),
                printer.Pick(PrinterConfiguration.SetWlan8021xToOff, PrinterConfiguration.SetWlan8021xToOffJson),
                printer.Pick(PrinterConfiguration.SetWlanLeapModeToOff, PrinterConfiguration.SetWlanLeapModeToOffJson),
                printer.Pick(PrinterConfiguration.SetWlanKerberosModeToOff, PrinterConfiguration.SetWlanKerberosModeToOffJson),
                printer.Pick(PrinterConfiguration.SetWlanInternationalModeToOff, PrinterConfiguration.SetWlanInternationalModeToOffJson),
                printer.Pick(PrinterConfiguration.SetWlanAllowedBandToAll, PrinterConfiguration.SetWlanAllowedBandToAllJson),
                printer.Pick(PrinterConfiguration.SetIpProtocolToDhcp, PrinterConfiguration.SetIpProtocolToDhcpJson),
                printer.Pick(PrinterConfiguration.ResetPrinter, PrinterConfiguration.ResetPrinterJson)
            };
            // The whole list, reset included, goes out in a single Send call.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblEssid = new System.Windows.Forms.Label();
            this.tbEssid = new System.Windows.Forms.TextBox();
            this.lblWpaPsk = new System.Windows.Forms.Label();
            this.tbWpaPsk = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnConfigure = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEssid
            // 
            this.lblEssid.AutoSize = true;
            this.lblEssid.Location = new System.Drawing.Point(12, 15);
            this.lblEssid.Name = "lblEssid";
            this.lblEssid.Size = new System.Drawing.Size(37, 13);
            this.lblEssid.TabIndex = 0;
            this.lblEssid.Text = "ESSID";
            // 
            // tbEssid
            // 
            this.tbEssid.Location = new System.Drawing.Point(130, 12);
            this.tbEssid.Name = "tbEssid";
            this.tbEssid.Size = new System.Drawing.Size(230, 20);
            this.tbEssid.TabIndex = 1;
            // 
            // lblWpaPsk
            // 
            this.lblWpaPsk.AutoSize = true;
            this.lblWpaPsk.Location = new System.Drawing.Point(12, 41);
            this.lblWpaPsk.Name = "lblWpaPsk";
            this.lblWpaPsk.Size = new System.Drawing.Size(108, 13);
            this.lblWpaPsk.TabIndex = 2;
            this.lblWpaPsk.Text = "WPA Pre-Shared Key";
            // 
            // tbWpaPsk
            // 
            this.tbWpaPsk.Location = new System.Drawing.Point(130, 38);
            this.tbWpaPsk.Name = "tbWpaPsk";
            this.tbWpaPsk.Size = new System.Drawing.Size(230, 20);
            this.tbWpaPsk.TabIndex = 3;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 70);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(110, 30);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Location = new System.Drawing.Point(130, 70);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(110, 30);
            this.btnConfigure.TabIndex = 5;
            this.btnConfigure.Text = "Configure";
            this.btnConfigure.UseVisualStyleBackColor = true;
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // tbReply
            // 
            this.tbReply.Location = new System.Drawing.Point(12, 108);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbReply.Size = new System.Drawing.Size(348, 120);
            this.tbReply.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(250, 236);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmWifiConfig_Gen2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 278);
            this.Controls.Add(this.lblEssid);
            this.Controls.Add(this.tbEssid);
            this.Controls.Add(this.lblWpaPsk);
            this.Controls.Add(this.tbWpaPsk);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnConfigure);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWifiConfig_Gen2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wifi Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
