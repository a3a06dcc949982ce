/*
 * Sets the WLAN region code through the shared single-value dialog and then reads it back. Plain
 * or JSON commands are chosen through Printer, and no check is added beyond the base class's
 * rejection of an empty value.
 */
namespace ConnectorConfig
{
    public class frmSetWlanRegionCode : frmSetPrinterValue
    {
        public frmSetWlanRegionCode(string printerId, string port)
            : base(printerId, port, "Set Wlan Region Code", "Region Code")
        {
        }

        private protected override string SetCommand(string value) =>
            Printer.Complete(PrinterConfiguration.SetPrinterRegionCode, PrinterConfiguration.SetPrinterRegionCodeJson, value);

        private protected override string ReadBackCommand =>
            Printer.Pick(PrinterConfiguration.GetPrinterRegionCode, PrinterConfiguration.GetPrinterRegionCodeJson);
    }
}
