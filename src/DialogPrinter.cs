using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ConnectorConfig
{
    /// <summary>
    /// The printer a dialog was opened for: an IP address and port from the TCP/IP tab, or a USB
    /// serial number with port -1. Commands go through PrinterIO or LinkOsSdkHelper, as in frmMain.
    /// </summary>
    internal class DialogPrinter
    {
        private const int USB_TIMEOUT = 1000;

        private readonly string printerId;
        private readonly int port;

        public DialogPrinter(string printerId, string port) : this(printerId, Convert.ToInt32(port))
        {
        }

        public DialogPrinter(string printerId, int port)
        {
            this.printerId = printerId;
            this.port = port;
        }

        public bool IsUsb => port == -1;

        /// <summary>
        /// Port 9200 takes the JSON form of a command.
        /// </summary>
        public bool IsJson => port == 9200;

        public string PrinterId => printerId;

        public int Port => port;

        /// <summary>
        /// The JSON form on port 9200, the classic form elsewhere.
        /// </summary>
        public string Pick(string command, string jsonCommand)
        {
            return IsJson ? jsonCommand : command;
        }

        /// <summary>
        /// Completes a setting prefix with the quoted value: CR LF after the classic form, the
        /// closing brace after the JSON form.
        /// </summary>
        public string Complete(string prefix, string jsonPrefix, string value)
        {
            return IsJson ? jsonPrefix + "\"" + value + "\"}" : prefix + "\"" + value + "\"\r\n";
        }

        /// <summary>
        /// Sends one command and returns the reply. dnsInquiry keeps the quotes of a USB reply.
        /// </summary>
        public string Send(string command, bool dnsInquiry = false)
        {
            if (IsUsb)
            {
                return dnsInquiry ? LinkOsSdkHelper.SendCommandToUsbPrinter(printerId, command, USB_TIMEOUT, true)
                    : LinkOsSdkHelper.SendCommandToUsbPrinter(printerId, command);
            }

            return new PrinterIO().SendCommandToPrinter(printerId, port, command);
        }

        /// <summary>
        /// Sends the commands over one connection and returns the replies.
        /// </summary>
        public string Send(List<string> commands, bool dnsInquiry = false)
        {
            if (IsUsb)
            {
                return LinkOsSdkHelper.SendMultipleCommandsToUsbPrinter(printerId, ref commands, USB_TIMEOUT, dnsInquiry);
            }

            return new PrinterIO().SendMultipleCommandsToPrinter(printerId, port, ref commands);
        }

        /// <summary>
        /// Runs the send under the wait cursor and shows what it returns; a failure shows its message.
        /// </summary>
        public static void ShowReply(Form form, TextBox tbReply, Func<string> send)
        {
            form.Cursor = Cursors.WaitCursor;
            try
            {
                tbReply.Text = send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the command of the chosen item; the first item leaves the setting alone.
        /// </summary>
        public static void AddChoice(List<string> commands, ComboBox choice, string[] choiceCommands)
        {
            if (choice.SelectedIndex > 0)
            {
                commands.Add(choiceCommands[choice.SelectedIndex]);
            }
        }

        /// <summary>
        /// Sends the getvar commands, given as pairs of classic and JSON form, together and puts the
        /// value of each into its control, in order; a combo box selects the item of that value.
        /// A classic reply holds one quoted value a command (USB keeps the quotes), a JSON reply
        /// names each key. Returns the reply.
        /// </summary>
        public string Fill(Control[] controls, params string[] gets)
        {
            var commands = new List<string>();
            for (int i = 0; i < gets.Length; i += 2)
            {
                commands.Add(Pick(gets[i], gets[i + 1]));
            }

            string reply = Send(commands, true);
            string[] quoted = Regex.Matches(reply, "\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            for (int i = 0; i < controls.Length; i++)
            {
                string value = IsJson ? JsonValue(reply, commands[i]) : (i < quoted.Length ? quoted[i] : string.Empty);
                if (controls[i] is ComboBox combo)
                {
                    combo.SelectedIndex = combo.Items.IndexOf(value);
                }
                else
                {
                    controls[i].Text = value;
                }
            }

            return reply;
        }

        private static string JsonValue(string reply, string command)
        {
            string key = Regex.Match(command, "\\{\"([^\"]+)\"").Groups[1].Value;
            return Regex.Match(reply, "\"" + Regex.Escape(key) + "\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value;
        }
    }
}
