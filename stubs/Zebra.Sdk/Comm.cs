// Stand-in for the printer SDK's communication classes (Zebra.Sdk.Comm): only the members
// ConnectorConfig calls. A "cable" or "radio" here is a TCP connection on loopback to the
// stand-in printer named by the STANDIN_PRINTERS setting.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Zebra.Sdk.Comm
{
    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message) { }
    }

    public class Connection
    {
        private TcpClient client;

        internal Connection(string address)
        {
            Address = address;
        }

        // host:port of a stand-in printer (port 9100 when left out).
        internal string Address { get; set; }

        public bool Connected => client != null && client.Connected;

        public virtual void Open()
        {
            if (Connected)
            {
                return;
            }
            string[] parts = (Address ?? "").Split(':');
            IPAddress ip;
            int port = 9100;
            if (!IPAddress.TryParse(parts[0], out ip) || !IPAddress.IsLoopback(ip) || (parts.Length > 1 && !int.TryParse(parts[1], out port)))
            {
                throw new ConnectionException("Not a loopback printer address: " + Address);
            }
            try
            {
                client = new TcpClient();
                client.Connect(ip, port);
            }
            catch (SocketException e)
            {
                client = null;
                throw new ConnectionException("Could not connect to " + Address + ": " + e.Message);
            }
        }

        public void Close()
        {
            client?.Close();
            client = null;
        }

        public void Write(byte[] data)
        {
            try
            {
                Stream().Write(data, 0, data.Length);
            }
            catch (IOException e)
            {
                throw new ConnectionException(e.Message);
            }
        }

        // The bytes available now; an empty array when there are none.
        public byte[] Read()
        {
            NetworkStream stream = Stream();
            var data = new byte[client.Available];
            int n = data.Length > 0 ? stream.Read(data, 0, data.Length) : 0;
            return data.Take(n).ToArray();
        }

        // Writes, waits up to initialResponseTimeout ms for a first reply, then reads until
        // responseCompletionTimeout ms pass with no new bytes or the reply ends with terminator.
        public byte[] SendAndWaitForResponse(byte[] data, int initialResponseTimeout, int responseCompletionTimeout, string terminator)
        {
            Write(data);
            var reply = new MemoryStream();
            Stopwatch quiet = Stopwatch.StartNew();
            int wait = initialResponseTimeout;
            while (quiet.ElapsedMilliseconds < wait)
            {
                byte[] chunk = Read();
                if (chunk.Length == 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                reply.Write(chunk, 0, chunk.Length);
                if (!string.IsNullOrEmpty(terminator) && Encoding.ASCII.GetString(reply.ToArray()).EndsWith(terminator))
                {
                    break;
                }
                quiet.Restart();
                wait = responseCompletionTimeout;
            }
            return reply.ToArray();
        }

        private NetworkStream Stream()
        {
            if (!Connected)
            {
                throw new ConnectionException("Connection is not open");
            }
            return client.GetStream();
        }
    }

    // Reaches the listed stand-in printer whose bluetooth.address is the given one.
    public class BluetoothConnection : Connection
    {
        private readonly string mac;

        public BluetoothConnection(string macAddress) : base(null)
        {
            mac = macAddress;
        }

        public override void Open()
        {
            Address = Address ?? StandIn.Printers().FirstOrDefault(p => Same(p)) ?? throw new ConnectionException("No Bluetooth printer at " + mac);
            base.Open();
        }

        private bool Same(string printer)
        {
            try
            {
                return string.Equals(StandIn.GetVars(printer, "bluetooth.address")[0], mac, StringComparison.OrdinalIgnoreCase);
            }
            catch (ConnectionException)
            {
                return false;
            }
        }
    }

    internal static class StandIn
    {
        // The STANDIN_PRINTERS entries: host:port, separated by commas; unset means none.
        internal static string[] Printers()
        {
            string list = Environment.GetEnvironmentVariable("STANDIN_PRINTERS") ?? "";
            return list.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
        }

        // Reads settings with getvar over one connection; throws when the printer does not answer.
        internal static string[] GetVars(string printer, params string[] names)
        {
            var connection = new Connection(printer);
            connection.Open();
            try
            {
                return names.Select(name =>
                {
                    byte[] reply = connection.SendAndWaitForResponse(Encoding.ASCII.GetBytes("! U1 getvar \"" + name + "\"\r\n"), 2000, 200, null);
                    if (reply.Length == 0)
                    {
                        throw new ConnectionException(printer + " did not answer");
                    }
                    return Encoding.ASCII.GetString(reply).Trim().Trim('"');
                }).ToArray();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
