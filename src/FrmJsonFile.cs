/*
 * A dialog that loads a chosen JSON file, shows its text read-only and sends that text to one
 * printer. Browse only loads and displays the file. Send reads the file again from the path box
 * and hands the text to the USB helper or to PrinterIO, depending on printer.IsUsb. The result of
 * either call is given to DialogPrinter.ShowReply together with the reply box.
 */
using System;
using System.Windows.Forms;
using SdkApi.ToolsNS;

namespace ConnectorConfig
{
    /// <summary>
    /// Shows a JSON file and sends its text to the printer, over TCP/IP or USB, and shows the reply.
    /// </summary>
    public class FrmJsonFile : Form
    {
        private readonly DialogPrinter printer;
        private Label lblFile;
        private TextBox tbFile;
        private Button btnBrowse;
        private TextBox tbFileContents;
        private Button btnSend;
        private Label lblReply;
        private TextBox tbReply;
        private Button btnClose;

        public FrmJsonFile(string printerId, string port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tbFileContents = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblReply = new System.Windows.Forms.Label();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(51, 13);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "JSON File";
            // 
            // tbFile
            // 
            this.tbFile.Location = new System.Drawing.Point(72, 12);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new System.Drawing.Size(309, 20);
            this.tbFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(387, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbFileContents
            // 
            this.tbFileContents.BackColor = System.Drawing.SystemColors.Window;
            this.tbFileContents.Location = new System.Drawing.Point(12, 40);
            this.tbFileContents.Multiline = true;
            this.tbFileContents.Name = "tbFileContents";
            this.tbFileContents.ReadOnly = true;
            this.tbFileContents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbFileContents.Size = new System.Drawing.Size(450, 150);
            this.tbFileContents.TabIndex = 3;
            this.tbFileContents.TabStop = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(12, 196);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblReply
            // 
            this.lblReply.AutoSize = true;
            this.lblReply.Location = new System.Drawing.Point(12, 226);
            this.lblReply.Name = "lblReply";
            this.lblReply.Size = new System.Drawing.Size(34, 13);
            this.lblReply.TabIndex = 5;
            this.lblReply.Text = "Reply";
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 242);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(450, 120);
            this.tbReply.TabIndex = 6;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(387, 368);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmJsonFile
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(474, 403);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbFileContents);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblReply);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJsonFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Json File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path from LocateFile leaves both boxes unchanged, and the catch reports
                // a failed read in a message box.
                Utility.LocateFile("Locate JSON File", "(*.JSON) | *.JSON", out string path);
                if (path.Length > 0)
                {
                    tbFile.Text = path;
                    tbFileContents.Text = Utility.GetFileContentsAsString(path);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The path box can be edited, so this path may differ from the file that Browse last
            // loaded.
            string path = tbFile.Text.Trim();
            if (path.Length == 0)
            {
                MessageBox.Show("No JSON File", "Error");
                return;
            }

            // The file is read again inside the delegate, so the text sent and shown matches the
            // file on disk at send time.
            DialogPrinter.ShowReply(this, tbReply, () =>
            {
                tbFileContents.Text = Utility.GetFileContentsAsString(path);
                return printer.IsUsb ? LinkOsSdkHelper.SendCommandToUsbPrinter(printer.PrinterId, tbFileContents.Text, 10000, true)
                    : new PrinterIO().PerformJsonFileDownload(tbFileContents.Text, printer.PrinterId, printer.Port);
            });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
