/*
 * A fixed-size dialog with a multiline command box and a read-only reply box. One DialogPrinter is
 * built in the constructor and reused for every Send. btnSend_Click refuses blank input and
 * otherwise hands DialogPrinter.ShowReply the reply box along with a deferred call to
 * printer.Send.
 */
using System;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Sends the typed text to the printer as it stands, line breaks included, and shows the reply.
    /// </summary>
    public class frmZplCommands : Form
    {
        private readonly DialogPrinter printer;
        private Label lblCommand;
        private TextBox tbCommand;
        private Button btnSend;
        private Label lblReply;
        private TextBox tbReply;
        private Button btnClose;

        public frmZplCommands(string printerId, int port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCommand = new System.Windows.Forms.Label();
            this.tbCommand = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblReply = new System.Windows.Forms.Label();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(12, 9);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(54, 13);
            this.lblCommand.TabIndex = 0;
            this.lblCommand.Text = "Command";
            // 
            // tbCommand
            // 
            this.tbCommand.AcceptsReturn = true;
            this.tbCommand.Location = new System.Drawing.Point(12, 25);
            this.tbCommand.Multiline = true;
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbCommand.Size = new System.Drawing.Size(450, 120);
            this.tbCommand.TabIndex = 1;
            this.tbCommand.WordWrap = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(12, 151);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblReply
            // 
            this.lblReply.AutoSize = true;
            this.lblReply.Location = new System.Drawing.Point(12, 181);
            this.lblReply.Name = "lblReply";
            this.lblReply.Size = new System.Drawing.Size(34, 13);
            this.lblReply.TabIndex = 3;
            this.lblReply.Text = "Reply";
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 197);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(450, 150);
            this.tbReply.TabIndex = 4;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(387, 353);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmZplCommands
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(474, 388);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.tbCommand);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblReply);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZplCommands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send ZPL Command to Printer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Text made only of spaces or line breaks counts as empty. Any other text goes on
            // untrimmed.
            if (string.IsNullOrWhiteSpace(tbCommand.Text))
            {
                MessageBox.Show("No Command Entered", "Error");
                return;
            }

            // The lambda reads tbCommand.Text only when ShowReply invokes it.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(tbCommand.Text, true));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
