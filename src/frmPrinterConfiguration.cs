/*
 * Builds a batch of printer commands from the Configure Printer fields and sends it through a
 * DialogPrinter made for the given printer and port. The language choice and the trimmed friendly
 * name each add a set command only when given. The save command and the two read-backs are
 * appended after them, so the reply shows the values the printer holds after saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Printer Configuration > Configure Printer: sets the printer language without a reset and the
    /// friendly name, saves them, then reads them back.
    /// </summary>
    public class frmPrinterConfiguration : Form
    {
        /// <summary>
        /// Lines up by position with the cbLanguage items, so slot 0 is null for "(no change)" and
        /// slot 3 is the ZPL command.
        /// </summary>
        private static readonly string[] LanguageCommands =
        {
            null, PrinterConfiguration.SetLanguageToEplNoReset, PrinterConfiguration.SetLanguageToEplAndZplNoReset,
            PrinterConfiguration.SetLanguageToZplNoReset, PrinterConfiguration.SetLanguageToZplAndXmlNoReset,
            PrinterConfiguration.SetLanguageToLineModeNoReset
        };

        private readonly DialogPrinter printer;

        private Label lblLanguage;
        private ComboBox cbLanguage;
        private Label lblFriendlyName;
        private TextBox tbFriendlyName;
        private Button btnSave;
        private TextBox tbReply;
        private Button btnClose;

        public frmPrinterConfiguration(string printerId, string port)
        {
            InitializeComponent();
            printer = new DialogPrinter(printerId, port);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> commands = new List<string>();
            DialogPrinter.AddChoice(commands, cbLanguage, LanguageCommands);

            string friendlyName = tbFriendlyName.Text.Trim();
            if (friendlyName.Length > 0)
            {
                commands.Add(printer.Complete(PrinterConfiguration.SetPrinterFriendlyName,
                    PrinterConfiguration.SetPrinterFriendlyNameJson, friendlyName));
            }

            // Checked before the save and read-back commands are added, because those alone would
            // always make the list non-empty.
            if (commands.Count == 0)
            {
                MessageBox.Show("Choose a language or enter a friendly name", "Error");
                return;
            }

            // Order matters: the set commands come first, then the save, then the reads.
            commands.Add(PrinterConfiguration.SavePrinterSettings);
            commands.Add(PrinterConfiguration.GetCurrentLanguage);
            commands.Add(printer.Pick(PrinterConfiguration.GetPrinterFriendlyName, PrinterConfiguration.GetPrinterFriendlyNameJson));
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lblFriendlyName = new System.Windows.Forms.Label();
            this.tbFriendlyName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(12, 15);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 13);
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "Language";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "(no change)",
            "EPL",
            "EPL and ZPL",
            "ZPL",
            "ZPL and XML",
            "Line Mode"});
            this.cbLanguage.Location = new System.Drawing.Point(100, 12);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(160, 21);
            this.cbLanguage.TabIndex = 1;
            this.cbLanguage.SelectedIndex = 0;
            // 
            // lblFriendlyName
            // 
            this.lblFriendlyName.AutoSize = true;
            this.lblFriendlyName.Location = new System.Drawing.Point(12, 45);
            this.lblFriendlyName.Name = "lblFriendlyName";
            this.lblFriendlyName.Size = new System.Drawing.Size(74, 13);
            this.lblFriendlyName.TabIndex = 2;
            this.lblFriendlyName.Text = "Friendly Name";
            // 
            // tbFriendlyName
            // 
            this.tbFriendlyName.Location = new System.Drawing.Point(100, 42);
            this.tbFriendlyName.Name = "tbFriendlyName";
            this.tbFriendlyName.Size = new System.Drawing.Size(160, 20);
            this.tbFriendlyName.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(280, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 75);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(353, 120);
            this.tbReply.TabIndex = 5;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(280, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPrinterConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 242);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.lblFriendlyName);
            this.Controls.Add(this.tbFriendlyName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinterConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Printer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
