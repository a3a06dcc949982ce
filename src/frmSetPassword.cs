using System.Linq;

namespace ConnectorConfig
{
    /// <summary>
    /// Sets the printer's four-digit password. Nothing reads it back, so only the reply to the set
    /// is shown.
    /// </summary>
    public class frmSetPassword : frmSetPrinterValue
    {
        public frmSetPassword(string printerId, string port)
            : base(printerId, port, "Set Printer Password", "Password")
        {
        }

        private protected override string SetCommand(string value) =>
            PrinterConfiguration.SetPrinterPassword + value + "^XZ";

        private protected override string CheckValue(string value) =>
            value.Length == 4 && value.All(c => c >= '0' && c <= '9') ? null : "Password must be four digits";
    }
}
