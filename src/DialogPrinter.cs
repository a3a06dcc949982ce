using System;
using System.Collections.Generic;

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
    }
}
