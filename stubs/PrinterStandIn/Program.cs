// Stand-in printer (a device this machine lacks): listens on 127.0.0.1 and answers printer commands.
// One settings store and one file store are shared by every port; each port takes "! U1" lines,
// JSON ({}{...}), ZPL (^XA...^XZ, ~HI) and "! CISDFCRC16" file blocks. Usage: address port...
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrinterStandIn
{
    static class Program
    {
        // name=value, the settings a reset to defaults brings back.
        static readonly string[] Seed =
        {
            "device.unique_id=STANDIN0001", "device.friendly_name=StandInPrinter", "device.product_name=StandIn-203dpi",
            "device.languages=zpl", "device.host_status=000,0,0,0000,000,0,0,0,000,0,0,0", "device.bluetooth_installed=yes",
            "device.feature.bluetooth_le=available", "device.sensor_select=auto", "device.password=1234", "appl.name=V1.0.0",
            "appl.link_os_version=6.0", "apl.enable=none", "apl.log=off", "interface.network.active.mac_addr=02:00:00:00:00:01",
            "interface.network.active.ip_addr=127.0.0.1", "internal_wired.ip.addr=127.0.0.1",
            "internal_wired.ip.netmask=255.0.0.0", "internal_wired.ip.gateway=0.0.0.0", "internal_wired.ip.protocol=all",
            "internal_wired.ip.dns.servers=", "internal_wired.ip.dns.domain=", "internal_wired.ip.port_json_config=9200",
            "ip.dhcp.enable=on", "ip.dhcp.vendor_class_id=StandIn-203dpi", "ip.port_json_config=9200", "ip.snmp.enable=on",
            "ip.snmp.set_community_name=public", "ip.telnet.enable=on", "ip.ftp.enable=on", "wlan.mac_addr=02:00:00:00:00:02",
            "wlan.essid=standin", "wlan.ip.addr=0.0.0.0", "wlan.ip.netmask=255.255.255.0", "wlan.ip.gateway=0.0.0.0",
            "wlan.ip.protocol=all", "wlan.ip.dns.servers=", "wlan.ip.dns.domain=", "wlan.ip.port_json_config=9200",
            "wlan.country_code=usa/canada", "wlan.region_code=us", "wlan.operating_mode=infrastructure", "wlan.allowed_band=all",
            "wlan.international_mode=off", "wlan.encryption_mode=off", "wlan.wpa.enable=off", "wlan.wpa.authentication=psk",
            "wlan.wpa.psk=", "wlan.wpa.debug_log=off", "wlan.kerberos.mode=off", "wlan.leap_mode=off", "wlan.8021x.enable=off",
            "wlan.roam.monitor=off", "wlan.roam.trigger=-70", "bluetooth.address=02:00:00:00:00:03", "bluetooth.enable=on",
            "bluetooth.friendly_name=StandInPrinter", "bluetooth.bluetooth_pin=0000", "bluetooth.discoverable=on",
            "bluetooth.minimum_security_mode=1", "bluetooth.bonding=on", "bluetooth.enable_reconnect=off",
            "weblink.ip.conn1.location=", "weblink.ip.conn2.location=", "weblink.ip.conn1.proxy=", "weblink.ip.conn2.proxy=",
            "weblink.ip.conn1.test.test_on=failure", "weblink.logging.max_entries=0",
            "weblink.logging.entries=[01-01-2024 12:00:00] conn1 connecting\r\n[01-01-2024 12:00:05] conn1 connected",
            "rtc.date=01-01-2024", "rtc.time=12:00:00", "rtc.timezone=", "rfid.country_code=usa", "rfid.region_code=usa",
            "media.printmode=T", "media.type=label", "media.status=ok", "ezpl.media_type=gap/notch",
            "ezpl.print_method=direct thermal", "head.latch=ok", "sensor.paper_supply=ok", "power.sleep.enable=off",
            "power.sleep.cradle=disabled", "capture.channel1.port=off", "capture.channel1.delimiter=",
            "alerts.configured=COLD START,SNMP,Y,N,255.255.255.255,162,N", "display.root_wml=", "input.capture=off",
        };

        static readonly SortedDictionary<string, string> Settings = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly SortedDictionary<string, string> Files = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int[] ports = args.Length > 1 ? args.Skip(1).Select(int.Parse).ToArray() : new[] { 9100, 9200 };
            // Only loopback addresses are served here, unlike a real printer, which answers on its
            // network interfaces.
            if (!IPAddress.IsLoopback(address))
            {
                Console.Error.WriteLine("Only loopback addresses are served.");
                return;
            }

            Reseed("all");
            foreach (int port in ports)
            {
                var listener = new TcpListener(address, port);
                try
                {
                    listener.Start();
                }
                catch (SocketException e)
                {
                    Console.Error.WriteLine("port " + port + ": " + e.Message);
                    Environment.Exit(1);
                }
                new Thread(() => Accept(listener, port)).Start();
            }
            Log(0, "listening on " + address + " ports " + string.Join(", ", ports));
        }

        static void Accept(TcpListener listener, int port)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, port)) { IsBackground = true }.Start();
            }
        }

        // Reads a burst (bytes that keep coming with pauses under 150 ms), answers it, and keeps the
        // connection open until the client closes it.
        static void Serve(TcpClient client, int port)
        {
            var buffer = new byte[65536];
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    int n = 1;
                    while (n > 0 && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        var burst = new MemoryStream();
                        burst.Write(buffer, 0, n);
                        // A command that arrives in pieces more than 150 ms apart is split into
                        // separate bursts, and each burst is parsed on its own, whereas a real
                        // printer reads its input as one continuous stream.
                        while (client.Client.Poll(150000, SelectMode.SelectRead) && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            burst.Write(buffer, 0, n);
                        }

                        string reply;
                        lock (Settings)
                        {
                            reply = Handle(Latin1.GetString(burst.ToArray()), port);
                        }
                        if (reply.Length > 0)
                        {
                            byte[] bytes = Latin1.GetBytes(reply);
                            stream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Log(port, "connection dropped: " + e.Message);
            }
        }

        // Splits a burst into commands and returns the concatenated replies.
        static string Handle(string text, int port)
        {
            var reply = new StringBuilder();
            int i = 0, raw = 0;
            while (i < text.Length)
            {
                if (char.IsWhiteSpace(text[i]) || text[i] == '\0')
                {
                    i++;
                    continue;
                }

                int start = i;
                if (string.CompareOrdinal(text, i, "! CISDFCRC16", 0, 12) == 0)
                {
                    i = StoreBlock(text, i, port);
                    continue;
                }
                else if (text[i] == '!')
                {
                    i = LineEnd(text, i);
                    reply.Append(Sgd(text.Substring(start, i - start).Trim()));
                }
                else if (text[i] == '{')
                {
                    i = JsonEnd(text, i);
                    reply.Append(Json(text.Substring(start, i - start)));
                }
                else if (text[i] == '~')
                {
                    i = Math.Min(i + 3, text.Length);
                    reply.Append(Zpl(text.Substring(start, i - start)));
                }
                else if (text[i] == '^')
                {
                    int end = text.IndexOf("^XZ", i, StringComparison.OrdinalIgnoreCase);
                    i = end >= 0 ? end + 3 : LineEnd(text, i);
                    reply.Append(Zpl(text.Substring(start, i - start)));
                }
                else
                {
                    i = LineEnd(text, i);
                    raw += i - start;
                    continue;
                }
                Log(port, text.Substring(start, i - start));
            }
            if (raw > 0)
            {
                Log(port, "data accepted (" + raw + " bytes)");
            }
            return reply.ToString();
        }

        // ! U1 getvar|setvar|do "name" ["value"]; a line whose quotes do not pair up is ignored.
        static string Sgd(string line)
        {
            Match m = Regex.Match(line, @"^!\s*U1\s+(\w+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            List<string> args = Regex.Matches(m.Groups[2].Value, "\"([^\"\r\n]*)\"?").Cast<Match>().Select(a => a.Groups[1].Value).ToList();
            if (args.Count == 0 || m.Groups[2].Value.Count(c => c == '"') % 2 != 0)
            {
                return "";
            }
            if (m.Groups[1].Value.ToLowerInvariant() != "getvar")
            {
                return Set(args[0], args.Count > 1 ? args[1] : "");
            }

            string value = Value(args[0]);
            List<KeyValuePair<string, string>> branch = Branch(args[0]);
            if (value == null && branch.Count > 0)
            {
                return string.Concat(branch.Select(s => s.Key + " : " + s.Value + "\r\n"));
            }
            return "\"" + (value ?? "?") + "\"";
        }

        // {}{"name":null,"other":"value"}: null reads, a value stores; one object comes back.
        static string Json(string text)
        {
            var reply = new List<string>();
            foreach (KeyValuePair<string, string> pair in ParseJson(text))
            {
                string value = Value(pair.Key);
                List<KeyValuePair<string, string>> branch = Branch(pair.Key);
                // Each setting here carries only its value, while a real printer's allconfig reply
                // also describes each setting's type, range and access.
                if (pair.Key == "allconfig")
                {
                    reply.AddRange(Settings.Select(s => Quote(s.Key) + ":{\"value\":" + Quote(s.Value) + "}"));
                }
                else if (pair.Key == "allvalues")
                {
                    reply.AddRange(Settings.Select(s => Quote(s.Key) + ":" + Quote(s.Value)));
                }
                else if (value == null && branch.Count > 0)
                {
                    reply.AddRange(branch.Select(s => Quote(s.Key) + ":" + Quote(s.Value)));
                }
                else if (pair.Value == null)
                {
                    reply.Add(Quote(pair.Key) + ":" + Quote(value));
                }
                else
                {
                    string answer = Set(pair.Key, pair.Value);
                    reply.Add(Quote(pair.Key) + ":" + Quote(answer.Length > 0 ? answer : Value(pair.Key) ?? pair.Value));
                }
            }
            return "{" + string.Join(",", reply) + "}";
        }

        static string Zpl(string command)
        {
            string upper = command.ToUpperInvariant();
            int hw = upper.IndexOf("^HW");
            Match kp = Regex.Match(upper, @"\^KP(\d+)");
            if (upper.StartsWith("~HI"))
            {
                return Value("device.host_identification") + "\r\n";
            }
            if (upper.Contains("^HH"))
            {
                return string.Concat(Settings.Select(s => string.Format("{0,-24} {1}\r\n", s.Value, s.Key.ToUpperInvariant())));
            }
            if (hw >= 0)
            {
                return Listing(command.Substring(hw + 3).Split('^')[0]);
            }
            if (kp.Success)
            {
                Settings["device.password"] = kp.Groups[1].Value;
            }
            // Apart from ~HI, ^HH, ^HW and ^KP, ZPL is only logged and gives an empty reply, so
            // nothing is printed, whereas a real printer prints the label format.
            return "";
        }

        // Setting value, or null when the name is not a setting.
        static string Value(string name)
        {
            string value;
            if (name.Equals("device.host_identification", StringComparison.OrdinalIgnoreCase))
            {
                // The trailing fields of this reply are fixed text, whereas a real printer reports
                // its own hardware here.
                return Settings["device.product_name"] + "," + Settings["appl.name"] + ",8,8192KB";
            }
            if (name.Equals("file.dir", StringComparison.OrdinalIgnoreCase))
            {
                return Listing("*");
            }
            return Settings.TryGetValue(name, out value) ? value : null;
        }

        static List<KeyValuePair<string, string>> Branch(string name)
        {
            return Settings.Where(s => name == "allcv" || s.Key.StartsWith(name + ".", StringComparison.OrdinalIgnoreCase)).ToList();
        }

        // setvar and do: stores the value, or performs the action the name stands for.
        static string Set(string name, string value)
        {
            string file = value.Trim();
            switch (name.ToLowerInvariant())
            {
                case "file.type":
                    return Files.Where(f => Matches(file, f.Key)).Select(f => f.Value).DefaultIfEmpty("\"?\"").First();
                case "file.dir":
                    return Listing(file.Length > 0 ? file : "*");
                case "file.delete":
                    Files.Keys.Where(k => Matches(file, k)).ToList().ForEach(k => Files.Remove(k));
                    return "";
                // Nothing happens here, whereas a real printer restarts on device.reset.
                case "device.reset":
                    return "";
                case "weblink.logging.clear":
                    Settings["weblink.logging.entries"] = "";
                    return "";
                case "device.restore_defaults":
                    Reseed(value);
                    return "";
            }
            if (name.EndsWith(".restore_defaults", StringComparison.OrdinalIgnoreCase))
            {
                Reseed(name.Substring(0, name.Length - ".restore_defaults".Length));
                return "";
            }
            // Any name is stored with its value as given, even a name that is not a setting, and
            // the value is not checked, whereas a real printer ignores unknown names and values it
            // does not accept.
            Settings[name] = value;
            return "";
        }

        // "all" (or empty) reseeds everything; a branch name reseeds that branch.
        static void Reseed(string branch)
        {
            Func<string, bool> under = name => branch == "" || branch == "all" || name.StartsWith(branch + ".", StringComparison.OrdinalIgnoreCase);
            Settings.Keys.Where(under).ToList().ForEach(k => Settings.Remove(k));
            foreach (string[] pair in Seed.Select(s => s.Split(new[] { '=' }, 2)).Where(p => under(p[0])))
            {
                Settings[pair[0]] = pair[1];
            }
        }

        // ! CISDFCRC16 CRLF crc CRLF name CRLF size (8 hex digits) CRLF checksum CRLF contents.
        // The contents end after size bytes, whatever those bytes are.
        static int StoreBlock(string text, int i, int port)
        {
            var head = new string[5];
            for (int k = 0; k < head.Length; k++)
            {
                int end = text.IndexOf('\n', i);
                if (end < 0)
                {
                    return text.Length;
                }
                head[k] = text.Substring(i, end - i).Trim();
                i = end + 1;
            }

            int size;
            int stop = int.TryParse(head[3], System.Globalization.NumberStyles.HexNumber, null, out size) ? Math.Min(i + size, text.Length) : text.Length;
            string name = head[2].Contains(":") ? head[2] : "E:" + head[2];
            Files[name] = text.Substring(i, stop - i);
            Log(port, "! CISDFCRC16 stored " + name + " (" + (stop - i) + " bytes)");
            return stop;
        }

        static string Listing(string pattern)
        {
            var text = new StringBuilder("- DIR " + pattern + "\r\n");
            foreach (KeyValuePair<string, string> file in Files.Where(f => Matches(pattern, f.Key)))
            {
                text.AppendFormat("* {0,-24} {1}\r\n", file.Key.ToUpperInvariant(), file.Value.Length);
            }
            // Free space is a fixed total minus the stored contents' lengths, not the real
            // printer's measured free memory.
            return text.Append("- " + (8388608 - Files.Sum(f => f.Value.Length)) + " bytes free\r\n").ToString();
        }

        // Wildcard match, ignoring case; a pattern without a drive matches on any drive.
        static bool Matches(string pattern, string name)
        {
            string target = pattern.Contains(":") ? name : name.Substring(name.IndexOf(':') + 1);
            return pattern.Length > 0 && Regex.IsMatch(target, "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
        }

        // Flat objects only: string, null or bare values; a leading "{}" is skipped.
        static List<KeyValuePair<string, string>> ParseJson(string text)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            int i = text.IndexOf('{', text.StartsWith("{}") ? 2 : 0) + 1;
            string key;
            while (i > 0 && (key = ReadString(text, ref i)) != null)
            {
                while (i < text.Length && (char.IsWhiteSpace(text[i]) || text[i] == ':'))
                {
                    i++;
                }
                string value = i < text.Length && text[i] == '"' ? ReadString(text, ref i) : null;
                if (value == null)
                {
                    int start = i;
                    while (i < text.Length && text[i] != '}' && !(text[i] == ',' && text.Substring(i + 1).TrimStart().StartsWith("\"")))
                    {
                        i++;
                    }
                    value = text.Substring(start, i - start).Trim();
                    value = value == "null" ? null : value;
                }
                pairs.Add(new KeyValuePair<string, string>(key, value));
            }
            return pairs;
        }

        // Skips to the next quoted string and reads it; null at the end of the object.
        static string ReadString(string text, ref int i)
        {
            while (i < text.Length && text[i] != '"' && text[i] != '}')
            {
                i++;
            }
            if (i >= text.Length || text[i] != '"')
            {
                return null;
            }
            var value = new StringBuilder();
            for (i++; i < text.Length && text[i] != '"'; i++)
            {
                char c = text[i] == '\\' && i + 1 < text.Length ? text[++i] : '\0';
                value.Append(c == '\0' ? text[i] : c == 'n' ? '\n' : c == 'r' ? '\r' : c == 't' ? '\t' : c);
            }
            i++;
            return value.ToString();
        }

        static string Quote(string value)
        {
            return value == null ? "null" : "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
        }

        static int LineEnd(string text, int i)
        {
            int end = text.IndexOf('\n', i);
            return end < 0 ? text.Length : end + 1;
        }

        // End of "{}{...}" or "{...}": the brace matching the object's first one, outside strings.
        static int JsonEnd(string text, int i)
        {
            i += text.Substring(i).StartsWith("{}") ? 2 : 0;
            int depth = 0;
            bool quoted = false;
            for (; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && quoted)
                {
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && (c == '{' || c == '}') && (depth += c == '{' ? 1 : -1) == 0)
                {
                    return i + 1;
                }
            }
            return text.Length;
        }

        static void Log(int port, string command)
        {
            string line = Regex.Replace(command.Trim(), @"\s*[\r\n]+\s*", " ");
            Console.WriteLine((port > 0 ? port + ": " : "") + (line.Length > 200 ? line.Substring(0, 200) + "..." : line));
            Console.Out.Flush();
        }
    }
}
