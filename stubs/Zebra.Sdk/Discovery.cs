// Stand-in for the printer SDK's discovery classes (Zebra.Sdk.Printer.Discovery): only the
// members ConnectorConfig calls. Every kind of discovery finds the printers listed in
// STANDIN_PRINTERS; nothing is sent to the subnet, broadcast or multicast addresses given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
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
        internal DiscoveredPrinter(string address, Dictionary<string, string> discoveryDataMap)
        {
            Address = address;
            DiscoveryDataMap = discoveryDataMap;
        }

        public string Address { get; }
        public Dictionary<string, string> DiscoveryDataMap { get; }
    }

    public class DiscoveredUsbPrinter : DiscoveredPrinter
    {
        internal DiscoveredUsbPrinter(string address) : base(address, new Dictionary<string, string>()) { }

        public Connection GetConnection() => new Connection(Address);
    }

    public static class UsbDiscoverer
    {
        public static List<DiscoveredUsbPrinter> GetZebraUsbPrinters()
        {
            return StandIn.Printers().Select(p => new DiscoveredUsbPrinter(p)).ToList();
        }
    }

    public static class NetworkDiscoverer
    {
        private const string Mac = "interface.network.active.mac_addr";

        public static void DirectedBroadcast(DiscoveryHandler handler, string address) => Discoverer.Start(handler, Mac);
        public static void FindPrinters(DiscoveryHandler handler) => Discoverer.Start(handler, Mac);
        public static void LocalBroadcast(DiscoveryHandler handler) => Discoverer.Start(handler, Mac);
        /// <summary>
        /// The hops argument is ignored here, whereas the SDK's multicast discovery uses it to
        /// limit how many router hops its packets may cross.
        /// </summary>
        public static void Multicast(DiscoveryHandler handler, int hops) => Discoverer.Start(handler, Mac);
        public static void SubnetSearch(DiscoveryHandler handler, string range) => Discoverer.Start(handler, Mac);
    }

    public static class BluetoothDiscoverer
    {
        public static void FindPrinters(DiscoveryHandler handler) => Discoverer.Start(handler, "bluetooth.address");
    }

    internal static class Discoverer
    {
        // On a background thread: FoundPrinter for each listed printer that answers, DiscoveryError
        // for each that does not, then DiscoveryFinished when none failed.
        internal static void Start(DiscoveryHandler handler, string macSetting)
        {
            new Thread(() =>
            {
                bool failed = false;
                foreach (string printer in StandIn.Printers())
                {
                    try
                    {
                        string[] values = StandIn.GetVars(printer, "device.unique_id", "device.friendly_name", macSetting);
                        handler.FoundPrinter(new DiscoveredPrinter(printer.Split(':')[0], new Dictionary<string, string>
                        {
                            { "SERIAL_NUMBER", values[0] },
                            { "FRIENDLY_NAME", values[1] },
                            { "MAC_ADDRESS", values[2] },
                        }));
                    }
                    catch (Exception e)
                    {
                        failed = true;
                        handler.DiscoveryError(e.Message);
                    }
                }
                if (!failed)
                {
                    handler.DiscoveryFinished();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
