/*
 * Sets the WLAN country code through the shared single-value dialog and then reads it back. Plain
 * or JSON commands are chosen through Printer, and no check is added beyond the base class's
 * rejection of an empty value.
 */
namespace ConnectorConfig
{
    public class frmSetWlanCountryCode : frmSetPrinterValue
    {
        public frmSetWlanCountryCode(string printerId, string port)
            : base(printerId, port, "Set Wlan Country Code", "Country Code")
        {
        }

        private protected override string SetCommand(string value) =>
            Printer.Complete(PrinterConfiguration.SetPrinterCountryCode, PrinterConfiguration.SetPrinterCountryCodeJson, value);

        private protected override string ReadBackCommand =>
            Printer.Pick(PrinterConfiguration.GetPrinterCountryCode, PrinterConfiguration.GetPrinterCountryCodeJson);
    }
}
