/*
 * Collects one file name or file type pattern in a small modal dialog. The constructor flag only
 * changes the title and the prompt label. OK stores the text and closes with DialogResult.OK, and
 * the caller then reads it from FileName.
 */
using System;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Asks for a file name (displayFileContents) or a file type pattern. FileName stays empty on
    /// Cancel; the caller builds and sends the command.
    /// </summary>
    public class frmPromptForFile : Form
    {
        private Label lblFileName;
        private TextBox tbFileName;
        private Button btnOK;
        private Button btnCancel;

        public frmPromptForFile(bool displayFileContents)
        {
            InitializeComponent();
            if (displayFileContents)
            {
                Text = "Display File Contents";
                lblFileName.Text = "File name (e.g. E:INDEX.WML)";
            }
            else
            {
                Text = "List Printer Files By Type";
                lblFileName.Text = "File type (e.g. E:*.NRD)";
            }
        }

        public string FileName { get; private set; } = string.Empty;

        private void InitializeComponent()
        {
            this.lblFileName = new System.Windows.Forms.Label();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(12, 9);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(150, 13);
            this.lblFileName.TabIndex = 0;
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(12, 25);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(260, 20);
            this.tbFileName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 55);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmPromptForFile
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 90);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPromptForFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only entry is refused, but the value stored below is the untrimmed
            // text.
            if (tbFileName.Text.Trim().Length == 0)
            {
                MessageBox.Show("No File Name Entered", "Error");
                return;
            }

            FileName = tbFileName.Text;
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
