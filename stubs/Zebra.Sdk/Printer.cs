// Stand-in for the printer SDK's printer classes (Zebra.Sdk.Printer): only the members
// ConnectorConfig calls.
using System;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Printer
{
    public class ZebraPrinterLinkOs
    {
        public Connection Connection => throw new NotImplementedException();
        public void SendFileContents(string filePath) => throw new NotImplementedException();
        public void StoreFileOnPrinter(byte[] fileContents, string printerPath) => throw new NotImplementedException();
    }

    public static class ZebraPrinterFactory
    {
        public static ZebraPrinterLinkOs GetLinkOsPrinter(Connection connection) => throw new NotImplementedException();
    }
}
