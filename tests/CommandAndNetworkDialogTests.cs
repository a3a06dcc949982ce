using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ConnectorConfig.Tests
{
    /// <summary>
    /// The command and network dialogs, each opened from its menu item on the main window as a user opens it,
    /// across 9100, 9200 and USB.
    /// </summary>
    [Collection("printer")]
    public class CommandAndNetworkDialogTests
    {
        /// <summary>
        /// The refusal tests expect this text to be empty, which shows that no reply was written
        /// for input the dialog turned down.
        /// </summary>
        private static string Reply(Form dialog)
        {
            return Ui.Find<TextBox>(dialog, "tbReply").Text;
        }

        [Fact]
        public void ZplCommandSendsEveryTypedLineOn9100()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmZplCommands>(form, "sendZPLCommandToolStripMenuItem", dialog =>
            {
                // Two CRLF-ended lines are sent in one press: a setvar and then a getvar. The
                // reply must hold the quoted new name from the getvar, and Printer.Get shows that
                // the setvar itself reached the printer.
                Ui.Find<TextBox>(dialog, "tbCommand").Text =
                    "! U1 setvar \"device.friendly_name\" \"ZplDialog\"\r\n! U1 getvar \"device.friendly_name\"\r\n";
                Ui.Press(dialog, "btnSend");
                Assert.Contains("\"ZplDialog\"", Reply(dialog));
                Assert.Equal("ZplDialog", Printer.Get("device.friendly_name"));
            }));
        }

        [Fact]
        public void ZplCommandEmptyIsRefused()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmZplCommands>(form, "sendZPLCommandToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnSend");
                // Equal against a one-element array means this refusal is the only message shown,
                // not merely one among several.
                Assert.Equal(new[] { "No Command Entered" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
            }));
        }

        [Fact]
        public void SetGetDoSetsAndGetsInJsonOn9200()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmSetGetDo>(form, "sendSGDToolStripMenuItem", dialog =>
            {
                Ui.Find<RadioButton>(dialog, "rbSet").Checked = true;
                Ui.Find<TextBox>(dialog, "tbName").Text = "device.friendly_name";
                Ui.Find<TextBox>(dialog, "tbValue").Text = "SgdDialog";
                Ui.Press(dialog, "btnSend");
                // On 9200 the reply is a compact JSON object of name and value, with no spaces,
                // for a set as well as for a get.
                Assert.Contains("{\"device.friendly_name\":\"SgdDialog\"}", Reply(dialog));
                Assert.Equal("SgdDialog", Printer.Get("device.friendly_name"));

                Ui.Find<RadioButton>(dialog, "rbGet").Checked = true;
                Ui.Find<TextBox>(dialog, "tbName").Text = "device.unique_id";
                Ui.Press(dialog, "btnSend");
                Assert.Contains("{\"device.unique_id\":\"STANDIN0001\"}", Reply(dialog));
            }));
        }

        [Fact]
        public void SetGetDoWithoutSettingNameSendsNothing()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmSetGetDo>(form, "sendSGDToolStripMenuItem", dialog =>
            {
                // A value without a setting name is refused before sending, so tbReply stays
                // empty.
                Ui.Find<RadioButton>(dialog, "rbSet").Checked = true;
                Ui.Find<TextBox>(dialog, "tbValue").Text = "SgdDialog";
                Ui.Press(dialog, "btnSend");
                Assert.Equal(new[] { "No Setting Name Entered" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
            }));
        }

        [Fact]
        public void FilePromptShowsFileContentsAndListsByTypeOverUsb()
        {
            Ui.OnMain("-1", form =>
            {
                // This stores a file on the printer before either dialog opens. The size field
                // 0000000c is hex for 12, the length of "hello-dialog" ("hello" is 5, "-" makes 6,
                // "dialog" makes 12).
                Printer.Send("! CISDFCRC16\r\n0000\r\nDLGFILE.TXT\r\n0000000c\r\n0000\r\nhello-dialog");

                // The prompt only collects the file name. The main window sends the command after
                // the dialog closes, so the file contents are checked on form and not on the
                // dialog.
                Ui.OnDialog<frmPromptForFile>(form, "displayFileContentsToolStripMenuItem", dialog =>
                {
                    Ui.Find<TextBox>(dialog, "tbFileName").Text = "E:DLGFILE.TXT";
                    Ui.Press(dialog, "btnOK");
                });
                Assert.Contains("hello-dialog", Ui.WaitFor(form, "Completed"));

                Ui.OnDialog<frmPromptForFile>(form, "listPrinterFilesByTypeToolStripMenuItem", dialog =>
                {
                    Ui.Find<TextBox>(dialog, "tbFileName").Text = "E:*.TXT";
                    Ui.Press(dialog, "btnOK");
                });
                // The listing uses the wildcard E:*.TXT and must show the stored file on a line
                // prefixed with "* ".
                Assert.Contains("* E:DLGFILE.TXT", Ui.WaitFor(form, "Completed"));
            });
        }

        [Fact]
        public void FilePromptOkWithoutNameStaysOpenAndSendsNothing()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.OnDialog<frmPromptForFile>(form, "displayFileContentsToolStripMenuItem", dialog =>
                {
                    Ui.Press(dialog, "btnOK");
                    Assert.Equal(new[] { "No File Name Entered" }, Ui.Messages);
                    // Still visible with DialogResult None means pressing OK without a name did
                    // not close the dialog.
                    Assert.True(dialog.Visible && dialog.DialogResult == DialogResult.None, "the dialog closed");
                    Assert.Equal(string.Empty, Ui.Find<TextBox>(form, "tbTransmit").Text);
                });
                // The dialog closed without OK, so its caller sends nothing either.
                Assert.Equal(string.Empty, Ui.Find<TextBox>(form, "tbTransmit").Text);
            });
        }

        [Theory]
        [InlineData("9200", "JsonDialog")]
        [InlineData("-1", "usbname")]
        public void JsonFileIsSentAndTheJsonReplyShownOn9200AndUsb(string port, string name)
        {
            // Both InlineData runs use the same temp path, so each run rewrites the file before
            // using it. The distinct names keep one run's value from satisfying the other run's
            // assertions.
            string path = Path.Combine(Path.GetTempPath(), "dialog-settings.json");
            File.WriteAllText(path, "{}{\"device.friendly_name\" : \"" + name + "\"}");
            Ui.OnMain(port, form => Ui.OnDialog<FrmJsonFile>(form, "openJsonFileToolStripMenuItem", dialog =>
            {
                Ui.Find<TextBox>(dialog, "tbFile").Text = path;
                Ui.Press(dialog, "btnSend");
                // The file puts spaces around its colon, but the reply is expected in compact
                // form, both on 9200 and over USB.
                Assert.Contains("{\"device.friendly_name\":\"" + name + "\"}", Reply(dialog));
                Assert.Equal(name, Printer.Get("device.friendly_name"));
            }));
        }

        [Fact]
        public void JsonFileSendWithoutFileIsRefused()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<FrmJsonFile>(form, "openJsonFileToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnSend");
                Assert.Equal(new[] { "No JSON File" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
            }));
        }

        [Fact]
        public void PingTestRepliesOnceACountAndSums()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmPingTest>(form, "performPingToolStripMenuItem", dialog =>
            {
                Ui.Find<TextBox>(dialog, "tbCount").Text = "2";
                Ui.Press(dialog, "btnPing");
                string reply = Reply(dialog);
                // Splitting on the reply text and subtracting one counts its occurrences: two
                // replies give three pieces, and three minus one is 2.
                Assert.Equal(2, reply.Split(new[] { "Reply from 127.0.0.1" }, StringSplitOptions.None).Length - 1);
                Assert.EndsWith("Sent = 2, Received = 2, Lost = 0", reply);
            }));
        }

        [Fact]
        public void PingTestRefusesACountBelowOne()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmPingTest>(form, "performPingToolStripMenuItem", dialog =>
            {
                // Zero is refused before any ping runs, so tbReply stays empty.
                Ui.Find<TextBox>(dialog, "tbCount").Text = "0";
                Ui.Press(dialog, "btnPing");
                Assert.Equal(new[] { "Count must be a whole number above 0" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
            }));
        }

        [Fact]
        public void DnsConfigurationGetsAndSetsOverUsb()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmDNS_DHCP_Config>(form, "dNSDhcpConfigurationToolStripMenuItem", dialog =>
            {
                // Get fills the wired and wireless fields from the printer. The three assertions
                // sample one combo box and two text boxes.
                Ui.Press(dialog, "btnGet");
                Assert.Equal("all", Ui.Find<ComboBox>(dialog, "cbWiredProtocol").Text);
                Assert.Equal("127.0.0.1", Ui.Find<TextBox>(dialog, "tbWiredIpAddress").Text);
                Assert.Equal("255.255.255.0", Ui.Find<TextBox>(dialog, "tbWirelessNetmask").Text);

                Ui.Find<ComboBox>(dialog, "cbWiredProtocol").SelectedItem = "permanent";
                // Several DNS servers go in one space-separated string and are expected back
                // unchanged.
                Ui.Find<TextBox>(dialog, "tbWiredDnsServers").Text = "10.0.0.1 10.0.0.2";
                Ui.Find<TextBox>(dialog, "tbWiredDnsDomain").Text = "dialog.example";
                Ui.Press(dialog, "btnSet");
                Assert.Equal("permanent", Printer.Get("internal_wired.ip.protocol"));
                Assert.Equal("10.0.0.1 10.0.0.2", Printer.Get("internal_wired.ip.dns.servers"));
                Assert.Equal("dialog.example", Printer.Get("internal_wired.ip.dns.domain"));
            }));
        }

        [Fact]
        public void DnsConfigurationRefusesAnAddressThatIsNotIpv4()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmDNS_DHCP_Config>(form, "dNSDhcpConfigurationToolStripMenuItem", dialog =>
            {
                // A gateway with three parts is refused. The whole Set stops there, so even the
                // valid DNS domain is never written, which is why it still reads empty.
                Ui.Find<TextBox>(dialog, "tbWiredGateway").Text = "10.0.0";
                Ui.Find<TextBox>(dialog, "tbWiredDnsDomain").Text = "dialog.example";
                Ui.Press(dialog, "btnSet");
                Assert.Equal(new[] { "Not an IPv4 address: 10.0.0" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
                Assert.Equal(string.Empty, Printer.Get("internal_wired.ip.dns.domain"));
            }));
        }

        [Fact]
        public void WifiConfigurationConfiguresAndGetsInJsonOn9200()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmWifiConfig_Gen2>(form, "wifiConfigurationToolStripMenuItem", dialog =>
            {
                Ui.Find<TextBox>(dialog, "tbEssid").Text = "dialog-net";
                Ui.Find<TextBox>(dialog, "tbWpaPsk").Text = "dialog-key";
                // One press writes the ESSID and the key, and also turns wlan.wpa.enable on,
                // although no control for it is touched.
                Ui.Press(dialog, "btnConfigure");
                Assert.Contains("{\"wlan.essid\":\"dialog-net\"}", Reply(dialog));
                Assert.Equal(new[] { "dialog-net", "dialog-key", "on" },
                    new[] { Printer.Get("wlan.essid"), Printer.Get("wlan.wpa.psk"), Printer.Get("wlan.wpa.enable") });

                // The value is changed on the printer behind the dialog's back, so the next Get
                // can only pass if it reads from the printer rather than echoing the text box.
                Printer.Set("wlan.essid", "other-net");
                Ui.Press(dialog, "btnGet");
                Assert.Equal("other-net", Ui.Find<TextBox>(dialog, "tbEssid").Text);
            }));
        }

        [Fact]
        public void WifiConfigurationNeedsAKey()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmWifiConfig_Gen2>(form, "wifiConfigurationToolStripMenuItem", dialog =>
            {
                Ui.Find<TextBox>(dialog, "tbEssid").Text = "dialog-net";
                Ui.Press(dialog, "btnConfigure");
                Assert.Equal(new[] { "ESSID and WPA Pre-Shared Key are required" }, Ui.Messages);
                Assert.Equal("standin", Printer.Get("wlan.essid"));
            }));
        }

        [Fact]
        public void ProxyConfigurationSetsAndGetsOn9100()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmProxyConfig>(form, "proxyServerConfigurationToolStripMenuItem", dialog =>
            {
                // Only the Conn 1 proxy is filled in, which shows that one URL is enough for Set.
                Ui.Find<TextBox>(dialog, "tbConn1Proxy").Text = "http://proxy.example:3128";
                Ui.Press(dialog, "btnSet");
                Assert.Equal("http://proxy.example:3128", Printer.Get("weblink.ip.conn1.proxy"));

                // Conn 2 is set directly on the printer, so a Get that fills tbConn2Proxy must
                // have read it back from there.
                Printer.Set("weblink.ip.conn2.proxy", "http://other.example:8080");
                Ui.Press(dialog, "btnGet");
                Assert.Equal("http://other.example:8080", Ui.Find<TextBox>(dialog, "tbConn2Proxy").Text);
            }));
        }

        [Fact]
        public void ProxyConfigurationNeedsAUrl()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmProxyConfig>(form, "proxyServerConfigurationToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnSet");
                Assert.Equal(new[] { "Enter a Conn 1 or Conn 2 Proxy URL" }, Ui.Messages);
                Assert.Equal(string.Empty, Reply(dialog));
            }));
        }

        [Fact]
        public void BluetoothConfigurationGetsAndAppliesOverUsb()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmBTConfig>(form, "setupBTToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnGet");
                Assert.Equal("StandInPrinter", Ui.Find<TextBox>(dialog, "tbFriendlyName").Text);
                Assert.Equal("0000", Ui.Find<TextBox>(dialog, "tbPin").Text);

                Ui.Find<TextBox>(dialog, "tbFriendlyName").Text = "DialogBT";
                // Both combo boxes take their items as strings, so "3" is selected as text, not as
                // a number.
                Ui.Find<ComboBox>(dialog, "cbDiscoverable").SelectedItem = "off";
                Ui.Find<ComboBox>(dialog, "cbSecurityMode").SelectedItem = "3";
                Ui.Find<TextBox>(dialog, "tbPin").Text = "4321";
                Ui.Press(dialog, "btnApply");
                Assert.Equal(new[] { "DialogBT", "off", "3", "4321" }, new[] { Printer.Get("bluetooth.friendly_name"),
                    Printer.Get("bluetooth.discoverable"), Printer.Get("bluetooth.minimum_security_mode"), Printer.Get("bluetooth.bluetooth_pin") });

                // GetAll lists settings as "name : value" lines, with the value just applied.
                Ui.Press(dialog, "btnGetAll");
                Assert.Contains("bluetooth.friendly_name : DialogBT", Reply(dialog));
            }));
        }

        [Fact]
        public void BluetoothConfigurationNeedsAFriendlyName()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmBTConfig>(form, "setupBTToolStripMenuItem", dialog =>
            {
                Ui.Find<ComboBox>(dialog, "cbDiscoverable").SelectedItem = "off";
                Ui.Press(dialog, "btnApply");
                Assert.Equal(new[] { "Friendly Name is required" }, Ui.Messages);
                // Without a friendly name the whole apply is refused, so the discoverable choice
                // made in the combo box is not written and the setting stays "on".
                Assert.Equal("on", Printer.Get("bluetooth.discoverable"));
            }));
        }
    }
}
