// Stand-in for the printer SDK's communication classes (Zebra.Sdk.Comm): only the members
// ConnectorConfig calls. A "cable" or "radio" here is a TCP connection on loopback to the
// stand-in printer named by the STANDIN_PRINTERS setting.
using System;

namespace Zebra.Sdk.Comm
{
    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message) { }
    }

    public class Connection
    {
        public bool Connected => throw new NotImplementedException();
        public virtual void Open() => throw new NotImplementedException();
        public void Close() => throw new NotImplementedException();
        public void Write(byte[] data) => throw new NotImplementedException();
        public byte[] Read() => throw new NotImplementedException();
        public byte[] SendAndWaitForResponse(byte[] data, int initialResponseTimeout, int responseCompletionTimeout, string terminator) => throw new NotImplementedException();
    }

    public class BluetoothConnection : Connection
    {
        public BluetoothConnection(string macAddress) => throw new NotImplementedException();
    }
}
