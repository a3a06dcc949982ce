/*
 * Reads and sets the printer's date, time and US time zone. Get sends the three read commands as
 * one batch. Set builds a batch of an optional zone change, the date and time from the picker, and
 * then the same three reads, so the reply shows the values after the change. Changes of window
 * state are passed on to the caller's handler, and the owner is set to the given parent form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// Printer Configuration > Printer Date &amp; Time: reads and sets rtc.date, rtc.time and rtc.timezone.
    /// </summary>
    public class frmSetRealTimeClock : Form
    {
        /// <summary>
        /// Indexed by the combo box's SelectedIndex: slot 0 is null for "(no change)" and slots 1
        /// to 6 follow the Eastern to Hawaii items, so this array, ZoneValues and the item list
        /// must stay in the same order.
        /// </summary>
        private static readonly string[] ZoneCommands =
        {
            null, PrinterConfiguration.SetRtcTimeZoneToUsEastern, PrinterConfiguration.SetRtcTimeZoneToUsCentral,
            PrinterConfiguration.SetRtcTimeZoneToUsMountain, PrinterConfiguration.SetRtcTimeZoneToUsPacific,
            PrinterConfiguration.SetRtcTimeZoneToUsAlaska, PrinterConfiguration.SetRtcTimeZoneToUsHawaii
        };

        /// <summary>
        /// Zone values used for the JSON form, in the same order as ZoneCommands.
        /// </summary>
        private static readonly string[] ZoneValues =
        {
            null, PrinterConfiguration.RtcTimeZoneToUsEastern, PrinterConfiguration.RtcTimeZoneToUsCentral,
            PrinterConfiguration.RtcTimeZoneToUsMountain, PrinterConfiguration.RtcTimeZoneToUsPacific,
            PrinterConfiguration.RtcTimeZoneToUsAlaska, PrinterConfiguration.RtcTimeZoneToUsHawaii
        };

        private readonly DialogPrinter printer;
        /// <summary>
        /// The caller's handler, raised only when WindowState actually changes.
        /// </summary>
        private readonly EventHandler windowStateChanged;
        /// <summary>
        /// Starts at the state the form has after construction, so a resize that changes no state
        /// raises nothing.
        /// </summary>
        private FormWindowState lastWindowState;

        private Label lblDateTime;
        private DateTimePicker dtpDateTime;
        private Label lblTimeZone;
        private ComboBox cbTimeZone;
        private Button btnGet;
        private Button btnSet;
        private TextBox tbReply;
        private Button btnClose;

        public frmSetRealTimeClock(string printerId, string port, Form parent, EventHandler windowStateChanged)
        {
            InitializeComponent();
            printer = new DialogPrinter(printerId, port);
            this.windowStateChanged = windowStateChanged;
            lastWindowState = WindowState;
            Owner = parent;
        }

        private List<string> GetCommands()
        {
            return new List<string>
            {
                printer.Pick(PrinterConfiguration.GetRtcDate, PrinterConfiguration.GetRtcDateJson),
                printer.Pick(PrinterConfiguration.GetRtcTime, PrinterConfiguration.GetRtcTimeJson),
                printer.Pick(PrinterConfiguration.GetRtcTimeZone, PrinterConfiguration.GetRtcTimeZoneJson)
            };
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(GetCommands()));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            List<string> commands = new List<string>();
            int zone = cbTimeZone.SelectedIndex;
            // Index 0, or -1 with nothing selected, leaves the time zone untouched; otherwise the
            // zone command is queued ahead of the date and time.
            if (zone > 0)
            {
                // Surrounding spaces and double quotes are stripped before the value is completed
                // into the JSON command; the plain form uses the prepared command unchanged.
                string value = ZoneValues[zone].Trim().Trim('"');
                commands.Add(printer.IsJson ? printer.Complete(string.Empty, PrinterConfiguration.SetRtcTimeZoneJson, value)
                    : ZoneCommands[zone]);
            }

            DateTime picked = dtpDateTime.Value;
            // Date and time come from one picker value and use the invariant culture, so
            // separators and digits don't follow the user's locale; for example 2:05:09 PM is sent
            // as 14:05:09. A space separates the plain command from its value.
            commands.Add(printer.Complete(PrinterConfiguration.SetRtcDate + " ", PrinterConfiguration.SetRtcDateJson,
                picked.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture)));
            commands.Add(printer.Complete(PrinterConfiguration.SetRtcTime + " ", PrinterConfiguration.SetRtcTimeJson,
                picked.ToString("HH:mm:ss", CultureInfo.InvariantCulture)));
            // The reads go last, so the reply ends with the values as they stand after the change.
            commands.AddRange(GetCommands());
            DialogPrinter.ShowReply(this, tbReply, () => printer.Send(commands));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSetRealTimeClock_Resize(object sender, EventArgs e)
        {
            // Resize also fires for plain size changes; only a change of WindowState is passed on.
            if (WindowState != lastWindowState)
            {
                lastWindowState = WindowState;
                windowStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void InitializeComponent()
        {
            this.lblDateTime = new System.Windows.Forms.Label();
            this.dtpDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.cbTimeZone = new System.Windows.Forms.ComboBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tbReply = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.Location = new System.Drawing.Point(12, 15);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(75, 13);
            this.lblDateTime.TabIndex = 0;
            this.lblDateTime.Text = "Date and Time";
            // 
            // dtpDateTime
            // 
            this.dtpDateTime.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dtpDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTime.Location = new System.Drawing.Point(110, 12);
            this.dtpDateTime.Name = "dtpDateTime";
            this.dtpDateTime.Size = new System.Drawing.Size(160, 20);
            this.dtpDateTime.TabIndex = 1;
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.AutoSize = true;
            this.lblTimeZone.Location = new System.Drawing.Point(12, 45);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(75, 13);
            this.lblTimeZone.TabIndex = 2;
            this.lblTimeZone.Text = "US Time Zone";
            // 
            // cbTimeZone
            // 
            this.cbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeZone.FormattingEnabled = true;
            this.cbTimeZone.Items.AddRange(new object[] {
            "(no change)",
            "Eastern",
            "Central",
            "Mountain",
            "Pacific",
            "Alaska",
            "Hawaii"});
            this.cbTimeZone.Location = new System.Drawing.Point(110, 42);
            this.cbTimeZone.Name = "cbTimeZone";
            this.cbTimeZone.Size = new System.Drawing.Size(160, 21);
            this.cbTimeZone.TabIndex = 3;
            this.cbTimeZone.SelectedIndex = 0;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(290, 10);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 25);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(290, 40);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 25);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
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
            this.tbReply.TabIndex = 6;
            this.tbReply.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(290, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSetRealTimeClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 242);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.dtpDateTime);
            this.Controls.Add(this.lblTimeZone);
            this.Controls.Add(this.cbTimeZone);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tbReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetRealTimeClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer Date & Time";
            this.Resize += new System.EventHandler(this.frmSetRealTimeClock_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
