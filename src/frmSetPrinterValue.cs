/*
 * Base dialog for setting a single printer value, with the command text coming from a subclass. A
 * subclass passes the caption and value label to the constructor, overrides SetCommand, and may
 * override ReadBackCommand and CheckValue. On Set, the trimmed value is checked first and the set
 * command is sent. If a read-back command exists, its reply is appended after a line break, so the
 * box shows the set reply followed by the value read back.
 */
using System;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// The shape the single-value setting dialogs share: one value, Set, and the printer's reply
    /// followed by the value read back. Each dialog supplies its commands and any extra check.
    /// </summary>
    public abstract class frmSetPrinterValue : Form
    {
        private readonly string valueName;
        private Label lblValue;
        private TextBox tbValue;
        private Button btnSet;
        private TextBox tbReply;
        private Button btnClose;

        private protected frmSetPrinterValue(string printerId, string port, string caption, string valueName)
        {
            Printer = new DialogPrinter(printerId, port);
            this.valueName = valueName;
            InitializeComponent();
            // These three lines must follow InitializeComponent, which fixes Name and creates
            // lblValue; Name then takes the concrete subclass's type name.
            Name = GetType().Name;
            Text = caption;
            lblValue.Text = valueName;
        }

        private protected DialogPrinter Printer { get; }

        private protected abstract string SetCommand(string value);

        /// <summary>
        /// The command that reads the value back after setting it, or null for none.
        /// </summary>
        private protected virtual string ReadBackCommand => null;

        /// <summary>
        /// The message for a value the printer must not get, or null when it is fine.
        /// </summary>
        private protected virtual string CheckValue(string value) => null;

        private void InitializeComponent()
        {
            this.lblValue = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(12, 15);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(70, 13);
            this.lblValue.TabIndex = 0;
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(120, 12);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(160, 20);
            this.tbValue.TabIndex = 1;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(290, 10);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 45);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(353, 110);
            this.tbReply.TabIndex = 3;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(290, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSetPrinterValue
            // 
            this.AcceptButton = this.btnSet;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(377, 200);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetPrinterValue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            string value = tbValue.Text.Trim();
            // An empty value fails before CheckValue runs, so overrides never see an empty string;
            // in the RFID dialog it gives "RFID Country Code cannot be empty".
            string mistake = value.Length == 0 ? valueName + " cannot be empty" : CheckValue(value);
            if (mistake != null)
            {
                MessageBox.Show(mistake, "Error");
                return;
            }

            DialogPrinter.ShowReply(this, tbReply, () =>
            {
                string reply = Printer.Send(SetCommand(value));
                // The read-back is sent only after the set command's reply has been collected.
                if (ReadBackCommand != null)
                {
                    reply += "\r\n" + Printer.Send(ReadBackCommand);
                }
                return reply.Trim();
            });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
