/*
 * Reads and writes the Conn 1 and Conn 2 proxy URLs through a DialogPrinter bound to the given
 * printer and port. Get passes the two text boxes to Fill in the same order as the Conn 1 and Conn
 * 2 command pairs, and the reply box shows the result. Set builds one set command for each filled
 * box and adds a reset at the end. It then sends the whole batch in one Send call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Proxy Server Configuration: reads and sets the proxy URL of the weblink connections Conn 1
    /// and Conn 2, then resets the printer.
    /// </summary>
    public class frmProxyConfig : Form
    {
        private readonly DialogPrinter printer;

        private System.Windows.Forms.Label lblConn1Proxy;
        private System.Windows.Forms.TextBox tbConn1Proxy;
        private System.Windows.Forms.Label lblConn2Proxy;
        private System.Windows.Forms.TextBox tbConn2Proxy;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.TextBox tbReply;
        private System.Windows.Forms.Button btnClose;

        public frmProxyConfig(string printerId, int port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            DialogPrinter.ShowReply(this, tbReply, () => printer.Fill(new Control[] { tbConn1Proxy, tbConn2Proxy },
                PrinterConfiguration.GetConn1ProxySettings, PrinterConfiguration.GetConn1ProxySettingsJson,
                PrinterConfiguration.GetConn2ProxySettings, PrinterConfiguration.GetConn2ProxySettingsJson));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Lengths are checked without trimming, so a box holding only spaces counts as filled
            // and its contents are sent.
            if (tbConn1Proxy.Text.Length == 0 && tbConn2Proxy.Text.Length == 0)
            {
                MessageBox.Show("Enter a Conn 1 or Conn 2 Proxy URL", "Error");
                return;
            }

            var commands = new List<string>();
            if (tbConn1Proxy.Text.Length > 0)
            {
                // The plain command gets a trailing space before it is passed to Complete along
                // with the Json form and the URL.
                commands.Add(printer.Complete(PrinterConfiguration.SetConn1ProxySettings + " ", PrinterConfiguration.SetConn1ProxySettingsJson, tbConn1Proxy.Text));
            }

            if (tbConn2Proxy.Text.Length > 0)
            {
                commands.Add(printer.Complete(PrinterConfiguration.SetConn2ProxySettings + " ", PrinterConfiguration.SetConn2ProxySettingsJson, tbConn2Proxy.Text));
            }

            // The reset is queued last, so it comes after both proxy settings in the batch.
            commands.Add(printer.Pick(PrinterConfiguration.ResetPrinter, PrinterConfiguration.ResetPrinterJson));
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblConn1Proxy = new System.Windows.Forms.Label();
            this.tbConn1Proxy = new System.Windows.Forms.TextBox();
            this.lblConn2Proxy = new System.Windows.Forms.Label();
            this.tbConn2Proxy = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblConn1Proxy
            // 
            this.lblConn1Proxy.AutoSize = true;
            this.lblConn1Proxy.Location = new System.Drawing.Point(12, 15);
            this.lblConn1Proxy.Name = "lblConn1Proxy";
            this.lblConn1Proxy.Size = new System.Drawing.Size(96, 13);
            this.lblConn1Proxy.TabIndex = 0;
            this.lblConn1Proxy.Text = "Conn 1 Proxy URL";
            // 
            // tbConn1Proxy
            // 
            this.tbConn1Proxy.Location = new System.Drawing.Point(130, 12);
            this.tbConn1Proxy.Name = "tbConn1Proxy";
            this.tbConn1Proxy.Size = new System.Drawing.Size(230, 20);
            this.tbConn1Proxy.TabIndex = 1;
            // 
            // lblConn2Proxy
            // 
            this.lblConn2Proxy.AutoSize = true;
            this.lblConn2Proxy.Location = new System.Drawing.Point(12, 41);
            this.lblConn2Proxy.Name = "lblConn2Proxy";
            this.lblConn2Proxy.Size = new System.Drawing.Size(96, 13);
            this.lblConn2Proxy.TabIndex = 2;
            this.lblConn2Proxy.Text = "Conn 2 Proxy URL";
            // 
            // tbConn2Proxy
            // 
            this.tbConn2Proxy.Location = new System.Drawing.Point(130, 38);
            this.tbConn2Proxy.Name = "tbConn2Proxy";
            this.tbConn2Proxy.Size = new System.Drawing.Size(230, 20);
            this.tbConn2Proxy.TabIndex = 3;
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
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(130, 70);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(110, 30);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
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
            // frmProxyConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 278);
            this.Controls.Add(this.lblConn1Proxy);
            this.Controls.Add(this.tbConn1Proxy);
            this.Controls.Add(this.lblConn2Proxy);
            this.Controls.Add(this.tbConn2Proxy);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProxyConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proxy Server Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
