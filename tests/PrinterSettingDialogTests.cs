/*
 * Drives the printer setting dialogs end to end: each test opens the main window on the connection
 * named by the first argument to Ui.OnMain, opens one dialog through its menu item with
 * Ui.OnDialog, fills in controls, presses a button, then checks the reply textbox and what
 * Printer.Get reports. Refusal tests also check the warnings collected in Ui.Messages and that the
 * printer still holds its earlier values, so several asserts depend on the printer's starting
 * state. The xUnit collection keeps these tests from running in parallel with other tests that
 * share the printer.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ConnectorConfig.Tests
{
    /// <summary>
    /// The printer setting dialogs, each opened from its menu item on the main window as a user opens it.
    /// </summary>
    [Collection("printer")]
    public class PrinterSettingDialogTests
    {
        /// <summary>
        /// Types the value into a single-value dialog, presses Set and returns the reply shown.
        /// </summary>
        private static string SetValue(Form dialog, string value)
        {
            // Works for every single-value dialog only because they all use the control names
            // tbValue, btnSet and tbReply.
            Ui.Find<TextBox>(dialog, "tbValue").Text = value;
            Ui.Press(dialog, "btnSet");
            // A refused value leaves the reply empty, so the refusal tests can compare this result
            // with string.Empty.
            return Ui.Find<TextBox>(dialog, "tbReply").Text;
        }

        [Fact]
        public void WlanCountryCodeIsSetAsJsonOn9200AndReadBack()
        {
            // Connection "9200" is used wherever a JSON reply is expected; the other tests pass
            // "9100" or "-1".
            Ui.OnMain("9200", form => Ui.OnDialog<frmSetWlanCountryCode>(form, "setCodeToolStripMenuItem", dialog =>
            {
                // The JSON set's own reply, then the JSON read back: a classic set would answer nothing.
                const string json = "{\"wlan.country_code\":\"japan\"}";
                // Assert.Equal rather than Contains, so the reply must be exactly the two JSON
                // lines joined by CRLF with nothing else.
                Assert.Equal(json + "\r\n" + json, SetValue(dialog, "japan"));
                Assert.Equal("japan", Printer.Get("wlan.country_code"));
            }));
        }

        [Fact]
        public void WlanRegionCodeIsSetAndReadBack()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmSetWlanRegionCode>(form, "setToolStripMenuItem", dialog =>
            {
                // Contains is enough on 9100 because the exact shape of that reply is not checked.
                Assert.Contains("europe", SetValue(dialog, "europe"));
                Assert.Equal("europe", Printer.Get("wlan.region_code"));
            }));
        }

        [Fact]
        public void RfidCountryCodeIsSetOverUsbAndReadBack()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmSetRfidCountryCode>(form, "setRFIDCodeToolStripMenuItem", dialog =>
            {
                Assert.Contains("korea", SetValue(dialog, "korea"));
                Assert.Equal("korea", Printer.Get("rfid.country_code"));
            }));
        }

        [Fact]
        public void SnmpCommunityNameIsSetAndReadBack()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmSetSNMP>(form, "setNameToolStripMenuItem1", dialog =>
            {
                Assert.Contains("private67", SetValue(dialog, "private67"));
                Assert.Equal("private67", Printer.Get("ip.snmp.set_community_name"));
            }));
        }

        [Fact]
        public void PasswordIsSetOverUsb()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmSetPassword>(form, "setPasswordToolStripMenuItem", dialog =>
            {
                // The reply is ignored; only the stored password is checked.
                SetValue(dialog, "5678");
                Assert.Equal("5678", Printer.Get("device.password"));
            }));
        }

        [Fact]
        public void EmptyValueIsRefusedByTheValueDialogs()
        {
            Ui.OnMain("9100", form =>
            {
                Ui.OnDialog<frmSetWlanCountryCode>(form, "setCodeToolStripMenuItem", d => Assert.Equal(string.Empty, SetValue(d, "")));
                Ui.OnDialog<frmSetWlanRegionCode>(form, "setToolStripMenuItem", d => Assert.Equal(string.Empty, SetValue(d, "")));
                Ui.OnDialog<frmSetRfidCountryCode>(form, "setRFIDCodeToolStripMenuItem", d => Assert.Equal(string.Empty, SetValue(d, "")));
                Ui.OnDialog<frmSetSNMP>(form, "setNameToolStripMenuItem1", d => Assert.Equal(string.Empty, SetValue(d, "")));
                // Ui.Messages keeps warnings in the order raised, so this order must follow the
                // order in which the four dialogs are opened above.
                Assert.Equal(new[] { "Country Code cannot be empty", "Region Code cannot be empty", "RFID Country Code cannot be empty", "Community Name cannot be empty" }, Ui.Messages);
                // These are the values held before the test, so an empty entry must send nothing
                // at all.
                Assert.Equal(new[] { "usa/canada", "us", "usa", "public" }, new[]
                {
                    Printer.Get("wlan.country_code"), Printer.Get("wlan.region_code"), Printer.Get("rfid.country_code"), Printer.Get("ip.snmp.set_community_name")
                });
            });
        }

        [Fact]
        public void PasswordThatIsNotFourDigitsIsRefused()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmSetPassword>(form, "setPasswordToolStripMenuItem", dialog =>
            {
                // Contains a letter, so it fails the four-digit rule even though its length is
                // right.
                SetValue(dialog, "12a4");
                // Five digits fails on length alone, showing the check is an exact count and not a
                // minimum.
                SetValue(dialog, "12345");
                Assert.Equal(new[] { "Password must be four digits", "Password must be four digits" }, Ui.Messages);
                // One reply box is used for both attempts, and it stays empty because neither
                // attempt reaches the printer.
                Assert.Equal(string.Empty, Ui.Find<TextBox>(dialog, "tbReply").Text);
                // The stored password is unchanged after both refused values.
                Assert.Equal("1234", Printer.Get("device.password"));
            }));
        }

        [Fact]
        public void RealTimeClockIsReadAndSetAsJsonOn9200()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmSetRealTimeClock>(form, "printerDateTimeToolStripMenuItem", dialog =>
            {
                var reply = Ui.Find<TextBox>(dialog, "tbReply");
                // btnGet only reads, so at this point the reply box holds just the current
                // rtc.date JSON.
                Ui.Press(dialog, "btnGet");
                Assert.Contains("{\"rtc.date\":\"01-01-2024\"}", reply.Text);

                // The stored date is written month first, then day, then four-digit year, each
                // part zero-padded, and the time as hours, minutes and seconds.
                Ui.Find<DateTimePicker>(dialog, "dtpDateTime").Value = new DateTime(2031, 3, 4, 5, 6, 7);
                // Choosing "Pacific" is expected to store the zone string checked below.
                Ui.Find<ComboBox>(dialog, "cbTimeZone").SelectedItem = "Pacific";
                Ui.Press(dialog, "btnSet");
                const string zone = "{\"rtc.timezone\":\"PST8PDT7,M3.2.0/02:00:00,M11.1.0/02:00:00\"}";
                const string date = "{\"rtc.date\":\"03-04-2031\"}", time = "{\"rtc.time\":\"05:06:07\"}";
                // The sets come first (zone, date, time), then the reads (date, time, zone), with
                // no separators. Changing the order of either block breaks this exact match.
                Assert.Equal(zone + date + time + date + time + zone, reply.Text);
                Assert.Equal(new[] { "03-04-2031", "05:06:07", "PST8PDT7,M3.2.0/02:00:00,M11.1.0/02:00:00" },
                    new[] { Printer.Get("rtc.date"), Printer.Get("rtc.time"), Printer.Get("rtc.timezone") });
            }));
        }

        [Fact]
        public void CalibrationsSetPrintModeSensorAndMediaTypeOverUsb()
        {
            Ui.OnMain("-1", form => Ui.OnDialog<frmCalibrations>(form, "CalibrationToolStripMenuItem", dialog =>
            {
                Ui.Find<ComboBox>(dialog, "cbPrintMode").SelectedItem = "Peel Off";
                Ui.Find<ComboBox>(dialog, "cbSensor").SelectedItem = "Transmissive";
                Ui.Find<ComboBox>(dialog, "cbMediaType").SelectedItem = "Mark";
                Ui.Press(dialog, "btnSet");
                Assert.Contains("transmissive", Ui.Find<TextBox>(dialog, "tbReply").Text);
                // The names shown in the combo boxes map to printer values: "Peel Off" becomes
                // "P", and the sensor and media type are stored in lower case.
                Assert.Equal(new[] { "P", "transmissive", "mark" },
                    new[] { Printer.Get("media.printmode"), Printer.Get("device.sensor_select"), Printer.Get("ezpl.media_type") });
            }));
        }

        [Fact]
        public void CalibrationsWithNothingChosenAreRefused()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmCalibrations>(form, "CalibrationToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnSet");
                // A single warning covers all three empty combo boxes, and nothing is sent, as the
                // empty reply below shows.
                Assert.Equal(new[] { "Choose a print mode, sensor or media type" }, Ui.Messages);
                Assert.Equal(string.Empty, Ui.Find<TextBox>(dialog, "tbReply").Text);
            }));
        }

        [Fact]
        public void PrinterLanguageAndFriendlyNameAreSavedAsJsonOn9200()
        {
            Ui.OnMain("9200", form => Ui.OnDialog<frmPrinterConfiguration>(form, "configurePrinterToolStripMenuItem", dialog =>
            {
                Ui.Find<ComboBox>(dialog, "cbLanguage").SelectedItem = "EPL and ZPL";
                Ui.Find<TextBox>(dialog, "tbFriendlyName").Text = "Counter67";
                Ui.Press(dialog, "btnSave");
                const string name = "{\"device.friendly_name\":\"Counter67\"}";
                // The friendly-name set reply comes first, then the language reply as a bare
                // quoted string, then the name read back. Unlike the CRLF case at the top, nothing
                // separates them.
                Assert.Equal(name + "\"epl_zpl\"" + name, Ui.Find<TextBox>(dialog, "tbReply").Text);
                Assert.Equal(new[] { "epl_zpl", "Counter67" }, new[] { Printer.Get("device.languages"), Printer.Get("device.friendly_name") });
            }));
        }

        [Fact]
        public void PrinterConfigurationWithNothingChosenIsRefused()
        {
            Ui.OnMain("9100", form => Ui.OnDialog<frmPrinterConfiguration>(form, "configurePrinterToolStripMenuItem", dialog =>
            {
                Ui.Press(dialog, "btnSave");
                // Leaving both the language and the friendly name empty raises one warning, and
                // the empty reply shows that nothing is sent.
                Assert.Equal(new[] { "Choose a language or enter a friendly name" }, Ui.Messages);
                Assert.Equal(string.Empty, Ui.Find<TextBox>(dialog, "tbReply").Text);
            }));
        }
    }
}
