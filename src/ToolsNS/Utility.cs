using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace SdkApi.ToolsNS
{
    /// <summary>
    /// Input checks, file reads and reply splitting shared by the form, PrinterIO and
    /// LinkOsSdkHelper.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// True only for a dotted IPv4 address of four parts, each 0-255.
        /// </summary>
        public static bool IsValidIP(string ipAddress)
        {
            if (string.IsNullOrEmpty(ipAddress))
            {
                return false;
            }

            string[] parts = ipAddress.Split('.');
            return parts.Length == 4 && parts.All(p => p.Length > 0 && p.Length <= 3 && p.All(char.IsDigit) && int.Parse(p) <= 255);
        }

        /// <summary>
        /// True for a whole number from 1 to 65535.
        /// </summary>
        public static bool IsValidPortNo(string portNo)
        {
            int port;
            return int.TryParse(portNo, out port) && port >= 1 && port <= 65535;
        }

        /// <summary>
        /// True for an absolute http:// or https:// address.
        /// </summary>
        public static bool IsValidURI(string uri)
        {
            Uri result;
            return Uri.TryCreate(uri, UriKind.Absolute, out result) &&
                (result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// An IP address is returned as it is; a DNS name gives its first IPv4 address. Empty or
        /// unresolvable gives an empty string.
        /// </summary>
        public static string GetIPAddress(string hostNameOrAddress)
        {
            if (string.IsNullOrEmpty(hostNameOrAddress))
            {
                return string.Empty;
            }

            if (IsValidIP(hostNameOrAddress))
            {
                return hostNameOrAddress;
            }

            try
            {
                IPAddress address = Dns.GetHostAddresses(hostNameOrAddress).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return (address == null) ? string.Empty : address.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// This machine's outgoing IPv4 address as "a.b.c.*". Connecting a UDP socket only picks
        /// the local address; no packet is sent.
        /// </summary>
        public static string GetCurrentSubnetViaUDP()
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect("8.8.8.8", 65530);
                string localIp = ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
                return localIp.Substring(0, localIp.LastIndexOf('.') + 1) + "*";
            }
        }

        /// <summary>
        /// Shows an open-file dialog. Returns the chosen file's name and sets path to its full
        /// path; a cancelled dialog gives empty strings.
        /// </summary>
        public static string LocateFile(string title, string filter, out string path)
        {
            path = string.Empty;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = filter;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return string.Empty;
                }

                path = dialog.FileName;
                return GetFileNameFromPath(path);
            }
        }

        public static string GetFileContentsAsString(string file)
        {
            return File.ReadAllText(file);
        }

        public static List<string> GetFileContentsAsStringList(string file)
        {
            return File.ReadAllLines(file).ToList();
        }

        public static byte[] GetFileContentsAsByteArray(string file)
        {
            return File.ReadAllBytes(file);
        }

        public static byte[] GetBinaryFileContentsAsByteArray(string file)
        {
            return GetFileContentsAsByteArray(file);
        }

        public static string GetFileNameFromPath(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// Returns the complete entries of a streamed allcv, allconfig or allvalues reply: the
        /// text up to and including the last separator, which is removed from the buffer so the
        /// incomplete tail waits for the next chunk. With no separator in the buffer (or an empty
        /// separator) all of it is returned and the buffer is emptied.
        /// </summary>
        public static string GetAllCVAllConfigAllValuesResponse(ref StringBuilder buffer, string separator)
        {
            string text = buffer.ToString();
            int end = string.IsNullOrEmpty(separator) ? -1 : text.LastIndexOf(separator, StringComparison.Ordinal);
            int length = (end < 0) ? text.Length : end + separator.Length;

            buffer.Remove(0, length);
            return text.Substring(0, length);
        }
    }
}
