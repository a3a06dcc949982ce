// Stand-in for the printer SDK's printer classes (Zebra.Sdk.Printer): only the members
// ConnectorConfig calls.
using System.IO;
using System.Linq;
using System.Text;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Printer
{
    public class ZebraPrinterLinkOs
    {
        internal ZebraPrinterLinkOs(Connection connection)
        {
            Connection = connection;
        }

        public Connection Connection { get; }

        public void SendFileContents(string filePath)
        {
            Connection.Write(File.ReadAllBytes(filePath));
        }

        // Sends the contents as a CISDFCRC16 block (the header PrinterIO builds), which the
        // printer stores under printerPath.
        public void StoreFileOnPrinter(byte[] fileContents, string printerPath)
        {
            string header = "! CISDFCRC16\r\n0000\r\n" + printerPath + "\r\n" + fileContents.Length.ToString("x8") + "\r\n0000\r\n";
            Connection.Write(Encoding.ASCII.GetBytes(header).Concat(fileContents).ToArray());
        }
    }

    public static class ZebraPrinterFactory
    {
        public static ZebraPrinterLinkOs GetLinkOsPrinter(Connection connection)
        {
            return new ZebraPrinterLinkOs(connection ?? throw new ConnectionException("No connection"));
        }
    }
}
