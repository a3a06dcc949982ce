/*
 * Lets the user choose Get, Set or Do with radio buttons and type a setting name and, for Set and
 * Do, a value. When Send is clicked, BuildCommand turns the current choice into one command. That
 * command goes through a DialogPrinter made from the printer id and port, and the reply lands in
 * the read-only reply box.
 */
using System;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Builds a getvar, setvar or do command for the named setting and shows the printer's reply.
    /// On port 9200 Get and Set go in their JSON form; Do has none.
    /// </summary>
    public class frmSetGetDo : Form
    {
        private readonly DialogPrinter printer;
        private RadioButton rbGet;
        private RadioButton rbSet;
        private RadioButton rbDo;
        private Label lblName;
        private TextBox tbName;
        private Label lblValue;
        private TextBox tbValue;
        private Button btnSend;
        private TextBox tbReply;
        private Button btnClose;

        public frmSetGetDo(string printerId, int port)
        {
            printer = new DialogPrinter(printerId, port);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rbGet = new System.Windows.Forms.RadioButton();
            this.rbSet = new System.Windows.Forms.RadioButton();
            this.rbDo = new System.Windows.Forms.RadioButton();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbGet
            // 
            this.rbGet.AutoSize = true;
            this.rbGet.Checked = true;
            this.rbGet.Location = new System.Drawing.Point(12, 12);
            this.rbGet.Name = "rbGet";
            this.rbGet.Size = new System.Drawing.Size(42, 17);
            this.rbGet.TabIndex = 0;
            this.rbGet.TabStop = true;
            this.rbGet.Text = "Get";
            this.rbGet.UseVisualStyleBackColor = true;
            this.rbGet.CheckedChanged += new System.EventHandler(this.rbGet_CheckedChanged);
            // 
            // rbSet
            // 
            this.rbSet.AutoSize = true;
            this.rbSet.Location = new System.Drawing.Point(72, 12);
            this.rbSet.Name = "rbSet";
            this.rbSet.Size = new System.Drawing.Size(41, 17);
            this.rbSet.TabIndex = 1;
            this.rbSet.Text = "Set";
            this.rbSet.UseVisualStyleBackColor = true;
            // 
            // rbDo
            // 
            this.rbDo.AutoSize = true;
            this.rbDo.Location = new System.Drawing.Point(132, 12);
            this.rbDo.Name = "rbDo";
            this.rbDo.Size = new System.Drawing.Size(39, 17);
            this.rbDo.TabIndex = 2;
            this.rbDo.Text = "Do";
            this.rbDo.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 43);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(40, 13);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Setting";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(60, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 20);
            this.tbName.TabIndex = 4;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(12, 69);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 5;
            this.lblValue.Text = "Value";
            // 
            // tbValue
            // 
            this.tbValue.Enabled = false;
            this.tbValue.Location = new System.Drawing.Point(60, 66);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(300, 20);
            this.tbValue.TabIndex = 6;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(372, 64);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 96);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(435, 180);
            this.tbReply.TabIndex = 8;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(372, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSetGetDo
            // 
            this.AcceptButton = this.btnSend;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(459, 319);
            this.Controls.Add(this.rbGet);
            this.Controls.Add(this.rbSet);
            this.Controls.Add(this.rbDo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetGetDo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Set/Get/Do to Printer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private string BuildCommand(string name, string value)
        {
            // Get ignores the value; both the plain and JSON texts are formatted and handed to
            // Pick.
            if (rbGet.Checked)
            {
                return printer.Pick(string.Format(PrinterConfiguration.SgdGetVarCommand, name),
                    string.Format(PrinterConfiguration.SgdGetVarCommandJson, name));
            }

            if (rbSet.Checked)
            {
                return printer.Pick(string.Format(PrinterConfiguration.SgdSetVarCommand, name, value),
                    string.Format(PrinterConfiguration.SgdSetVarCommandJson, name, value));
            }

            // Do is the fall-through when neither Get nor Set is checked, and the value is
            // formatted in even when it is empty.
            return string.Format(PrinterConfiguration.SgdDoCommand, name, value);
        }

        private void rbGet_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbGet has a handler, but unchecking it when Set or Do is chosen fires this too,
            // so the value box is enabled for both; Get starts checked, so the box starts
            // disabled.
            tbValue.Enabled = !rbGet.Checked;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The name is trimmed, but the value is passed as typed.
            string name = tbName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("No Setting Name Entered", "Error");
                return;
            }

            // The command is built inside the delegate given to ShowReply, from the trimmed name
            // and the value box's text.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(BuildCommand(name, tbValue.Text), true));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
