/*
 * A calibration dialog. Each drop-down list is paired by index with a static command table, whose
 * entry 0 is null for "(no change)". Set collects the commands chosen in the three lists. It
 * refuses to send when all three are left unchanged. Otherwise it adds the media-state queries
 * after the chosen commands. Media State sends only those queries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Device Diagnostics > Perform Calibrations: shows the media state and sets the print mode,
    /// the media sensor and the media type. The first item of each list leaves that setting alone.
    /// </summary>
    public class frmCalibrations : Form
    {
        /// <summary>
        /// Indexes must stay aligned with the cbPrintMode items. For example, "Rewind" is item 3
        /// and maps to SetMediaPrintModeToRewind. A new list item needs a new entry at the same
        /// position.
        /// </summary>
        private static readonly string[] PrintModeCommands =
        {
            null, PrinterConfiguration.SetMediaPrintModeToTearOff, PrinterConfiguration.SetMediaPrintModeToPeelOff,
            PrinterConfiguration.SetMediaPrintModeToRewind, PrinterConfiguration.SetMediaPrintModeToApplicator,
            PrinterConfiguration.SetMediaPrintModeToCutter, PrinterConfiguration.SetMediaPrintModeToDelayedCutter,
            PrinterConfiguration.SetMediaPrintModeToRfid, PrinterConfiguration.SetMediaPrintModeToLinerlessPeel,
            PrinterConfiguration.SetMediaPrintModeToLinerlessRewind, PrinterConfiguration.SetMediaPrintModeToKiosk,
            PrinterConfiguration.SetMediaPrintModeToLinerlessTear, PrinterConfiguration.SetMediaPrintModeToStream
        };

        /// <summary>
        /// Aligned with cbSensor: 1 is Reflective, 2 is Transmissive.
        /// </summary>
        private static readonly string[] SensorCommands =
        {
            null, PrinterConfiguration.SetDeviceSensorToReflective, PrinterConfiguration.SetDeviceSensorToTransmissive
        };

        /// <summary>
        /// Aligned with cbMediaType, so item 2, "Gap/Notch", maps to SetEzplMediaTypeToGapNotch.
        /// </summary>
        private static readonly string[] MediaTypeCommands =
        {
            null, PrinterConfiguration.SetEzplMediaTypeToContinuous, PrinterConfiguration.SetEzplMediaTypeToGapNotch,
            PrinterConfiguration.SetEzplMediaTypeToMark
        };

        /// <summary>
        /// The Media State button sends these queries alone. Set sends them after the chosen
        /// settings.
        /// </summary>
        private static readonly string[] MediaStateCommands =
        {
            PrinterConfiguration.GetMediaType, PrinterConfiguration.GetEzplMediaType, PrinterConfiguration.GetMediaPrintMode,
            PrinterConfiguration.GetDeviceSensorValue, PrinterConfiguration.GetHeadLatchState,
            PrinterConfiguration.GetMediaStatus, PrinterConfiguration.GetPaperSupplySensor
        };

        private readonly DialogPrinter printer;

        private Label lblPrintMode;
        private ComboBox cbPrintMode;
        private Label lblSensor;
        private ComboBox cbSensor;
        private Label lblMediaType;
        private ComboBox cbMediaType;
        private Button btnGet;
        private Button btnSet;
        private TextBox tbReply;
        private Button btnClose;

        public frmCalibrations(string printerId, string port)
        {
            InitializeComponent();
            printer = new DialogPrinter(printerId, port);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // A new list is built on each click, so the shared static array is never handed to
            // Send.
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(new List<string>(MediaStateCommands)));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The lists are read in a fixed order: print mode, then sensor, then media type. This
            // order is the order in which their commands are sent.
            List<string> commands = new List<string>();
            DialogPrinter.AddChoice(commands, cbPrintMode, PrintModeCommands);
            DialogPrinter.AddChoice(commands, cbSensor, SensorCommands);
            DialogPrinter.AddChoice(commands, cbMediaType, MediaTypeCommands);
            // An empty list means all three lists were left on "(no change)", because only null
            // table entries would leave it empty.
            if (commands.Count == 0)
            {
                MessageBox.Show("Choose a print mode, sensor or media type", "Error");
                return;
            }

            // The state queries are appended after the settings, so the reply shows the media
            // state after the changes.
            commands.AddRange(MediaStateCommands);
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each list starts on item 0, "(no change)", so clicking Set without choosing anything
        /// sends nothing and shows an error.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrintMode = new System.Windows.Forms.Label();
            this.cbPrintMode = new System.Windows.Forms.ComboBox();
            this.lblSensor = new System.Windows.Forms.Label();
            this.cbSensor = new System.Windows.Forms.ComboBox();
            this.lblMediaType = new System.Windows.Forms.Label();
            this.cbMediaType = new System.Windows.Forms.ComboBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrintMode
            // 
            this.lblPrintMode.AutoSize = true;
            this.lblPrintMode.Location = new System.Drawing.Point(12, 15);
            this.lblPrintMode.Name = "lblPrintMode";
            this.lblPrintMode.Size = new System.Drawing.Size(58, 13);
            this.lblPrintMode.TabIndex = 0;
            this.lblPrintMode.Text = "Print Mode";
            // 
            // cbPrintMode
            // 
            this.cbPrintMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintMode.FormattingEnabled = true;
            this.cbPrintMode.Items.AddRange(new object[] {
            "(no change)",
            "Tear Off",
            "Peel Off",
            "Rewind",
            "Applicator",
            "Cutter",
            "Delayed Cutter",
            "RFID",
            "Linerless Peel",
            "Linerless Rewind",
            "Kiosk",
            "Linerless Tear",
            "Stream"});
            this.cbPrintMode.Location = new System.Drawing.Point(100, 12);
            this.cbPrintMode.Name = "cbPrintMode";
            this.cbPrintMode.Size = new System.Drawing.Size(160, 21);
            this.cbPrintMode.TabIndex = 1;
            this.cbPrintMode.SelectedIndex = 0;
            // 
            // lblSensor
            // 
            this.lblSensor.AutoSize = true;
            this.lblSensor.Location = new System.Drawing.Point(12, 45);
            this.lblSensor.Name = "lblSensor";
            this.lblSensor.Size = new System.Drawing.Size(73, 13);
            this.lblSensor.TabIndex = 2;
            this.lblSensor.Text = "Media Sensor";
            // 
            // cbSensor
            // 
            this.cbSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSensor.FormattingEnabled = true;
            this.cbSensor.Items.AddRange(new object[] {
            "(no change)",
            "Reflective",
            "Transmissive"});
            this.cbSensor.Location = new System.Drawing.Point(100, 42);
            this.cbSensor.Name = "cbSensor";
            this.cbSensor.Size = new System.Drawing.Size(160, 21);
            this.cbSensor.TabIndex = 3;
            this.cbSensor.SelectedIndex = 0;
            // 
            // lblMediaType
            // 
            this.lblMediaType.AutoSize = true;
            this.lblMediaType.Location = new System.Drawing.Point(12, 75);
            this.lblMediaType.Name = "lblMediaType";
            this.lblMediaType.Size = new System.Drawing.Size(63, 13);
            this.lblMediaType.TabIndex = 4;
            this.lblMediaType.Text = "Media Type";
            // 
            // cbMediaType
            // 
            this.cbMediaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMediaType.FormattingEnabled = true;
            this.cbMediaType.Items.AddRange(new object[] {
            "(no change)",
            "Continuous",
            "Gap/Notch",
            "Mark"});
            this.cbMediaType.Location = new System.Drawing.Point(100, 72);
            this.cbMediaType.Name = "cbMediaType";
            this.cbMediaType.Size = new System.Drawing.Size(160, 21);
            this.cbMediaType.TabIndex = 5;
            this.cbMediaType.SelectedIndex = 0;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(280, 10);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(85, 25);
            this.btnGet.TabIndex = 6;
            this.btnGet.Text = "Media State";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(280, 70);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 25);
            this.btnSet.TabIndex = 7;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // tbReply
            // 
            this.tbReply.BackColor = System.Drawing.SystemColors.Window;
            this.tbReply.Location = new System.Drawing.Point(12, 105);
            this.tbReply.Multiline = true;
            this.tbReply.Name = "tbReply";
            this.tbReply.ReadOnly = true;
            this.tbReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReply.Size = new System.Drawing.Size(353, 150);
            this.tbReply.TabIndex = 8;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(280, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCalibrations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 302);
            this.Controls.Add(this.lblPrintMode);
            this.Controls.Add(this.cbPrintMode);
            this.Controls.Add(this.lblSensor);
            this.Controls.Add(this.cbSensor);
            this.Controls.Add(this.lblMediaType);
            this.Controls.Add(this.cbMediaType);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalibrations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Perform Calibrations";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
