using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ConnectorConfig.Tests
{
    /// <summary>
    /// The main window's jobs, run as a user runs them against the stand-in printer.
    /// </summary>
    [Collection("printer")]
    public class MainWindowTests
    {
        private const string Serial = "STANDIN0001";

        /// <summary>
        /// Files go to the temp folder under a fixed name and overwrite any earlier file with that
        /// name. Tests later read the stored file back under the matching upper-case E: name, for
        /// example client.nrd as E:CLIENT.NRD.
        /// </summary>
        private static string TempFile(string name, string contents)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, contents);
            return path;
        }

        /// <summary>
        /// The variable is restored in finally, so a failing act cannot leave later tests with a
        /// changed printer list. When it was unset before, restoring null removes it again. Callers
        /// with nothing to return just return null.
        /// </summary>
        private static string WithPrinters(string printers, Func<string> act)
        {
            string before = Environment.GetEnvironmentVariable("STANDIN_PRINTERS");
            Environment.SetEnvironmentVariable("STANDIN_PRINTERS", printers);
            try
            {
                return act();
            }
            finally
            {
                Environment.SetEnvironmentVariable("STANDIN_PRINTERS", before);
            }
        }

        [Fact]
        public void StartShowsTitleAndTabsAndExitCloses()
        {
            Ui.Run(() =>
            {
                var form = new frmMain();
                form.Show();
                // The version text is appended with no space in between. A product "App" at
                // version 1.0 gives the title "AppVersion: 1.0".
                Assert.Equal(Application.ProductName + "Version: " + Application.ProductVersion, form.Text);
                var tabs = Ui.Find<TabControl>(form, "tabConnectionType");
                Assert.Equal(new[] { "TCP/IP", "USB" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text });
                Ui.Press(form, "btnExit");
                // Exit is accepted whether it disposes the window or only hides it.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        [Fact]
        public void TcpDiscoveryFindsThePrinterAndReportsAnUnreachableOne()
        {
            Ui.Run(() =>
            {
                var form = new frmMain();
                form.Show();
                Ui.Press(form, "btnDiscoerTcpPrinters");
                Ui.WaitFor(form, "TCP Discovery Finished");
                // The combo box text is the address, two spaces, then the serial in parentheses.
                // The stub takes the address from the part of the printer entry before the first
                // ':'.
                Assert.Equal("127.0.0.1  ( " + Serial + " )", Ui.Find<ComboBox>(form, "cbIpAddress").Text);
                Assert.Contains("127.0.0.1  ( " + Serial + " )", Ui.Find<TextBox>(form, "tbReceive").Text);

                // Port 1 has no listener, so the stub's GetVars throws, the handler gets
                // DiscoveryError, and DiscoveryFinished never comes. That leaves the error text as
                // the only outcome.
                WithPrinters("127.0.0.1:1", () =>
                {
                    Ui.Press(form, "btnDiscoerTcpPrinters");
                    return Ui.WaitFor(form, "TCP Discovery Error: ");
                });
                form.Close();
            });
        }

        [Fact]
        public void UsbDiscoveryListsThePrinterOrSaysNoneFound()
        {
            Ui.OnMain("-1", form =>
            {
                // Opening on "-1" already fills the USB list, before any button is pressed.
                Assert.Equal(Serial, Ui.Find<ComboBox>(form, "cbUsbPrinters").Text);
                Assert.Equal("Usb Printer Located", Ui.Find<Label>(form, "lblUsbDiscoveryResult").Text);

                WithPrinters("", () =>
                {
                    Ui.Press(form, "btnDiscoverUsbPrinters");
                    return null;
                });
                // An empty list shows the not-found message and also clears the entry found when
                // the window opened.
                Assert.Contains("No Link-OS Printers Found", Ui.Messages);
                Assert.Empty(Ui.Find<ComboBox>(form, "cbUsbPrinters").Items);
            });
        }

        [Fact]
        public void MenuCommandOnPort9100ShowsCommandAndReply()
        {
            Ui.OnMain("9100", form =>
            {
                string reply = Ui.Click(form, "uniqueIDToolStripMenuItem1");
                Assert.Contains(Serial, reply);
                // The transmit box must hold exactly the command constant that was sent.
                Assert.Equal(PrinterConfiguration.GetPrinterUniqueID, Ui.Find<TextBox>(form, "tbTransmit").Text);

                Ui.Click(form, "cPCLToolStripMenuItem1");
                // The CPCL menu item has to change device.languages on the printer, not just send
                // a query.
                Assert.Equal("cpcl", Printer.Get("device.languages"));
            });
        }

        [Fact]
        public void BadIpAddressIsRefusedBeforeSending()
        {
            Ui.OnMain("9100", form =>
            {
                // An address with three parts fails validation. The message covers the TCP port as
                // well, and nothing reaches tbTransmit.
                Ui.Find<ComboBox>(form, "cbIpAddress").Text = "127.0.0";
                Ui.Open(form, "uniqueIDToolStripMenuItem1");
                Assert.Equal(new[] { "Invalid Ip Address or Invalid TCP Port" }, Ui.Messages);
                Assert.Equal(string.Empty, Ui.Find<TextBox>(form, "tbTransmit").Text);
            });
        }

        [Fact]
        public void MenuCommandOnPort9200SendsItsJsonForm()
        {
            Ui.OnMain("9200", form =>
            {
                string reply = Ui.Click(form, "conn1ToolStripMenuItem");
                // On 9200 the JSON version of the command is sent in place of the plain one, and
                // the reply contains JSON braces.
                Assert.Equal(PrinterConfiguration.GetConn1LocationJson, Ui.Find<TextBox>(form, "tbTransmit").Text);
                Assert.Contains("weblink.ip.conn1.location", reply);
                Assert.Contains("{", reply);
            });
        }

        [Fact]
        public void MenuCommandOverUsbRepliesOrSaysNoPrinterSelected()
        {
            Ui.OnMain("-1", form =>
            {
                Assert.Contains(Serial, Ui.Click(form, "uniqueIDToolStripMenuItem1"));
            });
            // This needs a fresh window: here discovery finds nothing, so the menu command has no
            // USB printer to use. Both messages are expected in this exact order.
            Ui.OnMain("-1", form =>
            {
                WithPrinters("", () =>
                {
                    Ui.Press(form, "btnDiscoverUsbPrinters");
                    return null;
                });
                Ui.Open(form, "uniqueIDToolStripMenuItem1");
                Assert.Equal(new[] { "No Link-OS Printers Found", "Usb Printer Not Selected" }, Ui.Messages);
            });
        }

        [Fact]
        public void AllCvStreamsOneSettingALineOverTcpAndUsb()
        {
            foreach (string port in new[] { "9100", "-1" })
            {
                Ui.OnMain(port, form =>
                {
                    string reply = Ui.Click(form, "sendAllCVCommandToolStripMenuItem1");
                    // Over TCP and USB the reply is one "name : value" line per setting. The conn1
                    // location line is checked only up to the colon because its value may be
                    // empty.
                    Assert.Contains("device.unique_id : " + Serial, reply);
                    Assert.Contains("weblink.ip.conn1.location : ", reply);
                });
            }
        }

        [Fact]
        public void AllConfigAndAllValuesStreamWholeEntriesOnPort9200()
        {
            Ui.OnMain("9200", form =>
            {
                string config = Ui.Click(form, "sendAllConfigCommandToPrinterToolStripMenuItem");
                // The allconfig reply wraps each value in an object with a "value" key, while the
                // allvalues reply pairs each name directly with its value.
                Assert.Contains("\"device.unique_id\":{\"value\":\"" + Serial + "\"}", config);
                string values = Ui.Click(form, "sendAllValuesCommandToPrinterToolStripMenuItem");
                Assert.Contains("\"device.unique_id\":\"" + Serial + "\"", values);
            });
        }

        [Fact]
        public void DemoSoftwareIsConfiguredReadBackAndRemoved()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.Find<RadioButton>(form, "rbAirWatch").Checked = true;
                Ui.Press(form, "btnDemoSoftwareConfig");
                Ui.WaitFor(form, "Completed");
                // The AirWatch option writes a fixed demo URL into the conn1 location. The
                // reconfigure button later clears that location to empty.
                Assert.Equal("https://mdm-demo.example/zebra/weblink", Printer.Get("weblink.ip.conn1.location"));

                Ui.Press(form, "btnDemoGetCurrentConfig");
                Assert.Contains("https://mdm-demo.example/zebra/weblink", Ui.WaitFor(form, "Completed"));

                Ui.Press(form, "btnPrinterReconfig");
                Ui.WaitFor(form, "Completed");
                Assert.Equal(string.Empty, Printer.Get("weblink.ip.conn1.location"));
            });
        }

        [Fact]
        public void CustomerUrlIsSetOnEachConnectionAndRemoved()
        {
            foreach (string port in new[] { "9100", "9200", "-1" })
            {
                Ui.OnMain(port, form =>
                {
                    Ui.Find<TextBox>(form, "tbLiveSoftwareConfig").Text = "https://customer.example/weblink";
                    Ui.Find<RadioButton>(form, "rbConn1").Checked = true;
                    Ui.Press(form, "btnLiveSoftwareConfig");
                    Ui.WaitFor(form, "Completed");
                    // The same URL must land in conn1 on every connection type, including the JSON
                    // port 9200 and USB.
                    Assert.Equal("https://customer.example/weblink", Printer.Get("weblink.ip.conn1.location"));

                    Ui.Press(form, "btnGetCurrentConfig");
                    Assert.Contains("https://customer.example/weblink", Ui.WaitFor(form, "Completed"));
                });
            }
            Ui.OnMain("9100", form =>
            {
                // Conn 2 is set directly beforehand so that removing the customer configuration
                // has something to clear.
                Printer.Set("weblink.ip.conn2.location", "https://other.example/weblink");
                Ui.Press(form, "btnRemoveCustomerConfig");
                Ui.WaitFor(form, "Completed");
                Assert.Equal(string.Empty, Printer.Get("weblink.ip.conn2.location"));
            });
        }

        [Fact]
        public void CustomerUrlWithAuthenticationNeedsAUserName()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.Find<TextBox>(form, "tbLiveSoftwareConfig").Text = "https://customer.example/weblink";
                Ui.Find<TextBox>(form, "tbAuthenIPAddress").Text = "127.0.0.1";
                Ui.Find<TextBox>(form, "tbPassword").Text = "secret";
                Ui.Find<CheckBox>(form, "cbIncludeAuthen").Checked = true;
                Ui.Press(form, "btnLiveSoftwareConfig");
                // Authentication with an IP address and a password but no user name is refused.
                // Filling in the name and pressing again then goes through.
                Assert.Equal(new[] { "Username cannot be null" }, Ui.Messages);

                Ui.Find<TextBox>(form, "tbUserName").Text = "user";
                Ui.Press(form, "btnLiveSoftwareConfig");
                Ui.WaitFor(form, "Completed");
                // In the ZPL form the authentication entry is address, user and password separated
                // by spaces, whereas the JSON form joins them with commas. The entry is expected
                // on conn2 although this test selects no connection radio button.
                Assert.Contains("127.0.0.1 user secret", Printer.Get("weblink.ip.conn2.authentication.add"));
            });
        }

        [Fact]
        public void AddToExistingConfigurationRefusesAUrlTheOtherConnectionHas()
        {
            Ui.OnMain("9100", form =>
            {
                Printer.Set("weblink.ip.conn1.location", "https://customer.example/weblink");
                Ui.Find<TextBox>(form, "tbLiveSoftwareConfig").Text = "https://customer.example/weblink";
                Ui.Find<RadioButton>(form, "rbConn2").Checked = true;
                Ui.Find<CheckBox>(form, "cbAddExistConfig").Checked = true;
                Ui.Press(form, "btnLiveSoftwareConfig");
                // Adding to an existing configuration refuses a URL that conn1 already holds, so
                // conn2 never gets it.
                Assert.Contains("Printer already configured for: https://customer.example/weblink", Ui.Messages);
                Assert.NotEqual("https://customer.example/weblink", Printer.Get("weblink.ip.conn2.location"));
            });
        }

        [Fact]
        public void ConfigurationCommandFormsFollowTheOptions()
        {
            // The three calls mark the forms the output can take. With every flag false the
            // command restores the weblink defaults, sets conn1 and ends with device.reset. The
            // second call sets conn2 first, adds logging and leaves out the defaults restore. The
            // third, starting with true, emits only "{}{...}" JSON commands.
            string classic = PrinterConfiguration.BuildConfigurationCommand(false, "", "https://a.example", "", "", false, false, false, false);
            Assert.Contains("weblink.restore_defaults", classic);
            Assert.Contains("! U1 setvar \"weblink.ip.conn1.location\" \"https://a.example\"\r\n", classic);
            Assert.EndsWith("! U1 setvar \"device.reset\" \"\"\r\n", classic);

            string existing = PrinterConfiguration.BuildConfigurationCommand(false, "", "https://a.example", "", "", true, true, true, false);
            Assert.StartsWith("! U1 setvar \"weblink.ip.conn2.location\" \"https://a.example\"\r\n", existing);
            Assert.Contains("weblink.logging.max_entries", existing);
            Assert.DoesNotContain("weblink.restore_defaults", existing);

            string json = PrinterConfiguration.BuildConfigurationCommand(true, "127.0.0.1", "https://a.example", "u", "p", true, false, false, true);
            // In the JSON form the authentication entry is address, user and password joined by
            // commas, and it comes before the location.
            Assert.StartsWith("{}{\"weblink.ip.conn1.authentication.add\": \"127.0.0.1,u,p\"}", json);
            Assert.Contains("{}{\"weblink.ip.conn1.location\" : \"https://a.example\"}", json);
            Assert.DoesNotContain("! U1", json);
        }

        [Fact]
        public void WeblinkLoggingIsEnabledListedClearedAndDisabled()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.Find<TextBox>(form, "tbMaxLogEntries").Text = "250";
                Ui.Press(form, "btnEnableLogging");
                Ui.WaitFor(form, "Completed");
                Assert.Equal("250", Printer.Get("weblink.logging.max_entries"));

                string entries = Printer.Get("weblink.logging.entries");
                Assert.NotEqual(string.Empty, entries);
                Ui.Press(form, "btnGetLogEntries");
                // Only the trimmed first entry is compared, since the listing may lay out the
                // lines differently.
                Assert.Contains(entries.Split('\n')[0].Trim(), Ui.WaitFor(form, "Completed"));

                Ui.Press(form, "btnClearWeblinkLog");
                Ui.WaitFor(form, "Completed");
                Assert.Equal(string.Empty, Printer.Get("weblink.logging.entries"));

                Ui.Press(form, "btnDisableLogging");
                Ui.WaitFor(form, "Completed");
                Assert.Equal("0", Printer.Get("weblink.logging.max_entries"));
            });
        }

        [Fact]
        public void NonNumericLogEntriesAreRefused()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.Find<TextBox>(form, "tbMaxLogEntries").Text = "many";
                Ui.Press(form, "btnEnableLogging");
                // The one message's text is not pinned down. The test only checks that a
                // non-numeric count is refused before anything is transmitted.
                Assert.Single(Ui.Messages);
                Assert.Equal(string.Empty, Ui.Find<TextBox>(form, "tbTransmit").Text);
            });
        }

        [Fact]
        public void FirmwareIsDownloadedOverTcpAndUsb()
        {
            // Each run lists the port, the file extension and the expected status text. Port 9200
            // takes a .upg file, and USB reports success with different text from TCP.
            foreach (var run in new[] { new[] { "9100", ".zpl", "File Download Succeeded" }, new[] { "9200", ".upg", "File Download Succeeded" }, new[] { "-1", ".zpl", "Firmware Downloaded Successfully" } })
            {
                Ui.OnMain(run[0], form =>
                {
                    Ui.ChooseFile(Ui.Find<Button>(form, "btnFindFirmwareFile"), TempFile("firmware" + run[1], "^XA^FDfirmware^FS^XZ"));
                    Ui.Press(form, "btnFirmwareDownload");
                    Ui.WaitFor(form, run[2]);
                });
            }
        }

        [Fact]
        public void FileDownloadsWithoutAFileAreRefused()
        {
            Ui.OnMain("9100", form =>
            {
                foreach (string button in new[] { "btnFirmwareDownload", "btnWmlDownload", "btnCertDownload", "btnJsonDownload" })
                {
                    // The button stays disabled until Browse fills the file box; its handler checks again.
                    Assert.False(Ui.Find<Button>(form, button).Enabled);
                    // The handler is found by the name pattern button + "_Click". If a handler is
                    // renamed, GetMethod returns null and Invoke throws, so these names must match
                    // frmMain's private handlers. The messages come in the same order as the
                    // buttons.
                    form.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(new[] { "No Firmware File", "No WML File", "No Certificate File", "No JSON File" }, Ui.Messages);
            });
        }

        [Fact]
        public void WmlFileIsStoredAndSetAsIndex()
        {
            Ui.OnMain("9100", form =>
            {
                // The trailing line break is not sent, and the size in the header leaves it out too.
                Ui.ChooseFile(Ui.Find<Button>(form, "btnFindWmlFile"), TempFile("index.wml", "<wml><card>hello</card></wml>\r\n"));
                Ui.Press(form, "btnWmlDownload");
                Ui.WaitFor(form, "File Download Succeeded");
                // Reading the stored file back shows the file's bytes landed under E:INDEX.WML.
                Assert.Equal("<wml><card>hello</card></wml>", Printer.Send("! U1 do \"file.type\" \"E:INDEX.WML\"\r\n"));

                Ui.Press(form, "btnSetNewIndexWml");
                Ui.WaitFor(form, "Completed");
                // Setting the new index writes the lower-case path e:index.wml into
                // display.root_wml.
                Assert.Equal("e:index.wml", Printer.Get("display.root_wml"));

                // Nothing listens on port 1: the failed open is what the user is told.
                Ui.Find<TextBox>(form, "tbPort").Text = "1";
                Ui.Press(form, "btnWmlDownload");
                Ui.WaitFor(form, "Failed to send WML File Contents");
                // Assert.Single also proves that the failed socket open is the only message shown.
                Assert.StartsWith("Set socket", Assert.Single(Ui.Messages));
            });
        }

        [Fact]
        public void CertificateFileIsStoredOverTcpAndUsb()
        {
            foreach (var run in new[] { new[] { "9100", "File Download Succeeded" }, new[] { "-1", "File Downloaded Successfully" } })
            {
                string port = run[0];
                Ui.OnMain(port, form =>
                {
                    // Adding the port to the certificate text makes each run check its own file
                    // rather than one left by the other run.
                    Ui.ChooseFile(Ui.Find<Button>(form, "btnFindCertFile"), TempFile("client.nrd", "-----BEGIN CERTIFICATE-----" + port));
                    Ui.Press(form, "btnCertDownload");
                    Ui.WaitFor(form, run[1]);
                    Assert.Contains("-----BEGIN CERTIFICATE-----" + port, Printer.Send("! U1 do \"file.type\" \"E:CLIENT.NRD\"\r\n"));
                });
            }
        }

        [Fact]
        public void JsonFileIsSentAndTheReplyShown()
        {
            Ui.OnMain("9200", form =>
            {
                Ui.ChooseFile(Ui.Find<Button>(form, "btnFindJsonFile"), TempFile("settings.json", "{}{\"device.friendly_name\" : \"FromJsonFile\"}"));
                Ui.Press(form, "btnJsonDownload");
                // On 9200 the JSON reply is expected to show the new friendly name, and the
                // printer is expected to hold it.
                Assert.Contains("FromJsonFile", Ui.WaitFor(form, "FromJsonFile"));
                Assert.Equal("FromJsonFile", Printer.Get("device.friendly_name"));
            });
        }

        [Fact]
        public void LogBoxesClearAndCopyToTheClipboard()
        {
            Ui.OnMain("-1", form =>
            {
                var receive = Ui.Find<TextBox>(form, "tbReceive");
                string received = Ui.Click(form, "uniqueIDToolStripMenuItem1");
                Ui.Press(form, "btnCopyToClipboard");
                // Copying puts the tbReceive text on the clipboard and also empties the box.
                Assert.Equal(received, Clipboard.GetText());
                Assert.Equal(string.Empty, receive.Text);

                Ui.Click(form, "uniqueIDToolStripMenuItem1");
                Ui.Press(form, "btnClearReceive");
                Ui.Press(form, "btnClearTransmit");
                Assert.Equal(string.Empty, receive.Text);
                Assert.Equal(string.Empty, Ui.Find<TextBox>(form, "tbTransmit").Text);
            });
        }

        [Fact]
        public void DriverInfListsModelsFromTheFirstModelKeyOn()
        {
            // The INF is read from Data under the test's base directory. Each entry is "name =
            // section, hardware id", listed in the order of the file.
            var models = SetupApiWrapperHelper.GetSupportedPrinterList(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "driver.inf"));
            Assert.Equal(new[]
            {
                "ZDesigner 105SL 203DPI = zb105sl.NT.6.0.3, USB\\VID_2AE6&PID_1020",
                "ZDesigner ZT410-203dpi = zt410.NT, USB\\VID_0A5F&PID_00A0"
            }, models);
            // Assert.Throws<Exception> matches the exact type only, so a missing file must raise a
            // plain Exception and not a subclass such as FileNotFoundException.
            Assert.Throws<Exception>(() => SetupApiWrapperHelper.GetSupportedPrinterList("missing.inf"));
        }
    }
}
