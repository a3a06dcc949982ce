// Stand-in for the printer SDK's discovery classes (Zebra.Sdk.Printer.Discovery): only the
// members ConnectorConfig calls.
using System;
using System.Collections.Generic;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Printer.Discovery
{
    public interface DiscoveryHandler
    {
        void FoundPrinter(DiscoveredPrinter printer);
        void DiscoveryFinished();
        void DiscoveryError(string message);
    }

    public class DiscoveredPrinter
    {
        public string Address => throw new NotImplementedException();
        public Dictionary<string, string> DiscoveryDataMap => throw new NotImplementedException();
    }

    public class DiscoveredUsbPrinter : DiscoveredPrinter
    {
        public Connection GetConnection() => throw new NotImplementedException();
    }

    public static class UsbDiscoverer
    {
        public static List<DiscoveredUsbPrinter> GetZebraUsbPrinters() => throw new NotImplementedException();
    }

    public static class NetworkDiscoverer
    {
        public static void DirectedBroadcast(DiscoveryHandler handler, string address) => throw new NotImplementedException();
        public static void FindPrinters(DiscoveryHandler handler) => throw new NotImplementedException();
        public static void LocalBroadcast(DiscoveryHandler handler) => throw new NotImplementedException();
        public static void Multicast(DiscoveryHandler handler, int hops) => throw new NotImplementedException();
        public static void SubnetSearch(DiscoveryHandler handler, string range) => throw new NotImplementedException();
    }

    public static class BluetoothDiscoverer
    {
        public static void FindPrinters(DiscoveryHandler handler) => throw new NotImplementedException();
    }
}
