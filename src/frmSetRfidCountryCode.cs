/*
 * Sets the RFID country code through the shared single-value dialog and then reads it back. Plain
 * or JSON commands are chosen through Printer, and it adds no check beyond the base class's
 * rejection of an empty value.
 */
namespace ConnectorConfig
{
    public class frmSetRfidCountryCode : frmSetPrinterValue
    {
        public frmSetRfidCountryCode(string printerId, string port)
            : base(printerId, port, "Set RFID Country Code", "RFID Country Code")
        {
        }

        private protected override string SetCommand(string value) =>
            Printer.Complete(PrinterConfiguration.SetPrinterRfidCountryCode, PrinterConfiguration.SetPrinterRfidCountryCodeJson, value);

        private protected override string ReadBackCommand =>
            Printer.Pick(PrinterConfiguration.GetPrinterRfidCountryCode, PrinterConfiguration.GetPrinterRfidCountryCodeJson);
    }
}
