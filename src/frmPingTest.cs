/*
 * Pings the address passed in as printerId a user-chosen number of times when Ping is clicked.
 * Each attempt adds one line, and a closing tally follows. The count is checked first, and the
 * ping loop is handed to DialogPrinter.ShowReply as a function that returns the finished text for
 * the reply box.
 */
using System;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Pings the printer's IP address a chosen number of times: one line a reply, then a summary.
    /// </summary>
    public class frmPingTest : Form
    {
        /// <summary>
        /// Milliseconds that each single Send waits for a reply before that attempt gives up.
        /// </summary>
        private const int PING_TIMEOUT = 1000;

        private readonly string ipAddress;
        private Label lblCount;
        private TextBox tbCount;
        private Button btnPing;
        private TextBox tbReply;
        private Button btnClose;

        public frmPingTest(string printerId, string port)
        {
            ipAddress = printerId;
            InitializeComponent();
            Text = "Ping " + ipAddress;
        }

        private void InitializeComponent()
        {
            this.lblCount = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.TextBox();
            this.btnPing = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 15);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(35, 13);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "Count";
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(60, 12);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(50, 20);
            this.tbCount.TabIndex = 1;
            this.tbCount.Text = "4";
            // 
            // btnPing
            // 
            this.btnPing.Location = new System.Drawing.Point(120, 10);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(75, 23);
            this.btnPing.TabIndex = 2;
            this.btnPing.Text = "Ping";
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 40);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(360, 160);
            this.tbReply.TabIndex = 3;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 208);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPingTest
            // 
            this.AcceptButton = this.btnPing;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 243);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.btnPing);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPingTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnPing_Click(object sender, EventArgs e)
        {
            // Rejects non-numbers and anything below 1, so "0", "-2" or "abc" show the error and
            // no ping is sent.
            if (!int.TryParse(tbCount.Text.Trim(), out int count) || count < 1)
            {
                MessageBox.Show("Count must be a whole number above 0", "Error");
                return;
            }

            DialogPrinter.ShowReply(this, tbReply, () =>
            {
                StringBuilder lines = new StringBuilder();
                int received = 0;
                using (Ping ping = new Ping())
                {
                    // Attempts run one after another on the same Ping object, so a run where
                    // nothing answers can take up to about count × PING_TIMEOUT.
                    for (int i = 0; i < count; i++)
                    {
                        PingReply reply = ping.Send(ipAddress, PING_TIMEOUT);
                        if (reply.Status == IPStatus.Success)
                        {
                            received++;
                            lines.AppendLine($"Reply from {reply.Address}: time={reply.RoundtripTime}ms");
                        }
                        else
                        {
                            lines.AppendLine($"Request to {ipAddress}: {reply.Status}");
                        }
                    }
                }
                // Lost is derived, not counted: with count 4 and 3 successful replies the line
                // reads Sent = 4, Received = 3, Lost = 1.
                lines.Append($"Sent = {count}, Received = {received}, Lost = {count - received}");
                return lines.ToString();
            });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
