/*
 * Holds the printer command texts this program sends, in two parallel forms: '! U1' setvar, getvar
 * and do lines ended by CRLF, and JSON messages written as '{}' followed by an object, plus a few
 * ZPL and tilde commands. Callers read each text through a static property, and prefixes that stop
 * before a value need the caller to append it. The Build methods assemble multi-line connection
 * and Bluetooth setups from these pieces. They choose connection 1 or 2, text or JSON, and whether
 * to add a logging limit, and they end with a device.reset. The demo-file methods find a folder
 * beside the program through GetExecutablePath and return the chosen text file with a CRLF
 * appended.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
// ReSharper disable CommentTypo

#endregion

namespace ConnectorConfig
{
    /// <summary>
    /// Every member is static or const and the constructor is private, so callers use
    /// PrinterConfiguration.Member directly and never create an instance. No field changes after
    /// load, and each Build method starts from its own fresh StringBuilder or list, so separate
    /// calls share no data.
    /// </summary>
    internal class PrinterConfiguration
    {
        #region Enums

        /// <summary>
        /// Selects a demo for the file lookups. GetConfigurationFileForSelectedDemo accepts the
        /// first five members and throws for the two Removal members.
        /// GetRemoveDemoConfigurationFile(ProductDemos) accepts Soti, AirWatch, WeblinkDemo and the
        /// two Removal members, and it throws for ProfileManagerCard and ProfileManagerLabel. A new
        /// member needs a case in the matching switch, or that switch's default case throws.
        /// </summary>
        public enum ProductDemos
        {
            Soti,
            AirWatch,
            ProfileManagerCard,
            ProfileManagerLabel,
            WeblinkDemo,
            /// <summary>
            /// The Removal members are meant for GetRemoveDemoConfigurationFile(ProductDemos).
            /// Passed to GetConfigurationFileForSelectedDemo, they reach its default case and
            /// throw.
            /// </summary>
            ProfileManagerCardRemoval,
            ProfileManagerLabelRemoval
        };

        #endregion Enums

        #region Constants

        /// <summary>
        /// Sends two lines at once: a do command that restores all defaults, then a setvar of
        /// device.reset with an empty value. RESTORE_FACTORY_SETTINGS further down is different: it
        /// follows the restore with ZPL ^JUF and ^JUS instead of a reset.
        /// </summary>
        private const string RESTORE_FACTORY_DEFAULTS = "! U1 do \"device.restore_defaults\" \"all\"\r\n"
                                                        + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Reads wlan.mac_addr. Its JSON twin asks for the same key by giving it a null value,
        /// which is the pattern most JSON getters in this class follow.
        /// </summary>
        private const string GET_MAC_ADDRESS = "! U1 getvar \"wlan.mac_addr\"\r\n";
        private const string GET_MAC_ADDRESS_JSON = "{}{\"wlan.mac_addr\" : null}";

        // This command will ensure the printer gets a static IP address instead of a dynamic one
        private const string SHUTOFF_DHCP = "! U1 setvar \"ip.dhcp.enable\" \"off\"\r\n";
        /// <summary>
        /// Each JSON twin repeats the variable and value of the line above it. Every JSON constant
        /// in this class, prefixes included, begins with '{}' in front of the object.
        /// </summary>
        private const string SHUTOFF_DHCP_JSON = "{}{\"ip.dhcp.enable\" : \"off\"}";

        // This command will ensure the printer gets a dynamic IP address instead of a static one
        private const string ENABLE_DHCP = "! U1 setvar \"ip.dhcp.enable\" \"on\"\r\n";
        private const string ENABLE_DHCP_JSON = "{}{\"ip.dhcp.enable\" : \"on\"}";
        /// <summary>
        /// ip.dhcp.enable is the switch that SHUTOFF_DHCP and ENABLE_DHCP toggle. The per-interface
        /// protocol variables below, internal_wired.ip.protocol and wlan.ip.protocol, are separate
        /// settings with their own constants.
        /// </summary>
        private const string GET_DHCP_MODE = "! U1 getvar \"ip.dhcp.enable\"\r\n";
        private const string GET_DHCP_MODE_JSON = "{}{\"ip.dhcp.enable\" : null}";

        // These command will ensure the printer gets a permanent IP address/netmask/gateway assigned
        private const string SET_WIRED_TO_PERMANENT = "! U1 setvar \"internal_wired.ip.protocol\" \"permanent\"\r\n";
        private const string SET_WIRED_TO_PERMANENT_JSON = "{}{\"internal_wired.ip.protocol\" : \"permanent\"}";
        private const string SET_WIRED_TO_DHCP = "! U1 setvar \"internal_wired.ip.protocol\" \"dhcp\"\r\n";
        private const string SET_WIRED_TO_DHCP_JSON = "{}{\"internal_wired.ip.protocol\" : \"dhcp\"}";
        /// <summary>
        /// 'all' is a third protocol value next to 'permanent' and 'dhcp'. For the wired interface,
        /// each of the three values has a text-form constant and a JSON-form constant.
        /// </summary>
        private const string SET_WIRED_TO_ALL = "! U1 setvar \"internal_wired.ip.protocol\" \"all\"\r\n";
        private const string SET_WIRED_TO_ALL_JSON = "{}{\"internal_wired.ip.protocol\" : \"all\"}";
        private const string GET_WIRED_MODE = "! U1 getvar \"internal_wired.ip.protocol\"\r\n";
        private const string GET_WIRED_MODE_JSON = "{}{\"internal_wired.ip.protocol\" : null}";

        /// <summary>
        /// A setter prefix that ends after the variable name and a space, so the caller appends the
        /// value in quotes plus CRLF. For example, WiredPrinterIPAddress + "\"x\"\r\n" gives the
        /// line ! U1 setvar "internal_wired.ip.addr" "x". The JSON prefix ends with ' : ', so its
        /// caller appends the quoted value and a closing '}'.
        /// </summary>
        private const string WIRED_PRINTER_IP = "! U1 setvar \"internal_wired.ip.addr\" ";
        private const string WIRED_PRINTER_IP_JSON = "{}{\"internal_wired.ip.addr\" : ";
        private const string GET_WIRED_PRINTER_IP = "! U1 getvar \"internal_wired.ip.addr\"\r\n";
        private const string GET_WIRED_PRINTER_IP_JSON = "{}{\"internal_wired.ip.addr\" : null}";

        private const string WIRED_NETWORK_MASK = "! U1 setvar \"internal_wired.ip.netmask\" ";
        private const string WIRED_NETWORK_MASK_JSON = "{}{\"internal_wired.ip.netmask\" : ";
        private const string GET_WIRED_NETWORK_MASK = "! U1 getvar \"internal_wired.ip.netmask\"\r\n";
        private const string GET_WIRED_NETWORK_MASK_JSON = "{}{\"internal_wired.ip.netmask\" : null}";

        private const string WIRED_NETWORK_GATEWAY = "! U1 setvar \"internal_wired.ip.gateway\" ";
        private const string WIRED_NETWORK_GATEWAY_JSON = "{}{\"internal_wired.ip.gateway\" : ";
        private const string GET_WIRED_NETWORK_GATEWAY = "! U1 getvar \"internal_wired.ip.gateway\"\r\n";
        private const string GET_WIRED_NETWORK_GATEWAY_JSON = "{}{\"internal_wired.ip.gateway\" : null}";

        /// <summary>
        /// Follows the same prefix-and-getter layout as the address, netmask and gateway groups
        /// above. The wired and wireless blocks mirror each other key for key, with internal_wired
        /// replaced by wlan.
        /// </summary>
        private const string WIRED_DNS_SERVERS = "! U1 setvar \"internal_wired.ip.dns.servers\" ";
        private const string WIRED_DNS_SERVERS_JSON = "{}{\"internal_wired.ip.dns.servers\" : ";
        private const string GET_WIRED_DNS_SERVERS = "! U1 getvar \"internal_wired.ip.dns.servers\"\r\n";
        private const string GET_WIRED_DNS_SERVERS_JSON = "{}{\"internal_wired.ip.dns.servers\" : null}";

        private const string WIRED_DNS_DOMAIN = "! U1 setvar \"internal_wired.ip.dns.domain\" ";
        private const string WIRED_DNS_DOMAIN_JSON = "{}{\"internal_wired.ip.dns.domain\" : ";
        private const string GET_WIRED_DNS_DOMAIN = "! U1 getvar \"internal_wired.ip.dns.domain\"\r\n";
        private const string GET_WIRED_DNS_DOMAIN_JSON = "{}{\"internal_wired.ip.dns.domain\" : null}";

        // These command will ensure the printer gets a permanent IP address/netmask/gateway assigned
        private const string SET_WIRELESS_TO_PERMANENT = "! U1 setvar \"wlan.ip.protocol\" \"permanent\"\r\n";
        private const string SET_WIRELESS_TO_PERMANENT_JSON = "{}{\"wlan.ip.protocol\" : \"permanent\"}";
        private const string SET_WIRELESS_TO_DHCP_JSON = "{}{\"wlan.ip.protocol\" : \"dhcp\"}";
        private const string SET_WIRELESS_TO_ALL = "! U1 setvar \"wlan.ip.protocol\" \"all\"\r\n";
        private const string SET_WIRELESS_TO_ALL_JSON = "{}{\"wlan.ip.protocol\" : \"all\"}";
        private const string GET_WIRELESS_MODE = "! U1 getvar \"wlan.ip.protocol\"\r\n";
        private const string GET_WIRELESS_MODE_JSON = "{}{\"wlan.ip.protocol\" : null}";

        /// <summary>
        /// Wireless counterparts of the wired prefixes. For the text form, append a quoted value
        /// and CRLF. For the JSON form, append a quoted value and '}'.
        /// </summary>
        private const string WIRELESS_PRINTER_IP = "! U1 setvar \"wlan.ip.addr\" ";
        private const string WIRELESS_PRINTER_IP_JSON = "{}{\"wlan.ip.addr\" : ";
        private const string GET_WIRELESS_PRINTER_IP = "! U1 getvar \"wlan.ip.addr\"\r\n";
        private const string GET_WIRELESS_PRINTER_IP_JSON = "{}{\"wlan.ip.addr\" : null}";

        private const string WIRELESS_NETWORK_MASK = "! U1 setvar \"wlan.ip.netmask\" ";
        private const string WIRELESS_NETWORK_MASK_JSON = "{}{\"wlan.ip.netmask\" : ";
        private const string GET_WIRELESS_NETWORK_MASK = "! U1 getvar \"wlan.ip.netmask\"\r\n";
        private const string GET_WIRELESS_NETWORK_MASK_JSON = "{}{\"wlan.ip.netmask\" : null}";

        private const string WIRELESS_NETWORK_GATEWAY = "! U1 setvar \"wlan.ip.gateway\" ";
        private const string WIRELESS_NETWORK_GATEWAY_JSON = "{}{\"wlan.ip.gateway\" : ";
        private const string GET_WIRELESS_NETWORK_GATEWAY = "! U1 getvar \"wlan.ip.gateway\"\r\n";
        private const string GET_WIRELESS_NETWORK_GATEWAY_JSON = "{}{\"wlan.ip.gateway\" : null}";

        private const string WIRELESS_DNS_SERVERS = "! U1 setvar \"wlan.ip.dns.servers\" ";
        private const string WIRELESS_DNS_SERVERS_JSON = "{}{\"wlan.ip.dns.servers\" : ";
        private const string GET_WIRELESS_DNS_SERVERS = "! U1 getvar \"wlan.ip.dns.servers\"\r\n";
        private const string GET_WIRELESS_DNS_SERVERS_JSON = "{}{\"wlan.ip.dns.servers\" : null}";

        private const string WIRELESS_DNS_DOMAIN = "! U1 setvar \"wlan.ip.dns.domain\" ";
        private const string WIRELESS_DNS_DOMAIN_JSON = "{}{\"wlan.ip.dns.domain\" : ";
        private const string GET_WIRELESS_DNS_DOMAIN = "! U1 getvar \"wlan.ip.dns.domain\"\r\n";
        private const string GET_WIRELESS_DNS_DOMAIN_JSON = "{}{\"wlan.ip.dns.domain\" : null}";

        /// <summary>
        /// Restores defaults for the wlan branch only, then resets the device.
        /// RESTORE_FACTORY_DEFAULTS uses a do command with 'all'; this one sends
        /// device.restore_defaults as a setvar with 'wlan'.
        /// </summary>
        private const string RESET_WLAN_FACTORY_DEFAULT = "! U1 setvar \"device.restore_defaults\" \"wlan\"\r\n"
                                                          + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Reads the branch name 'wlan' rather than a single leaf variable, in the same way that
        /// GET_ALL_BLUETOOTH_SETTINGS reads 'bluetooth'.
        /// </summary>
        private const string GET_WLAN_SETTINGS = "! U1 getvar \"wlan\"\r\n";
        /// <summary>
        /// A do of file.delete with the wildcard pattern E:*.nrd, exposed as
        /// DeleteCertificateFiles. One command removes every file on drive E that matches the
        /// pattern.
        /// </summary>
        private const string DELETE_NRD_FILES = "! U1 do \"file.delete\" \"E:*.nrd\"\r\n";
        private const string SET_IP_PROTOCOL_TO_DHCP = "! U1 setvar \"wlan.ip.protocol\" \"dhcp\"\r\n";
        private const string SET_IP_PROTOCOL_TO_DHCP_JSON = "{}{\"wlan.ip.protocol\" : \"dhcp\"}";
        /// <summary>
        /// The setters from here down to the key prefix set the SSID; turn leap, kerberos,
        /// encryption and 802.1x off; select infrastructure mode, all bands and international mode
        /// off; set WPA authentication to psk and WPA on; and then assign the key. Only the SSID
        /// and the key are prefixes that need a value. The rest are complete lines.
        /// </summary>
        private const string ASSIGN_WLAN_ESSID = "! U1 setvar \"wlan.essid\" ";
        private const string ASSIGN_WLAN_ESSID_JSON = "{}{\"wlan.essid\" : ";
        private const string GET_WLAN_ESSID = "! U1 getvar \"wlan.essid\"\r\n";
        private const string GET_WLAN_ESSID_JSON = "{}{\"wlan.essid\" : null}";
        private const string SET_WLAN_LEAP_MODE_TO_OFF = "! U1 setvar \"wlan.leap_mode\" \"off\"\r\n";
        private const string SET_WLAN_LEAP_MODE_TO_OFF_JSON = "{}{\"wlan.leap_mode\" : \"off\"}";
        private const string SET_WLAN_KERBEROS_MODE_TO_OFF = "! U1 setvar \"wlan.kerberos.mode\" \"off\"\r\n";
        private const string SET_WLAN_KERBEROS_MODE_TO_OFF_JSON = "{}{\"wlan.kerberos.mode\" : \"off\"}";
        private const string SET_WLAN_ENCRYPTION_MODE_TO_OFF = "! U1 setvar \"wlan.encryption_mode\" \"off\"\r\n";
        private const string SET_WLAN_ENCRYPTION_MODE_TO_OFF_JSON = "{}{\"wlan.encryption_mode\" : \"off\"}";
        private const string SET_WLAN_8021x_TO_OFF = "! U1 setvar \"wlan.8021x.enable\" \"off\"\r\n";
        private const string SET_WLAN_8021x_TO_OFF_JSON = "{}{\"wlan.8021x.enable\" : \"off\"}";
        private const string SET_WLAN_OPERATION_MODE_TO_INFRASTRUCTURE =
            "! U1 setvar \"wlan.operating_mode\" \"infrastructure\"\r\n";

        private const string SET_WLAN_OPERATION_MODE_TO_INFRASTRUCTURE_JSON =
            "{}{\"wlan.operating_mode\" : \"infrastructure\"}";

        private const string SET_WLAN_ALLOWED_BAND_TO_ALL = "! U1 setvar \"wlan.allowed_band\" \"all\"\r\n";
        private const string SET_WLAN_ALLOWED_BAND_TO_ALL_JSON = "{}{\"wlan.allowed_band\" : \"all\"}";
        private const string SET_WLAN_INTERNATIONAL_MODE_TO_OFF = "! U1 setvar \"wlan.international_mode\" \"off\"\r\n";
        private const string SET_WLAN_INTERNATIONAL_MODE_TO_OFF_JSON = "{}{\"wlan.international_mode\" : \"off\"}";
        private const string SET_WLAN_WPA_AUTHENTICATION_TO_PSK =
            "! U1 setvar \"wlan.wpa.authentication\" \"psk\"\r\n";

        private const string SET_WLAN_WPA_AUTHENTICATION_TO_PSK_JSON =
            "{}{\"wlan.wpa.authentication\" : \"psk\"}";

        private const string SET_WLAN_WPA_TO_ON = "! U1 setvar \"wlan.wpa.enable\" \"on\"\r\n";
        private const string SET_WLAN_WPA_TO_ON_JSON = "{}{\"wlan.wpa.enable\" : \"on\"}";
        /// <summary>
        /// The pre-shared key prefix. For the text form, the caller appends the quoted key and
        /// CRLF. For JSON, it appends the quoted key and '}'. GET_WLAN_WPA_PSK reads the same
        /// variable back.
        /// </summary>
        private const string ASSIGN_WLAN_WPA_PSK = "! U1 setvar \"wlan.wpa.psk\" ";
        private const string ASSIGN_WLAN_WPA_PSK_JSON = "{}{\"wlan.wpa.psk\" : ";
        private const string GET_WLAN_WPA_PSK = "! U1 getvar \"wlan.wpa.psk\"\r\n";
        private const string GET_WLAN_WPA_PSK_JSON = "{}{\"wlan.wpa.psk\" : null}";
        /// <summary>
        /// Bulk reads: allcv in the text form, and allconfig and allvalues, which exist only as
        /// JSON messages with a null value and have no spaces around the colon.
        /// </summary>
        private const string ALLCV_COMMAND = "! U1 getvar \"allcv\"\r\n";
        private const string ALLCONFIG_COMMAND = "{}{\"allconfig\":null}";
        private const string ALLVALUES_COMMAND = "{}{\"allvalues\":null}";
        /// <summary>
        /// Set/Get/Do for any setting: string.Format fills {0} with the setting name and {1} with the
        /// value. Do has no JSON form.
        /// </summary>
        private const string SGD_GETVAR_COMMAND = "! U1 getvar \"{0}\"\r\n";
        /// <summary>
        /// Braces are doubled because string.Format treats single braces as placeholders. For
        /// example, string.Format(SGD_GETVAR_COMMAND_JSON, "device.friendly_name") yields
        /// {}{"device.friendly_name" : null}. Using these JSON templates without string.Format
        /// would leave the doubled braces in the sent text.
        /// </summary>
        private const string SGD_GETVAR_COMMAND_JSON = "{{}}{{\"{0}\" : null}}";
        /// <summary>
        /// For example, string.Format(SGD_SETVAR_COMMAND, "media.printmode", "T") gives ! U1 setvar
        /// "media.printmode" "T" followed by CRLF. That is the same text as
        /// SET_MEDIA_PRINT_MODE_TEAROFF.
        /// </summary>
        private const string SGD_SETVAR_COMMAND = "! U1 setvar \"{0}\" \"{1}\"\r\n";
        private const string SGD_SETVAR_COMMAND_JSON = "{{}}{{\"{0}\" : \"{1}\"}}";
        /// <summary>
        /// string.Format(SGD_DO_COMMAND, "device.restore_defaults", "all") produces the same text
        /// as the first line of RESTORE_FACTORY_DEFAULTS.
        /// </summary>
        private const string SGD_DO_COMMAND = "! U1 do \"{0}\" \"{1}\"\r\n";
        private const string GET_PRINTER_VENDOR_ID = "! U1 getvar \"ip.dhcp.vendor_class_id\"\r\n";

        /// <summary>
        /// Bluetooth reads come in pairs: a getvar line and a JSON message that names the same key
        /// with null. The installed check and the LE-support check read device.* variables, not
        /// bluetooth.* ones.
        /// </summary>
        private const string GET_ALL_BLUETOOTH_SETTINGS = "! U1 getvar \"bluetooth\"\r\n";
        private const string GET_ALL_BLUETOOTH_SETTINGS_JSON = "{}{\"bluetooth\" : null}";
        private const string IS_BLUETOOTH_INSTALLED = "! U1 getvar \"device.bluetooth_installed\"\r\n";
        private const string IS_BLUETOOTH_INSTALLED_JSON = "{}{\"device.bluetooth_installed\" : null}";
        private const string IS_BLUETOOTH_LE_SUPPORTED = "! U1 getvar \"device.feature.bluetooth_le\"\r\n";
        private const string IS_BLUETOOTH_LE_SUPPORTED_JSON = "{}{\"device.feature.bluetooth_le\" : null}";
        private const string GET_BLUETOOTH_ADDRESS = "! U1 getvar \"bluetooth.address\"\r\n";
        private const string GET_BLUETOOTH_ADDRESS_JSON = "{}{\"bluetooth.address\" : null}";

        /// <summary>
        /// The fixed on and off Bluetooth setters carry their own device.reset line. Their JSON
        /// twins put device.reset, with an empty value, in the same object as the setting, so one
        /// message both sets and resets.
        /// </summary>
        private const string ENABLE_BLUETOOTH = "! U1 setvar \"bluetooth.enable\" \"on\"\r\n"
                                                + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string ENABLE_BLUETOOTH_JSON = "{}{\"bluetooth.enable\" : \"on\", \"device.reset\" : \"\"}";
        private const string DISABLE_BLUETOOTH = "! U1 setvar \"bluetooth.enable\" \"off\"\r\n"
                                                 + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_BLUETOOTH_JSON = "{}{\"bluetooth.enable\" : \"off\", \"device.reset\" : \"\"}";
        private const string GET_CURRENT_BLUETOOTH_MODE = "! U1 getvar \"bluetooth.enable\"\r\n";
        private const string GET_CURRENT_BLUETOOTH_MODE_JSON = "{}{\"bluetooth.enable\" : null}";

        /// <summary>
        /// Reconnect is turned on with the value iOS_only and turned off with off.
        /// BLUETOOTH_RECONNECT_OPTION_COMMAND lets a caller send any other value instead.
        /// </summary>
        private const string ENABLE_BLUETOOTH_RECONNECT = "! U1 setvar \"bluetooth.enable_reconnect\" \"iOS_only\"\r\n"
                                                          + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string ENABLE_BLUETOOTH_RECONNECT_JSON = "{}{\"bluetooth.enable_reconnect\" : \"iOS_only\"," +
                                                               " \"device.reset\" : \"\"}";

        private const string DISABLE_BLUETOOTH_RECONNECT = "! U1 setvar \"bluetooth.enable_reconnect\" \"off\"\r\n"
                                                           + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_BLUETOOTH_RECONNECT_JSON = "{}{\"bluetooth.enable_reconnect\" : \"off\"," +
                                                                " \"device.reset\" : \"\"}";

        private const string GET_CURRENT_BLUETOOTH_RECONNECT_MODE = "! U1 getvar \"bluetooth.enable_reconnect\"\r\n";
        private const string GET_CURRENT_BLUETOOTH_RECONNECT_MODE_JSON = "{}{\"bluetooth.enable_reconnect\" : null}";

        private const string ENABLE_BLUETOOTH_DISCOVERY = "! U1 setvar \"bluetooth.discoverable\" \"on\"\r\n"
                                                          + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string ENABLE_BLUETOOTH_DISCOVERY_JSON = "{}{\"bluetooth.discoverable\" : \"on\"," +
                                                               " \"device.reset\" : \"\"}";

        private const string DISABLE_BLUETOOTH_DISCOVERY = "! U1 setvar \"bluetooth.discoverable\" \"off\"\r\n"
                                                           + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_BLUETOOTH_DISCOVERY_JSON = "{}{\"bluetooth.discoverable\" : \"off\"," +
                                                                " \"device.reset\" : \"\"}";

        private const string GET_CURRENT_BLUETOOTH_DISCOVERY_MODE = "! U1 getvar \"bluetooth.discoverable\"\r\n";

        private const string GET_CURRENT_BLUETOOTH_DISCOVERY_MODE_JSON =
            "{}{\"bluetooth.discoverable\" : null}";

        /// <summary>
        /// The enable prefix is the first piece of BuildBlueToothConfigurationCommands' output. The
        /// later settings are written there as full literal lines that spell out the same variable
        /// names, so renaming a variable in these constants does not change what the Build methods
        /// produce.
        /// </summary>
        private const string BLUETOOTH_ENABLE_OPTION_COMMAND = "! U1 setvar \"bluetooth.enable\" ";
        private const string BLUETOOTH_ENABLE_OPTION_COMMAND_JSON = "{}{\"bluetooth.enable\" : ";
        private const string BLUETOOTH_FRIENDLYNAME_COMMAND = "! U1 setvar \"bluetooth.friendly_name\" ";
        private const string BLUETOOTH_FRIENDLYNAME_COMMAND_JSON = "{}{\"bluetooth.friendly_name\" : ";
        private const string BLUETOOTH_AUTHENTICATION_PIN_COMMAND = "!U1 setvar \"bluetooth.bluetooth_pin\" ";
        private const string BLUETOOTH_AUTHENTICATION_PIN_COMMAND_JSON = "{}{\"bluetooth.bluetooth_pin\" : ";
        private const string GET_BLUETOOTH_FRIENDLY_NAME = "! U1 getvar \"bluetooth.friendly_name\"\r\n";
        private const string GET_BLUETOOTH_FRIENDLY_NAME_JSON = "{}{\"bluetooth.friendly_name\" : null}";

        private const string GET_BLUETOOTH_AUTHENTICATION_PIN = "! U1 getvar \"bluetooth.bluetooth_pin\"\r\n";

        private const string GET_BLUETOOTH_AUTHENTICATION_PIN_JSON =
            "{}{\"bluetooth.bluetooth_pin\" : null}";

        private const string BLUETOOTH_DISCOVERABLE_OPTION_COMMAND = "! U1 setvar \"bluetooth.discoverable\" ";
        private const string BLUETOOTH_DISCOVERABLE_OPTION_COMMAND_JSON = "{}{\"bluetooth.discoverable\" : ";
        private const string BLUETOOTH_MINIMUM_SECURITY_MODE_COMMAND =
            "! U1 setvar \"bluetooth.minimum_security_mode\" ";

        private const string BLUETOOTH_MINIMUM_SECURITY_MODE_COMMAND_JSON =
            "{}{\"bluetooth.minimum_security_mode\" : ";

        private const string GET_BLUETOOTH_MINIMUM_SECURITY_MODE = "! U1 getvar \"bluetooth.minimum_security_mode\"\r\n";

        private const string GET_BLUETOOTH_MINIMUM_SECURITY_MODE_JSON =
            "{}{\"bluetooth.minimum_security_mode\" : null}";

        /// <summary>
        /// The bonding and reconnect prefixes have the same shape as the others: append the quoted
        /// value and CRLF, or for JSON the quoted value and '}'.
        /// </summary>
        private const string BLUETOOTH_BONDING_OPTION_COMMAND = "! U1 setvar \"bluetooth.bonding\" ";
        private const string BLUETOOTH_BONDING_OPTION_COMMAND_JSON = "{}{\"bluetooth.bonding\" : ";
        private const string GET_BLUETOOTH_BONDING_MODE = "! U1 getvar \"bluetooth.bonding\"\r\n";
        private const string GET_BLUETOOTH_BONDING_MODE_JSON = "{}{\"bluetooth.bonding\" : null}";
        private const string BLUETOOTH_RECONNECT_OPTION_COMMAND = "! U1 setvar \"bluetooth.enable_reconnect\" ";
        private const string BLUETOOTH_RECONNECT_OPTION_COMMAND_JSON = "{}{\"bluetooth.enable_reconnect\" : ";
        private const string GET_APL_SETTING = "! U1 getvar \"apl\"";
        /// <summary>
        /// Device identity reads: the friendly name, which can also be set through the prefix
        /// below; device.unique_id; device.product_name as the model; and appl.name as the firmware
        /// version.
        /// </summary>
        private const string GET_PRINTER_FRIENDLY_NAME = "! U1 getvar \"device.friendly_name\"\r\n";
        private const string GET_PRINTER_FRIENDLY_NAME_JSON = "{}{\"device.friendly_name\" : null}";
        private const string SET_PRINTER_FRIENDLY_NAME = "! U1 setvar \"device.friendly_name\" ";
        private const string SET_PRINTER_FRIENDLY_NAME_JSON = "{}{\"device.friendly_name\" : ";
        private const string GET_PRINTER_UNIQUE_ID = "! U1 getvar \"device.unique_id\"\r\n";
        private const string GET_PRINTER_UNIQUE_ID_JSON = "{}{\"device.unique_id\" : null}";
        private const string GET_PRINTER_MODEL = "! U1 getvar \"device.product_name\"\r\n";
        private const string GET_PRINTER_MODEL_JSON = "{}{\"device.product_name\" : null}";
        private const string GET_PRINTER_FIRMWARE_VERSION = "! U1 getvar \"appl.name\"\r\n";
        private const string GET_PRINTER_FIRMWARE_VERSION_JSON = "{}{\"appl.name\" : null}";
        /// <summary>
        /// file.dir lists stored files. The ^xa^hw and ^fs^xz pieces are the two ends of a ZPL ^HW
        /// directory request. A caller puts a drive and a file pattern between them, so "E:*.NRD"
        /// gives ^xa^hwE:*.NRD^fs^xz.
        /// </summary>
        private const string GET_PRINTER_FILE_DIRECTORY = "! U1 getvar \"file.dir\"\r\n";

        private const string GET_PRINTER_FILE_TYPE = "! U1 setvar \"file.type\"";

        private const string GET_PRINTER_FILES_BY_TYPE_START_OF_ZPL_COMMAND = "^xa^hw";

        private const string GET_PRINTER_FILES_BY_TYPE_END_OF_ZPL_COMMAND = "^fs^xz";
        /// <summary>
        /// Country codes and region codes exist for both the wlan and the rfid branches. Each has a
        /// getter, a setter prefix that needs a quoted value, and JSON forms of both.
        /// </summary>
        private const string GET_PRINTER_COUNTRY_CODE = "! U1 getvar \"wlan.country_code\"\r\n";
        private const string GET_PRINTER_COUNTRY_CODE_JSON = "{}{\"wlan.country_code\" : null}";
        private const string SET_PRINTER_COUNTRY_CODE = "! U1 setvar \"wlan.country_code\" ";
        private const string SET_PRINTER_COUNTRY_CODE_JSON = "{}{\"wlan.country_code\" : ";
        private const string GET_PRINTER_RFID_COUNTRY_CODE = "! U1 getvar \"rfid.country_code\"\r\n";
        private const string GET_PRINTER_RFID_COUNTRY_CODE_JSON = "{}{\"rfid.country_code\" : null}";
        private const string SET_PRINTER_RFID_COUNTRY_CODE = "! U1 setvar \"rfid.country_code\" ";
        private const string SET_PRINTER_RFID_COUNTRY_CODE_JSON = "{}{\"rfid.country_code\" : ";
        private const string GET_PRINTER_REGION_CODE = "! U1 getvar \"wlan.region_code\"\r\n";
        private const string SET_PRINTER_REGION_CODE = "! U1 setvar \"wlan.region_code\" ";
        private const string GET_PRINTER_REGION_CODE_JSON = "{}{\"wlan.region_code\" : null}";
        private const string SET_PRINTER_REGION_CODE_JSON = "{}{\"wlan.region_code\" : ";
        private const string GET_PRINTER_RFID_REGION_CODE = "! U1 getvar \"rfid.region_code\"\r\n";
        private const string SET_PRINTER_RFID_REGION_CODE = "! U1 setvar \"rfid.region_code\" ";
        private const string GET_PRINTER_RFID_REGION_CODE_JSON = "{}{\"rfid.region_code\" : null}";
        private const string SET_PRINTER_RFID_REGION_CODE_JSON = "{}{\"rfid.region_code\" : ";
        private const string GET_HOST_MODE = "! U1 getvar \"device.host_status\"\r\n";

        /// <summary>
        /// APL switches that set apl.enable to apl-m or none, each followed by a reset.
        /// GET_APL_SETTING above reads the 'apl' branch as a whole.
        /// </summary>
        private const string SET_APL_TO_MPL = "! U1 setvar \"apl.enable\" \"apl-m\"\r\n"
                                              + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_APL_TO_NONE = "! U1 setvar \"apl.enable\" \"none\"\r\n"
                                               + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Each language setter comes in two versions: one with a device.reset line, and a
        /// _NO_RESET version that is a single line. The single-line versions let a caller batch
        /// several changes and reset once, for example by sending ResetPrinter afterwards.
        /// </summary>
        private const string GET_PRINTER_LANGUAGE = "! U1 getvar \"device.languages\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_EPL = "! U1 setvar \"device.languages\" \"epl\"\r\n"
                                                           + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_EPL_NO_RESET = "! U1 setvar \"device.languages\" \"epl\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_EPL_ZPL = "! U1 setvar \"device.languages\" \"epl_zpl\"\r\n"
                                                               + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_EPL_ZPL_NO_RESET =
            "! U1 setvar \"device.languages\" \"epl_zpl\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_ZPL = "! U1 setvar \"device.languages\" \"zpl\"\r\n"
                                                           + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_ZPL_NO_RESET = "! U1 setvar \"device.languages\" \"zpl\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_ZPL_XML = "! U1 setvar \"device.languages\" \"hybrid_xml_zpl\"\r\n"
                                                               + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_ZPL_XML_NO_RESET =
            "! U1 setvar \"device.languages\" \"hybrid_xml_zpl\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_LINE_MODE = "! U1 setvar \"device.languages\" \"line_print\"\r\n"
                                                                 + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_LINE_MODE_NO_RESET =
            "! U1 setvar \"device.languages\" \"line_print\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_CPCL = "! U1 setvar \"device.languages\" \"cpcl\"\r\n"
                                                            + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINTER_LANGUAGE_TO_CPCL_NO_RESET = "! U1 setvar \"device.languages\" \"cpcl\"\r\n";

        /// <summary>
        /// ezpl.print_method takes the value strings 'thermal trans' and 'direct thermal'. Both
        /// setters include a reset.
        /// </summary>
        private const string GET_CURRENT_PRINT_MODE = "! U1 getvar \"ezpl.print_method\"\r\n";

        private const string SET_PRINT_MODE_THERMAL_TRANSFER = "! U1 setvar \"ezpl.print_method\" \"thermal trans\"\r\n"
                                                               + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_PRINT_MODE_DIRECT_THERMAL = "! U1 setvar \"ezpl.print_method\" \"direct thermal\"\r\n"
                                                             + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// The value 'failure' turns the conn1 test on and 'off' turns it off. In both the text and
        /// JSON forms, the command ends by setting device.reset.
        /// </summary>
        private const string
            SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_OFF = "! U1 setvar \"weblink.ip.conn1.test.test_on\" \"off\"\r\n" +
                                                      "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_OFF_JSON =
            "{}{\"weblink.ip.conn1.test.test_on\" : \"off\", \"device.reset\" : \"\"}";

        private const string
            SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_ON = "! U1 setvar \"weblink.ip.conn1.test.test_on\" \"failure\"\r\n" +
                                                     "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_ON_JSON =
            "{}{\"weblink.ip.conn1.test.test_on\" : \"failure\", \"device.reset\" : \"\"}";

        private const string GET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_STATE =
            "! U1 getvar \"weblink.ip.conn1.test.test_on\"\r\n";

        private const string GET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_STATE_JSON =
            "{}{\"weblink.ip.conn1.test.test_on\" : null}";

        /// <summary>
        /// Proxy setter prefixes stop right after the closing quote of the variable name, with no
        /// space. The caller must supply a leading space before the quoted value, for example
        /// SetConn1ProxySettings + " \"value\"\r\n". The JSON forms end with ' : ', like the other
        /// JSON prefixes.
        /// </summary>
        private const string SET_CONN1_PROXY_URL = "! U1 setvar \"weblink.ip.conn1.proxy\"";
        private const string SET_CONN1_PROXY_URL_JSON = "{}{\"weblink.ip.conn1.proxy\" : ";
        private const string SET_CONN2_PROXY_URL = "! U1 setvar \"weblink.ip.conn2.proxy\"";
        private const string SET_CONN2_PROXY_URL_JSON = "{}{\"weblink.ip.conn2.proxy\" : ";
        private const string GET_CONN1_PROXY_URL = "! U1 getvar \"weblink.ip.conn1.proxy\"\r\n";
        private const string GET_CONN1_PROXY_URL_JSON = "{}{\"weblink.ip.conn1.proxy\" : null}";
        private const string GET_CONN2_PROXY_URL = "! U1 getvar \"weblink.ip.conn2.proxy\"\r\n";
        private const string GET_CONN2_PROXY_URL_JSON = "{}{\"weblink.ip.conn2.proxy\" : null}";
        private const string SET_ZEBRA_CONNECTOR_PROXY_URL = "! U1 setvar \"weblink.zebra_connector.proxy\"";
        private const string GET_ZEBRA_CONNECTOR_PROXY_URL = "! U1 getvar \"weblink.zebra_connector.proxy\"\r\n";

        private const string
            SOTI_DEMO_SOFTWARE_WEBPAGE = "https://pas.mobicontrolcloud.com/zebra/weblink";

        private const string AIRWATCH_DEMO_SOFTWARE_WEBPAGE =
            "https://mdm-demo.example/zebra/weblink";

        private const string
            PROFILE_MANAGER_DEMO_SOFTWARE_WEBPAGE = "https://demo-service.example/zebra/weblink";

        private const string PROFILE_MANAGER_ENTERPRISE_DEMO_SOFTWARE_WEBPAGE =
            "https://printer-demo.example:443/linkos/weblink/connect";

        private const string
            WEBLINK_DEVELOPER_DEMO_SOFTWARE_WEBPAGE = "https://demo-service.example/zebra/weblink/";

        private const string
            DEMO_SOFTWARE_AUTHENTICATION = "! U1 setvar \"weblink.ip.conn1.authentication.add\" " +
                                           "\"10.3.0.78 username password\"\r\n";

        /// <summary>
        /// Used only by BuildAuthenticationCommand, which picks this constant or the conn2 version
        /// based on its conn2 flag.
        /// </summary>
        private const string LIVE_SOFTWARE_AUTHENTICATION_CONN1 =
            "! U1 setvar \"weblink.ip.conn1.authentication.add\" \"";

        /// <summary>
        /// In the JSON auth prefixes the key is followed by ': ' with no space before the colon.
        /// BuildAuthenticationCommand completes the message with a quoted value and '}'.
        /// </summary>
        private const string LIVE_SOFTWARE_AUTHENTICATION_CONN1_JSON =
            "{}{\"weblink.ip.conn1.authentication.add\": ";

        private const string LIVE_SOFTWARE_AUTHENTICATION_CONN2 =
            "! U1 setvar \"weblink.ip.conn2.authentication.add\" \"";

        private const string LIVE_SOFTWARE_AUTHENTICATION_CONN2_JSON =
            "{}{\"weblink.ip.conn2.authentication.add\": ";

        /// <summary>
        /// Sets capture channel 1 and alerts to fixed values, restores weblink defaults and resets
        /// the device. The two start blocks below begin with the same four lines. Instead of a
        /// reset, they clear the location of the connection that is not being set.
        /// </summary>
        private const string REMOVE_DEMO_SOFTWARE_CONFIGURATION =
            "! U1 setvar \"capture.channel1.delimiter\" \"\"\r\n" + "! U1 setvar \"capture.channel1.port\" \"off\"\r\n" +
            "! U1 setvar \"alerts.configured\" \"COLD START,SNMP,Y,N,255.255.255.255,162,N\"\r\n" +
            "! U1 setvar \"weblink.restore_defaults\" \"\"\r\n" + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// The start block for configuring connection 2. It clears weblink.ip.conn1.location, so
        /// after the full command only conn2 has a location. The CONN1_ACTIVE block mirrors this by
        /// clearing conn2.
        /// </summary>
        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE =
            "! U1 setvar \"capture.channel1.delimiter\" \"\"\r\n" + "! U1 setvar \"capture.channel1.port\" \"off\"\r\n" +
            "! U1 setvar \"alerts.configured\" \"COLD START,SNMP,Y,N,255.255.255.255,162,N\"\r\n" +
            "! U1 setvar \"weblink.restore_defaults\" \"\"\r\n" + "! U1 setvar \"weblink.ip.conn1.location\" \"\"\r\n";

        /// <summary>
        /// The JSON start blocks put all five settings in one object. The builders then append the
        /// auth, location, logging and reset as separate '{}' messages after it.
        /// </summary>
        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE_JSON =
            "{}{\"capture.channel1.delimiter\" : \"\", \"capture.channel1.port\" : \"off\", " +
            "\"alerts.configured\" : " +
            "\"COLD START,SNMP,Y,N,255.255.255.255,162,N\", \"weblink.restore_defaults\" : " +
            "\"\", \"weblink.ip.conn1.location\" : \"\"}";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE =
            "! U1 setvar \"capture.channel1.delimiter\" \"\"\r\n" + "! U1 setvar \"capture.channel1.port\" \"off\"\r\n" +
            "! U1 setvar \"alerts.configured\" \"COLD START,SNMP,Y,N,255.255.255.255,162,N\"\r\n" +
            "! U1 setvar \"weblink.restore_defaults\" \"\"\r\n" + "! U1 setvar \"weblink.ip.conn2.location\" \"\"\r\n";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE_JSON =
            "{}{\"capture.channel1.delimiter\" : \"\", \"capture.channel1.port\" : \"off\", " +
            "\"alerts.configured\" : " +
            "\"COLD START,SNMP,Y,N,255.255.255.255,162,N\", \"weblink.restore_defaults\" : " +
            "\"\", \"weblink.ip.conn2.location\" : \"\"}";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_ADD_TO_CONFIG =
            "! U1 setvar r\n";

        /// <summary>
        /// Location prefixes for both connections. The builders write the same text inline rather
        /// than reading these constants, so editing these has no effect on the Build output.
        /// </summary>
        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_WEBPAGE_LOCATION_COMMAND_CONN1 =
            "! U1 setvar \"weblink.ip.conn1.location\" ";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_WEBPAGE_LOCATION_COMMAND_CONN1_JSON =
            "{}{\"weblink.ip.conn1.location\" : ";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_WEBPAGE_LOCATION_COMMAND_CONN2 =
            "! U1 setvar \"weblink.ip.conn2.location\" ";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_WEBPAGE_LOCATION_COMMAND_CONN2_JSON =
            "{}{\"weblink.ip.conn2.location\" : ";

        /// <summary>
        /// The text-form builders write this same reset line inline. Only the JSON builders read
        /// the JSON constant below.
        /// </summary>
        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_END_OF_COMMAND =
            "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_END_OF_COMMAND_JSON =
            "{}{\"device.reset\" :\"\"}";

        private const string GET_PRINTER_CONN1_LOCATION = "! U1 getvar \"weblink.ip.conn1.location\"\r\n";
        private const string GET_PRINTER_CONN1_LOCATION_JSON = "{}{\"weblink.ip.conn1.location\" : null}";
        private const string GET_PRINTER_CONN2_LOCATION = "! U1 getvar \"weblink.ip.conn2.location\"\r\n";
        private const string GET_PRINTER_CONN2_LOCATION_JSON = "{}{\"weblink.ip.conn2.location\" : null}";

        /// <summary>
        /// The text-form clearers end with a reset. The JSON clearers only set the location to an
        /// empty string, so a JSON caller that needs the reset sends ResetPrinterJson afterwards.
        /// </summary>
        private const string CLEAR_PRINTER_CONN1_LOCATION = "! U1 setvar \"weblink.ip.conn1.location\" \"\"\r\n" +
                                                            "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string CLEAR_PRINTER_CONN1_LOCATION_JSON =
            "{}{\"weblink.ip.conn1.location\" :\"\"}";

        private const string CLEAR_PRINTER_CONN2_LOCATION = "! U1 setvar \"weblink.ip.conn2.location\" \"\"\r\n" +
                                                            "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string CLEAR_PRINTER_CONN2_LOCATION_JSON =
            "{}{\"weblink.ip.conn2.location\" :\"\"}";

        /// <summary>
        /// A bare reset that can follow a batch of _NO_RESET commands. The JSON form sets
        /// device.reset to an empty string.
        /// </summary>
        private const string RESET_PRINTER = "! U1 setvar \"device.reset\" \"\"\r\n";
        private const string RESET_PRINTER_JSON = "{}{\"device.reset\" : \"\"}";
        private const string GET_PRINTER_CONFIGURATION = "! U1 getvar \"weblink\" \"\"\r\n";
        private const string GET_PRINTER_CONFIGURATION_JSON = "{}{\"weblink\" : \"\"}";

        /// <summary>
        /// Turns on two things, roam monitoring to a file and the WPA debug log, then resets;
        /// DISABLE_WPA_LOGGING turns both off. ENABLE_ROAM_LOGGING further down sets only the roam
        /// monitor, so enabling roam logging alone leaves the WPA debug log as it was.
        /// </summary>
        private const string ENABLE_WPA_LOGGING = "! U1 setvar \"wlan.roam.monitor\" \"file\"\r\n" +
                                                  "! U1 setvar \"wlan.wpa.debug_log\" \"on\"\r\n" +
                                                  "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_WPA_LOGGING = "! U1 setvar \"wlan.roam.monitor\" \"off\"\r\n" +
                                                   "! U1 setvar \"wlan.wpa.debug_log\" \"off\"\r\n" +
                                                   "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// file.type do commands for named files: the two APL dump files here, wpa.log, and
        /// E:roam.log further down.
        /// </summary>
        private const string RETRIEVE_APL_VD_IN_DUMP_FILE = "! U1 do \"file.type\" \"VD_IN.DMP \"\r\n";
        private const string RETRIEVE_APL_VD_OUT_DUMP_FILE = "! U1 do \"file.type\" \"VD_OUT.DMP \"\r\n";

        private const string RETRIEVE_WPA_FILE = "! U1 do \"file.type\" \"wpa.log\"\r\n";

        private const string ENABLE_ROAM_LOGGING = "! U1 setvar \"wlan.roam.monitor\" \"file\"\r\n" +
                                                   "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_ROAM_LOGGING = "! U1 setvar \"wlan.roam.monitor\" \"off\"\r\n" +
                                                    "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string RETRIEVE_ROAM_FILE = "! U1 do \"file.type\" \"E:roam.log\"\r\n";

        private const string CURRENT_ROAM_MODE = "! U1 getvar \"wlan.roam.monitor\"\r\n";

        private const string GET_ROAM_TRIGGER = "! U1 getvar \"wlan.roam.trigger\"\r\n";

        /// <summary>
        /// Weblink logging limits: 600 entries in ENABLE_LOGGING, 500 in INCLUDE_ENABLE_LOGGING
        /// (which the builders use) and 0 in DISABLE_LOGGING.
        /// </summary>
        private const string ENABLE_LOGGING = "! U1 setvar \"weblink.logging.max_entries\" \"600\"\r\n" +
                                              "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// This JSON form is two separate '{}' messages back to back, the limit first and the reset
        /// second. CLEAR_WEBLINK_LOG_JSON and DISABLE_LOGGING_JSON put the reset in the same object
        /// instead.
        /// </summary>
        private const string ENABLE_LOGGING_JSON = "{}{\"weblink.logging.max_entries\" : \"600\"}" +
                                                   "{}{\"device.reset\" : \"\"}";

        /// <summary>
        /// A prefix for a limit the caller chooses. The text form ends with a space, so
        /// EnableLoggingPrefix + "\"300\"\r\n" gives a full line. The JSON prefix ends right after
        /// the key with no colon, so its caller appends ' : "300"}' itself.
        /// </summary>
        private const string ENABLE_LOGGING_PREFIX = "! U1 setvar \"weblink.logging.max_entries\" ";
        private const string ENABLE_LOGGING_JSON_PREFIX = "{}{\"weblink.logging.max_entries\"";
        private const string CLEAR_WEBLINK_LOG = "! U1 setvar \"weblink.logging.clear\" \"\"\r\n" +
                                                 "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string CLEAR_WEBLINK_LOG_JSON = "{}{\"weblink.logging.clear\" : \"\"," +
                                                      " \"device.reset\" : \"\"}";

        /// <summary>
        /// Appended by the two text builders when enableLogging is set. The JSON builders use
        /// INCLUDE_ENABLE_LOGGING_JSON, which has no reset because those builders always end with
        /// their own reset message.
        /// </summary>
        private const string INCLUDE_ENABLE_LOGGING = "! U1 setvar \"weblink.logging.max_entries\" \"500\"\r\n" +
                                                      "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string INCLUDE_ENABLE_LOGGING_JSON = "{}{\"weblink.logging.max_entries\" : \"500\"}";

        private const string DISABLE_LOGGING = "! U1 setvar \"weblink.logging.max_entries\" \"0\"\r\n" +
                                               "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_LOGGING_JSON = "{}{\"weblink.logging.max_entries\" : \"0\"," +
                                                    " \"device.reset\" : \"\"}";

        /// <summary>
        /// Toggles apl.log on or off, each followed by a reset.
        /// </summary>
        private const string ENABLE_APL_LOGGING = "! U1 setvar \"apl.log\" \"on\"\r\n" +
                                                  "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string DISABLE_APL_LOGGING = "! U1 setvar \"apl.log\" \"off\"\r\n" +
                                                   "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Reads weblink.logging.entries, the log whose size the max_entries settings above limit.
        /// </summary>
        private const string GET_LOG_ENTRIES = "! U1 getvar \"weblink.logging.entries\"\r\n";
        private const string GET_LOG_ENTRIES_JSON = "{}{\"weblink.logging.entries\":null}";
        /// <summary>
        /// Clock reads for date, time and time zone, each with a JSON twin that asks for the key
        /// with null.
        /// </summary>
        private const string GET_RTC_DATE = "! U1 getvar \"rtc.date\"\r\n";
        private const string GET_RTC_DATE_JSON = "{}{\"rtc.date\" : null}";
        private const string GET_RTC_TIME = "! U1 getvar \"rtc.time\"\r\n";
        private const string GET_RTC_TIME_JSON = "{}{\"rtc.time\" : null}";
        private const string GET_RTC_TIMEZONE = "! U1 getvar \"rtc.timezone\"\r\n";
        private const string GET_RTC_TIMEZONE_JSON = "{}{\"rtc.timezone\" : null}";
        /// <summary>
        /// The RTC set prefixes have no trailing space. The RtcTimeZoneToUs* suffixes below start with
        /// a space so they can be appended directly.
        /// </summary>
        private const string SET_RTC_DATE = "! U1 setvar \"rtc.date\"";
        private const string SET_RTC_DATE_JSON = "{}{\"rtc.date\" : ";
        private const string SET_RTC_TIME = "! U1 setvar \"rtc.time\"";
        private const string SET_RTC_TIME_JSON = "{}{\"rtc.time\" : ";
        private const string SET_RTC_TIMEZONE = "! U1 setvar \"rtc.timezone\"";
        private const string SET_RTC_TIMEZONE_JSON = "{}{\"rtc.timezone\" : ";
        /// <summary>
        /// Like the RTC set prefixes, the community-name prefix has no trailing space, so a caller
        /// appends a space and the quoted name.
        /// </summary>
        private const string GET_SNMP_COMMUNITY_NAME = "! U1 getvar \"ip.snmp.set_community_name\"\r\n";
        private const string SET_SNMP_COMMUNITY_NAME = "! U1 setvar \"ip.snmp.set_community_name\"";

        /// <summary>
        /// Complete zone setters for six US zones. Each equals SET_RTC_TIMEZONE followed by the
        /// matching RTC_US_* suffix below. For example, SET_RTC_TIMEZONE + RTC_US_HAWAII_TIMEZONE
        /// is exactly SET_RTC_US_HAWAII_TIMEZONE.
        /// </summary>
        private const string SET_RTC_US_EASTERN_TIMEZONE =
            "! U1 setvar \"rtc.timezone\" \"EST5EDT4,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string SET_RTC_US_CENTRAL_TIMEZONE =
            "! U1 setvar \"rtc.timezone\" \"CST6CDT5,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string SET_RTC_US_MOUNTAIN_TIMEZONE =
            "! U1 setvar \"rtc.timezone\" \"MST7MDT6,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string SET_RTC_US_PACIFIC_TIMEZONE =
            "! U1 setvar \"rtc.timezone\" \"PST8PDT7,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string SET_RTC_US_ALASKA_TIMEZONE =
            "! U1 setvar \"rtc.timezone\" \"AST9ADT8,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string SET_RTC_US_HAWAII_TIMEZONE = "! U1 setvar \"rtc.timezone\" \"HST10\"\r\n";

        /// <summary>
        /// These suffixes already include the quotes and CRLF, so they go after SET_RTC_TIMEZONE
        /// with nothing else added. They do not fit after SET_RTC_TIMEZONE_JSON, which needs a
        /// quoted value and '}' instead.
        /// </summary>
        private const string RTC_US_EASTERN_TIMEZONE = " \"EST5EDT4,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string RTC_US_CENTRAL_TIMEZONE = " \"CST6CDT5,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string RTC_US_MOUNTAIN_TIMEZONE = " \"MST7MDT6,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string RTC_US_PACIFIC_TIMEZONE = " \"PST8PDT7,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";

        private const string RTC_US_ALASKA_TIMEZONE = " \"AST9ADT8,M3.2.0/02:00:00,M11.1.0/02:00:00\"\r\n";
        private const string RTC_US_HAWAII_TIMEZONE = " \"HST10\"\r\n";

        private const string HTTP_POST_ALERTS_DEMO_SOFTWARE =
            "! U1 setvar \"capture.channel1.delimiter\" \"\"\r\n"
            + "! U1 setvar \"capture.channel1.port\" \"off\"\r\n"
            + "! U1 setvar \"alerts.configured\" \"COLD START,SNMP,Y,N,255.255.255.255,162,N\"\r\n"
            + "! U1 setvar \"weblink.restore_defaults\" \"\"\r\n"
            +
            "! U1 setvar \"alerts.add\" \"ALL MESSAGES,HTTP-POST,Y,Y,http://demo-service.example/postalertdemo/zalert.php,0,N,\"\r\n"
            +
            "! U1 setvar \"alerts.add\" \"SGD SET,HTTP-POST,Y,N,http://demo-service.example/postalertdemo/zalert.php,0,N,capture.ch"
            +
            " annel1.data.raw\"\r\n"
            +
            "! U1 setvar \"alerts.add\" \"SGD SET,HTTP-POST,Y,N,http://demo-service.example/postalertdemo/zalert.php,0,N,device.use"
            + " r_p1\"\r\n" + "! U1 setvar \"capture.channel1.delimiter\" \"\\015\\012\"\r\n"
            + "! U1 setvar \"capture.channel1.port\" \"bt\"\r\n"
            + "! U1 setvar \"display.root_wml\" \"index.wml\"\r\n" + "! CISDFCRC16\r\n" + "1E83\r\n"
            + "index.wml\r\n" + "000006F8\r\n" + "F8AF\r\n" + "<wml>\r\n" + "<display>\r\n"
            +
            "<card id=\"main\" title=\"\" ontimer=\"#main\" alerts=\"off\">\r\n" +
            "<timer value=\"30\"></timer>\r\n" + "<font name=\"$(display.wml_font)\" vspace=\"0\"></font>\r\n" +
            "<if condition=\"interface.network.active.ip_addr = 0.0.0.0\">\r\n" +
            "<p>HTTP-POST ALERT DEMO</p><br/>\r\n" + "<p></p><br/>\r\n" + "<p>   Connecting ...</p><br/>\r\n" +
            "<p></p><br/>\r\n" + "<p></p>\r\n" + "</if>\r\n"
            + "<if condition=\"interface.network.active.ip_addr ! 0.0.0.0\">\r\n" +
            "<p>HTTP-POST ALERT DEMO</p><br/>\r\n" + "<p>  <a href=\"testalert\"> Send Test Alert </a> </p><br/>\r\n" +
            "<p> <a href=\"reqsupplies\"> Request Supplies </a> </p><br/>\r\n" +
            "<p><a href=\"reqmaint\">Request Maintenance </a></p><br/>\r\n" +
            "<p>   <a href=\"info\">  Information  </a>  </p>\r\n" + "</if>\r\n" + "</card>\r\n" +
            "<card id=\"info\" title=\"\" ontimer=\"#main\" alerts=\"off\">\r\n" +
            "<timer value=\"30\"></timer>\r\n" + "<p>f/w :$(appl.name)</p><br/>\r\n" +
            "<p>addr:$(interface.network.active.ip_addr)</p><br/>\r\n" + "<p>id  :$(device.unique_id)</p><br/>\r\n" +
            "<p>ver :1.0</p><br/>\r\n" + "<p><a href=\"#main\">Home</a></p>\r\n" + "</card>\r\n" +
            "<card id=\"testalert\" ontimer=\"#main\" alerts=\"off\">\r\n" +
            "<timer value=\"30\"></timer>\r\n" + "<p></p><br/>\r\n" + "<p>       Sending      </p><br/>\r\n" +
            "<p></p></br>\r\n" + "<p>     Test  Alert    </p><br/>\r\n" + "<p></p>\r\n" +
            "<setvar name=\"device.user_p1\" value=\"Test Alert\"/>\r\n" + "</card>\r\n" +
            "<card id=\"reqmaint\" ontimer=\"#main\" alerts=\"off\">\r\n" +
            "<timer value=\"30\"></timer>\r\n" + "<p></p></br>\r\n" + "<p>       Sending      </p><br/>\r\n" +
            "<p></p></br>\r\n" + "<p>Maintenance  Request</p><br/>\r\n" + "<p></p>\r\n" +
            "<setvar name=\"device.user_p1\" value=\"Maintenance Requested\"/>\r\n" + "</card>\r\n" +
            "<card id=\"reqsupplies\" ontimer=\"#main\" alerts=\"off\">\r\n" +
            "<timer value=\"30\"></timer>\r\n" + "<p></p></br>\r\n" + "<p>       Sending      </p><br/>\r\n" +
            "<p></p></br>\r\n" + "<p>  Supplies  Request </p><br/>\r\n" + "<p></p>\r\n" +
            "<setvar name=\"device.user_p1\" value=\"Supplies Requested\"/>\r\n" + "</card>\r\n" + "</display>\r\n" +
            "</wml>\r\n" + "^XZ\r\n" + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Undoes the alert demo: the same capture and alert resets and weblink default restore,
        /// then a delete of e:index.wml and a reset.
        /// </summary>
        private const string REMOVE_POST_ALERTS_DEMO_CONFIGURATION = "! U1 setvar \"capture.channel1.delimiter\" \"\"\r\n"
                                                                     +
                                                                     "! U1 setvar \"capture.channel1.port\" \"off\"\r\n" +
                                                                     "! U1 setvar \"alerts.configured\" " +
                                                                     "\"COLD START,SNMP,Y,N,255.255.255.255,162,N" +
                                                                     "\"\r\n" +
                                                                     "! U1 setvar \"weblink.restore_defaults\" \"\"\r\n"
                                                                     + "! U1 do \"file.delete\" \"e:index.wml\"\r\n" +
                                                                     "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// Clears both weblink locations and resets. It does not restore weblink defaults the way
        /// REMOVE_DEMO_SOFTWARE_CONFIGURATION does.
        /// </summary>
        private const string REMOVE_PPME_AIRWATCH_SOTI_CONFIGURATION =
            "! U1 setvar \"weblink.ip.conn1.location\" \"\"\r\n" + "! U1 setvar \"weblink.ip.conn2.location\" \"\"\r\n"
            + "! U1 setvar \"device.reset\" \"\"\r\n";

        // This is the name of the folder that contains the various demo configuration text files that will need to be sent to the printer
        private const string DEMO_CONFIG_FILES_FOLDER = "WeblinkConfigFiles";
        /// <summary>
        /// The removal file that GetRemoveDemoConfigurationFile(ProductDemos) uses for the Soti,
        /// AirWatch and WeblinkDemo choices. ProfileManagerCard and ProfileManagerLabel have their
        /// own removal files below.
        /// </summary>
        private const string REMOVE_DEMO_CONFIGURATION_FILE = "Demo_Config_Removal.txt";
        private const string REMOVE_PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE = "ppme-demo-config-removal-card.txt";
        private const string REMOVE_PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE = "ppme-demo-config-removal-label.txt";
        /// <summary>
        /// Each name is joined to the startup folder and DEMO_CONFIG_FILES_FOLDER by one of the
        /// Get*ConfigurationFile methods. A missing file makes File.ReadAllText throw, and that
        /// exception reaches the caller.
        /// </summary>
        private const string WEBLINK_DEVELOPER_DEMO_CONFIGURATION_FILE = "Azure_Demo_Config.txt";
        private const string PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE = "ppme-demo-config-label.txt";
        private const string PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE = "ppme-demo-config-card.txt";
        private const string AIRWATCH_DEMO_CONFIGURATION_FILE = "AirWatch_Demo_Config.txt";
        private const string SOTI_DEMO_CONFIGURATION_FILE = "SOTI_Demo_Config.txt";

        /// <summary>
        /// Unlike RESTORE_FACTORY_DEFAULTS, this ends with ZPL rather than a device.reset: ^JUF
        /// loads factory settings and ^JUS saves the current settings. SAVE_PRINTER_SETTINGS sends
        /// that same ^JUS on its own.
        /// </summary>
        private const string RESTORE_FACTORY_SETTINGS = "!U1 do \"device.restore_defaults\" \"all\"\r\n"
                                                        + "^XA^JUF^XZ\r\n" + "^XA^JUS^XZ\r\n";

        private const string SAVE_PRINTER_SETTINGS = "^XA^JUS^XZ\r\n";
        /// <summary>
        /// Opening of the ZPL password command; the caller appends the four digits and "^XZ".
        /// </summary>
        private const string SET_PRINTER_PASSWORD = "^XA^KP";
        /// <summary>
        /// ^HH asks for the configuration label to be returned to the host, and ~WC prints it. ~HI
        /// requests host identification, while the getvar below reads device.host_identification
        /// instead.
        /// </summary>
        private const string GET_CONFIGURATION_LABEL = "^XA^HH^XZ";
        private const string PRINT_CONFIGURATION_LABEL = "~WC";
        private const string GET_HOST_IDENTIFICATION = "~HI";
        private const string GET_HOST_IDENTIFICATION_GETVAR = "! U1 getvar \"device.host_identification\"\r\n";
        /// <summary>
        /// ^HW lists files on one drive. The five constants differ only in the drive letter (A, B,
        /// E, R or Z), and each uses the pattern *.*.
        /// </summary>
        private const string GET_HOST_DIRECTORY_LIST_A = "^XA^HWA:*.*^XZ";
        private const string GET_HOST_DIRECTORY_LIST_B = "^XA^HWB:*.*^XZ";
        private const string GET_HOST_DIRECTORY_LIST_E = "^XA^HWE:*.*^XZ";
        private const string GET_HOST_DIRECTORY_LIST_R = "^XA^HWR:*.*^XZ";
        private const string GET_HOST_DIRECTORY_LIST_Z = "^XA^HWZ:*.*^XZ";
        /// <summary>
        /// Points display.root_wml at e:index.wml, then resets.
        /// </summary>
        private const string SET_NEW_INDEX_WML_FILE = "! U1 setvar \"display.root_wml\" \"e:index.wml\"\r\n"
                                                      + "! U1 setvar \"device.reset\" \"\"\r\n";

        /// <summary>
        /// The sleep, cradle, FTP, SNMP and Telnet setters below all end with a device.reset line,
        /// so sending several of them in a row sends that many resets. Their getters read the same
        /// variable without changing it.
        /// </summary>
        private const string SET_POWER_ENABLE_OFF = "! U1 setvar \"power.sleep.enable\" \"off\"\r\n"
                                                    + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_POWER_ENABLE_ON = "! U1 setvar \"power.sleep.enable\" \"on\"\r\n"
                                                   + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string GET_POWER_ENABLE_STATE = "! U1 getvar \"power.sleep.enable\"\r\n";

        private const string SET_POWER_SLEEP_CRADLE_ENABLED = "! U1 setvar \"power.sleep.cradle\" \"enabled\"\r\n"
                                                              + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string SET_POWER_SLEEP_CRADLE_DISABLED = "! U1 setvar \"power.sleep.cradle\" \"disabled\"\r\n"
                                                               + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string GET_POWER_SLEEP_CRADLE_SETTING = "! U1 getvar \"power.sleep.cradle\"\r\n";
        private const string IP_FTP_ENABLE_OFF = "! U1 setvar \"ip.ftp.enable\" \"off\"\r\n"
                                                 + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string IP_FTP_ENABLE_ON = "! U1 setvar \"ip.ftp.enable\" \"on\"\r\n"
                                                + "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string IP_FTP_ENABLE_GET_CURRENT_STATE = "! U1 getvar \"ip.ftp.enable\"\r\n";
        /// <summary>
        /// Reads the JSON port variable in three ways: the global ip.port_json_config, and the
        /// per-interface internal_wired and wlan variables.
        /// </summary>
        private const string GET_JSON_PORT_IN_USE = "! U1 getvar \"ip.port_json_config\"\r\n";
        private const string GET_WIRED_JSON_PORT_IN_USE = "! U1 getvar \"internal_wired.ip.port_json_config\"\r\n";
        private const string GET_WIRELESS_JSON_PORT_IN_USE = "! U1 getvar \"wlan.ip.port_json_config\"\r\n";
        private const string GET_LINK_OS_VERSION = "! U1 getvar \"appl.link_os_version\"\r\n";
        /// <summary>
        /// The media setters from here down to SET_INPUT_CAPTURE_OFF are single lines with no
        /// reset.
        /// </summary>
        private const string GET_MEDIA_SENSOR_VALUE = "! U1 getvar \"device.sensor_select\"\r\n";
        private const string SET_MEDIA_SENSOR_TO_REFLECTIVE = "! U1 setvar \"device.sensor_select\" \"reflective\"\r\n";
        private const string SET_MEDIA_SENSOR_TO_TRANSMISSIVE = "! U1 setvar \"device.sensor_select\" " +
                                                                "\"transmissive\"\r\n";

        /// <summary>
        /// media.printmode takes one-letter codes. Each setter below writes one of T, P, R, A, C,
        /// D, F, L, U, K, V or S, as its constant's name indicates.
        /// </summary>
        private const string GET_MEDIA_PRINT_MODE = "! U1 getvar \"media.printmode\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_TEAROFF = "! U1 setvar \"media.printmode\" \"T\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_PEELOFF = "! U1 setvar \"media.printmode\" \"P\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_REWIND = "! U1 setvar \"media.printmode\" \"R\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_APPLICATOR = "! U1 setvar \"media.printmode\" \"A\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_CUTTER = "! U1 setvar \"media.printmode\" \"C\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_DELAYED_CUTTER = "! U1 setvar \"media.printmode\" \"D\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_RFID = "! U1 setvar \"media.printmode\" \"F\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_LINERLESS_PEEL = "! U1 setvar \"media.printmode\" \"L\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_LINERLESS_REWIND = "! U1 setvar \"media.printmode\" \"U\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_KIOSK = "! U1 setvar \"media.printmode\" \"K\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_LINERLESS_TEAR = "! U1 setvar \"media.printmode\" \"V\"\r\n";
        private const string SET_MEDIA_PRINT_MODE_STREAM = "! U1 setvar \"media.printmode\" \"S\"\r\n";
        /// <summary>
        /// ezpl.media_type takes the values continuous, gap/notch and mark. media.type, read
        /// further down, is a separate variable with only a getter here.
        /// </summary>
        private const string GET_EZPL_MEDIA_TYPE = "! U1 getvar \"ezpl.media_type\"\r\n";
        private const string SET_EZPL_MEDIA_TYPE_CONTINUOUS = "! U1 setvar \"ezpl.media_type\" \"continuous\"\r\n";
        private const string SET_EZPL_MEDIA_TYPE_GAP_NOTCH = "! U1 setvar \"ezpl.media_type\" \"gap/notch\"\r\n";
        private const string SET_EZPL_MEDIA_TYPE_MARK = "! U1 setvar \"ezpl.media_type\" \"mark\"\r\n";
        private const string GET_HEAD_LATCH_STATE = "! U1 getvar \"head.latch\"\r\n";
        private const string GET_MEDIA_STATUS = "! U1 getvar \"media.status\"\r\n";
        private const string GET_SENSOR_PAPER_SUPPLY = "! U1 getvar \"sensor.paper_supply\"\r\n";
        private const string GET_MEDIA_TYPE = "! U1 getvar \"media.type\"\r\n";
        private const string SET_MANUAL_CALIBRATION_MODE = "! U1 setvar \"ezpl.manual_calibration\"\r\n";
        /// <summary>
        /// input.capture has three setters, for print, run and off, and no getter in this class.
        /// </summary>
        private const string SET_INPUT_CAPTURE_PRINT = "! U1 setvar \"input.capture\" \"print\"\r\n";
        private const string SET_INPUT_CAPTURE_RUN = "! U1 setvar \"input.capture\" \"run\"\r\n";
        private const string SET_INPUT_CAPTURE_OFF = "! U1 setvar \"input.capture\" \"off\"\r\n";

        private const string GET_SNMP_STATE = "! U1 getvar \"ip.snmp.enable\"\r\n";

        private const string DISABLE_SNMP = "! U1 setvar \"ip.snmp.enable\" \"off\"\r\n" +
                                            "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string ENABLE_SNMP = "! U1 setvar \"ip.snmp.enable\" \"on\"\r\n" +
                                           "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string GET_TELNET_STATE = "! U1 getvar \"ip.telnet.enable\"\r\n";

        private const string DISABLE_TELNET = "! U1 setvar \"ip.telnet.enable\" \"off\"\r\n" +
                                              "! U1 setvar \"device.reset\" \"\"\r\n";

        private const string ENABLE_TELNET = "! U1 setvar \"ip.telnet.enable\" \"on\"\r\n" +
                                             "! U1 setvar \"device.reset\" \"\"\r\n";

        #endregion Constants

        #region Constructor

        /// <summary>
        /// Private and empty, so the class cannot be instantiated and every member is reached
        /// statically.
        /// </summary>
        private PrinterConfiguration()
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Each expression-bodied property returns its constant unchanged. These properties are the
        /// only public access to the command texts, so changing a constant changes what every
        /// caller sends.
        /// </summary>
        public static string RestoreFactoryDefaults => RESTORE_FACTORY_DEFAULTS;

        public static string GetConn1Location => GET_PRINTER_CONN1_LOCATION;

        public static string GetConn2Location => GET_PRINTER_CONN2_LOCATION;

        public static string ClearConn1Location => CLEAR_PRINTER_CONN1_LOCATION;

        public static string ClearConn2Location => CLEAR_PRINTER_CONN2_LOCATION;

        public static string GetConn1LocationJson => GET_PRINTER_CONN1_LOCATION_JSON;

        public static string GetConn2LocationJson => GET_PRINTER_CONN2_LOCATION_JSON;

        public static string ClearConn1LocationJson => CLEAR_PRINTER_CONN1_LOCATION_JSON;

        public static string ClearConn2LocationJson => CLEAR_PRINTER_CONN2_LOCATION_JSON;

        /// <summary>
        /// EnableLogging and EnableLoggingJson are complete commands. The two Prefix properties
        /// need a value appended, as described at ENABLE_LOGGING_PREFIX.
        /// </summary>
        public static string EnableLogging => ENABLE_LOGGING;

        public static string EnableLoggingPrefix => ENABLE_LOGGING_PREFIX;

        public static string EnableLoggingJson => ENABLE_LOGGING_JSON;

        public static string EnableLoggingJsonPrefix => ENABLE_LOGGING_JSON_PREFIX;

        public static string ClearWeblinkLog => CLEAR_WEBLINK_LOG;

        public static string ClearWeblinkLogJson => CLEAR_WEBLINK_LOG_JSON;

        public static string IncludeEnableLogging => INCLUDE_ENABLE_LOGGING;

        public static string IncludeEnableLoggingJson => INCLUDE_ENABLE_LOGGING_JSON;

        public static string DisableLogging => DISABLE_LOGGING;

        public static string DisableLoggingJson => DISABLE_LOGGING_JSON;

        public static string GetLogEntries => GET_LOG_ENTRIES;

        public static string GetLogEntriesJson => GET_LOG_ENTRIES_JSON;

        public static string GetCurrentLanguage => GET_PRINTER_LANGUAGE;

        public static string SetLanguageToEpl => SET_PRINTER_LANGUAGE_TO_EPL;

        public static string SetLanguageToEplNoReset => SET_PRINTER_LANGUAGE_TO_EPL_NO_RESET;

        public static string SetLanguageToEplAndZpl => SET_PRINTER_LANGUAGE_TO_EPL_ZPL;

        public static string SetLanguageToEplAndZplNoReset => SET_PRINTER_LANGUAGE_TO_EPL_ZPL_NO_RESET;

        public static string SetLanguageToZpl => SET_PRINTER_LANGUAGE_TO_ZPL;

        public static string SetLanguageToZplNoReset => SET_PRINTER_LANGUAGE_TO_ZPL_NO_RESET;

        public static string SetLanguageToZplAndXml => SET_PRINTER_LANGUAGE_TO_ZPL_XML;

        public static string SetLanguageToZplAndXmlNoReset => SET_PRINTER_LANGUAGE_TO_ZPL_XML_NO_RESET;

        public static string SetLanguageToLineMode => SET_PRINTER_LANGUAGE_TO_LINE_MODE;

        public static string SetLanguageToLineModeNoReset => SET_PRINTER_LANGUAGE_TO_LINE_MODE_NO_RESET;

        public static string SetLanguageToCpcl => SET_PRINTER_LANGUAGE_TO_CPCL;

        public static string SetLanguageToCpclNoReset => SET_PRINTER_LANGUAGE_TO_CPCL_NO_RESET;

        public static string GetCurrentPrintMode => GET_CURRENT_PRINT_MODE;

        public static string SetPrintModeToThermalTransfer => SET_PRINT_MODE_THERMAL_TRANSFER;

        public static string SetPrintModeToDirectThermal => SET_PRINT_MODE_DIRECT_THERMAL;

        /// <summary>
        /// The bulk-read commands; only the allcv one uses the text form.
        /// </summary>
        public static string SendAllCvCommand => ALLCV_COMMAND;

        public static string SendAllConfigCommand => ALLCONFIG_COMMAND;

        public static string SendAllValuesCommand => ALLVALUES_COMMAND;

        /// <summary>
        /// These are templates for string.Format, not ready commands. Sent without formatting, they
        /// would put the literal {0} and {1} into the command.
        /// </summary>
        public static string SgdGetVarCommand => SGD_GETVAR_COMMAND;

        public static string SgdGetVarCommandJson => SGD_GETVAR_COMMAND_JSON;

        public static string SgdSetVarCommand => SGD_SETVAR_COMMAND;

        public static string SgdSetVarCommandJson => SGD_SETVAR_COMMAND_JSON;

        public static string SgdDoCommand => SGD_DO_COMMAND;

        /// <summary>
        /// Reads ip.dhcp.vendor_class_id and has no JSON twin.
        /// </summary>
        public static string GetPrinterVendorID => GET_PRINTER_VENDOR_ID;

        // Bluetooth
        public static string GetAllBluetoothSettings => GET_ALL_BLUETOOTH_SETTINGS;

        public static string GetAllBluetoothSettingsJson => GET_ALL_BLUETOOTH_SETTINGS_JSON;
        /// <summary>
        /// GetBlueToothConfiguration reads device.bluetooth_installed, and
        /// GetBlueToothLEConfiguration further down reads device.feature.bluetooth_le.
        /// </summary>
        public static string GetBlueToothConfiguration => IS_BLUETOOTH_INSTALLED;

        public static string GetBlueToothConfigurationJson => IS_BLUETOOTH_INSTALLED_JSON;

        public static string GetBlueToothMode => GET_CURRENT_BLUETOOTH_MODE;

        public static string GetBlueToothModeJson => GET_CURRENT_BLUETOOTH_MODE_JSON;

        /// <summary>
        /// Enable and disable return the text forms, which end with a device.reset line.
        /// </summary>
        public static string EnableBlueTooth => ENABLE_BLUETOOTH;

        public static string DisableBlueTooth => DISABLE_BLUETOOTH;

        public static string GetBlueToothReconnectMode => GET_CURRENT_BLUETOOTH_RECONNECT_MODE;

        public static string GetBlueToothReconnectModeJson => GET_CURRENT_BLUETOOTH_RECONNECT_MODE_JSON;

        public static string EnableBlueToothReconnect => ENABLE_BLUETOOTH_RECONNECT;

        public static string DisableBlueToothReconnect => DISABLE_BLUETOOTH_RECONNECT;

        public static string GetBlueToothDiscoveryMode => GET_CURRENT_BLUETOOTH_DISCOVERY_MODE;

        public static string GetBlueToothDiscoveryModeJson => GET_CURRENT_BLUETOOTH_DISCOVERY_MODE_JSON;

        public static string EnableBlueToothDiscoveryMode => ENABLE_BLUETOOTH_DISCOVERY;

        public static string DisableBlueToothDiscoveryMode => DISABLE_BLUETOOTH_DISCOVERY;

        public static string GetBlueToothFriendlyName => GET_BLUETOOTH_FRIENDLY_NAME;

        public static string GetBlueToothFriendlyNameJson => GET_BLUETOOTH_FRIENDLY_NAME_JSON;

        public static string GetBlueToothAuthenticationPin => GET_BLUETOOTH_AUTHENTICATION_PIN;

        public static string GetBlueToothAuthenticationPinJson => GET_BLUETOOTH_AUTHENTICATION_PIN_JSON;

        public static string GetBlueToothBondingMode => GET_BLUETOOTH_BONDING_MODE;

        public static string GetBlueToothBondingModeJson => GET_BLUETOOTH_BONDING_MODE_JSON;

        public static string GetBlueToothSecurityMode => GET_BLUETOOTH_MINIMUM_SECURITY_MODE;

        public static string GetBlueToothSecurityModeJson => GET_BLUETOOTH_MINIMUM_SECURITY_MODE_JSON;

        public static string GetBlueToothAddress => GET_BLUETOOTH_ADDRESS;

        public static string GetBlueToothAddressJson => GET_BLUETOOTH_ADDRESS_JSON;

        public static string GetBlueToothLEConfiguration => IS_BLUETOOTH_LE_SUPPORTED;

        public static string GetBlueToothLEConfigurationJson => IS_BLUETOOTH_LE_SUPPORTED_JSON;

        /// <summary>
        /// Reads the weblink branch as a whole, in text or JSON form.
        /// </summary>
        public static string GetPrinterConfiguration => GET_PRINTER_CONFIGURATION;

        public static string GetPrinterConfigurationJson => GET_PRINTER_CONFIGURATION_JSON;

        public static string GetPrinterModel => GET_PRINTER_MODEL;

        public static string GetPrinterModelJson => GET_PRINTER_MODEL_JSON;

        public static string GetPrinterUniqueID => GET_PRINTER_UNIQUE_ID;

        public static string GetPrinterUniqueIDJson => GET_PRINTER_UNIQUE_ID_JSON;

        public static string GetPrinterFriendlyName => GET_PRINTER_FRIENDLY_NAME;

        public static string GetPrinterFriendlyNameJson => GET_PRINTER_FRIENDLY_NAME_JSON;

        /// <summary>
        /// A prefix property: append the quoted name and CRLF, or for the JSON property the quoted
        /// name and '}'.
        /// </summary>
        public static string SetPrinterFriendlyName => SET_PRINTER_FRIENDLY_NAME;

        public static string SetPrinterFriendlyNameJson => SET_PRINTER_FRIENDLY_NAME_JSON;

        public static string GetPrinterFirmwareVersion => GET_PRINTER_FIRMWARE_VERSION;

        public static string GetPrinterFirmwareVersionJson => GET_PRINTER_FIRMWARE_VERSION_JSON;

        public static string GetPrinterLinkOsVersion => GET_LINK_OS_VERSION;

        public static string GetPrinterFileDirectory => GET_PRINTER_FILE_DIRECTORY;

        public static string GetFileTypeCommand => GET_PRINTER_FILE_TYPE;

        public static string GetPrinterFilesByTypeBegin => GET_PRINTER_FILES_BY_TYPE_START_OF_ZPL_COMMAND;

        public static string GetPrinterFilesByTypeEnd => GET_PRINTER_FILES_BY_TYPE_END_OF_ZPL_COMMAND;

        /// <summary>
        /// In this group the Set* properties are prefixes that need a quoted value, and the Get*
        /// properties are complete reads.
        /// </summary>
        public static string GetPrinterCountryCode => GET_PRINTER_COUNTRY_CODE;

        public static string SetPrinterCountryCode => SET_PRINTER_COUNTRY_CODE;

        public static string GetPrinterCountryCodeJson => GET_PRINTER_COUNTRY_CODE_JSON;

        public static string SetPrinterCountryCodeJson => SET_PRINTER_COUNTRY_CODE_JSON;

        public static string GetPrinterRfidCountryCode => GET_PRINTER_RFID_COUNTRY_CODE;

        public static string SetPrinterRfidCountryCode => SET_PRINTER_RFID_COUNTRY_CODE;

        public static string GetPrinterRfidCountryCodeJson => GET_PRINTER_RFID_COUNTRY_CODE_JSON;

        public static string SetPrinterRfidCountryCodeJson => SET_PRINTER_RFID_COUNTRY_CODE_JSON;

        public static string GetPrinterRegionCode => GET_PRINTER_REGION_CODE;

        public static string SetPrinterRegionCode => SET_PRINTER_REGION_CODE;

        public static string GetPrinterRegionCodeJson => GET_PRINTER_REGION_CODE_JSON;

        public static string SetPrinterRegionCodeJson => SET_PRINTER_REGION_CODE_JSON;

        public static string GetPrinterRfidRegionCode => GET_PRINTER_RFID_REGION_CODE;

        public static string SetPrinterRfidRegionCode => SET_PRINTER_RFID_REGION_CODE;

        public static string GetPrinterRfidRegionCodeJson => GET_PRINTER_RFID_REGION_CODE_JSON;

        public static string SetPrinterRfidRegionCodeJson => SET_PRINTER_RFID_REGION_CODE_JSON;

        public static string GetHostMode => GET_HOST_MODE;

        /// <summary>
        /// The WPA and roam logging switches reset the printer. The Retrieve properties send
        /// file.type for the log files.
        /// </summary>
        public static string EnableWpaLogging => ENABLE_WPA_LOGGING;

        public static string DisableWpaLogging => DISABLE_WPA_LOGGING;

        public static string RetrieveWpaLogFile => RETRIEVE_WPA_FILE;

        public static string EnableRoamLogging => ENABLE_ROAM_LOGGING;

        public static string DisableRoamLogging => DISABLE_ROAM_LOGGING;

        public static string RetrieveRoamLogFile => RETRIEVE_ROAM_FILE;

        public static string GetRoamMode => CURRENT_ROAM_MODE;

        public static string GetRoamTrigger => GET_ROAM_TRIGGER;

        public static string GetMacAddress => GET_MAC_ADDRESS;

        public static string GetMacAddressJson => GET_MAC_ADDRESS_JSON;

        /// <summary>
        /// ShutOffDHCP and EnableDHCP flip the global ip.dhcp.enable. SetWiredTo* and
        /// SetWirelessTo* set the per-interface protocol instead.
        /// </summary>
        public static string ShutOffDHCP => SHUTOFF_DHCP;

        public static string ShutOffDHCPJson => SHUTOFF_DHCP_JSON;

        public static string EnableDHCP => ENABLE_DHCP;

        public static string EnableDHCPJson => ENABLE_DHCP_JSON;

        public static string GetDhcpMode => GET_DHCP_MODE;

        public static string GetDhcpModeJson => GET_DHCP_MODE_JSON;

        /// <summary>
        /// The wired protocol setters; SetWiredToPermanent is the one to pair with the address,
        /// netmask and gateway prefixes below for a fixed address.
        /// </summary>
        public static string SetWiredToPermanent => SET_WIRED_TO_PERMANENT;

        public static string SetWiredToPermanentJson => SET_WIRED_TO_PERMANENT_JSON;

        public static string SetWiredToDhcp => SET_WIRED_TO_DHCP;

        public static string SetWiredToDhcpJson => SET_WIRED_TO_DHCP_JSON;

        public static string SetWiredToAll => SET_WIRED_TO_ALL;

        public static string SetWiredToAllJson => SET_WIRED_TO_ALL_JSON;

        public static string GetWiredMode => GET_WIRED_MODE;

        public static string GetWiredModeJson => GET_WIRED_MODE_JSON;

        /// <summary>
        /// Properties without Get in their name are setter prefixes. Each is completed with a
        /// quoted value and CRLF, or for the Json version a quoted value and '}'.
        /// </summary>
        public static string WiredPrinterIPAddress => WIRED_PRINTER_IP;

        public static string WiredPrinterIPAddressJson => WIRED_PRINTER_IP_JSON;

        public static string GetWiredPrinterIPAddress => GET_WIRED_PRINTER_IP;

        public static string GetWiredPrinterIPAddressJson => GET_WIRED_PRINTER_IP_JSON;

        public static string WiredNetworkMask => WIRED_NETWORK_MASK;

        public static string WiredNetworkMaskJson => WIRED_NETWORK_MASK_JSON;

        public static string GetWiredNetworkMask => GET_WIRED_NETWORK_MASK;

        public static string GetWiredNetworkMaskJson => GET_WIRED_NETWORK_MASK_JSON;

        public static string WiredNetworkGateway => WIRED_NETWORK_GATEWAY;

        public static string WiredNetworkGatewayJson => WIRED_NETWORK_GATEWAY_JSON;

        public static string GetWiredNetworkGateway => GET_WIRED_NETWORK_GATEWAY;

        public static string GetWiredNetworkGatewayJson => GET_WIRED_NETWORK_GATEWAY_JSON;

        public static string WiredDnsServers => WIRED_DNS_SERVERS;

        public static string WiredDnsServersJson => WIRED_DNS_SERVERS_JSON;

        public static string GetWiredDnsServers => GET_WIRED_DNS_SERVERS;

        public static string GetWiredDnsServersJson => GET_WIRED_DNS_SERVERS_JSON;

        public static string WiredDnsDomain => WIRED_DNS_DOMAIN;

        public static string WiredDnsDomainJson => WIRED_DNS_DOMAIN_JSON;

        public static string GetWiredDnsDomain => GET_WIRED_DNS_DOMAIN;

        public static string GetWiredDnsDomainJson => GET_WIRED_DNS_DOMAIN_JSON;

        public static string SetWirelessToPermanent => SET_WIRELESS_TO_PERMANENT;

        public static string SetWirelessToPermanentJson => SET_WIRELESS_TO_PERMANENT_JSON;

        /// <summary>
        /// Only the JSON form exists here. SetIpProtocolToDhcp further down is the text-form line
        /// that sets wlan.ip.protocol to dhcp.
        /// </summary>
        public static string SetWirelessToDhcpJson => SET_WIRELESS_TO_DHCP_JSON;

        public static string SetWirelessToAll => SET_WIRELESS_TO_ALL;

        public static string SetWirelessToAllJson => SET_WIRELESS_TO_ALL_JSON;

        public static string GetWirelessMode => GET_WIRELESS_MODE;

        public static string GetWirelessModeJson => GET_WIRELESS_MODE_JSON;

        public static string WirelessPrinterIPAddress => WIRELESS_PRINTER_IP;

        public static string WirelessPrinterIPAddressJson => WIRELESS_PRINTER_IP_JSON;

        public static string GetWirelessPrinterIPAddress => GET_WIRELESS_PRINTER_IP;

        public static string GetWirelessPrinterIPAddressJson => GET_WIRELESS_PRINTER_IP_JSON;

        public static string WirelessNetworkMask => WIRELESS_NETWORK_MASK;

        public static string WirelessNetworkMaskJson => WIRELESS_NETWORK_MASK_JSON;

        public static string GetWirelessNetworkMask => GET_WIRELESS_NETWORK_MASK;

        public static string GetWirelessNetworkMaskJson => GET_WIRELESS_NETWORK_MASK_JSON;

        public static string WirelessNetworkGateway => WIRELESS_NETWORK_GATEWAY;

        public static string WirelessNetworkGatewayJson => WIRELESS_NETWORK_GATEWAY_JSON;

        public static string GetWirelessNetworkGateway => GET_WIRELESS_NETWORK_GATEWAY;

        public static string GetWirelessNetworkGatewayJson => GET_WIRELESS_NETWORK_GATEWAY_JSON;

        public static string WirelessDnsServers => WIRELESS_DNS_SERVERS;

        public static string WirelessDnsServersJson => WIRELESS_DNS_SERVERS_JSON;

        public static string GetWirelessDnsServers => GET_WIRELESS_DNS_SERVERS;

        public static string GetWirelessDnsServersJson => GET_WIRELESS_DNS_SERVERS_JSON;

        public static string WirelessDnsDomain => WIRELESS_DNS_DOMAIN;

        public static string WirelessDnsDomainJson => WIRELESS_DNS_DOMAIN_JSON;

        public static string GetWirelessDnsDomain => GET_WIRELESS_DNS_DOMAIN;

        public static string GetWirelessDnsDomainJson => GET_WIRELESS_DNS_DOMAIN_JSON;

        /// <summary>
        /// Returns RESET_WLAN_FACTORY_DEFAULT, which resets the printer after restoring the wlan
        /// defaults.
        /// </summary>
        public static string SetWlanToFactoryDefault => RESET_WLAN_FACTORY_DEFAULT;

        public static string GetWlanSettings => GET_WLAN_SETTINGS;

        /// <summary>
        /// Deletes every E:*.nrd file through one wildcard do command, not a named list.
        /// </summary>
        public static string DeleteCertificateFiles => DELETE_NRD_FILES;

        public static string ResetPrinter => RESET_PRINTER;

        public static string ResetPrinterJson => RESET_PRINTER_JSON;

        public static string SetIpProtocolToDhcp => SET_IP_PROTOCOL_TO_DHCP;

        public static string SetIpProtocolToDhcpJson => SET_IP_PROTOCOL_TO_DHCP_JSON;

        /// <summary>
        /// AssignWlanEssid and AssignWlanWpaPsk are prefixes. The other WLAN properties down to
        /// SetWlanWpaToOnJson are complete lines.
        /// </summary>
        public static string AssignWlanEssid => ASSIGN_WLAN_ESSID;

        public static string AssignWlanEssidJson => ASSIGN_WLAN_ESSID_JSON;

        public static string GetWlanEssid => GET_WLAN_ESSID;

        public static string GetWlanEssidJson => GET_WLAN_ESSID_JSON;

        public static string SetWlanLeapModeToOff => SET_WLAN_LEAP_MODE_TO_OFF;

        public static string SetWlanLeapModeToOffJson => SET_WLAN_LEAP_MODE_TO_OFF_JSON;

        public static string SetWlanKerberosModeToOff => SET_WLAN_KERBEROS_MODE_TO_OFF;

        public static string SetWlanKerberosModeToOffJson => SET_WLAN_KERBEROS_MODE_TO_OFF_JSON;

        public static string SetWlanEncryptionModeToOff => SET_WLAN_ENCRYPTION_MODE_TO_OFF;

        public static string SetWlanEncryptionModeToOffJson => SET_WLAN_ENCRYPTION_MODE_TO_OFF_JSON;

        public static string SetWlan8021xToOff => SET_WLAN_8021x_TO_OFF;

        public static string SetWlan8021xToOffJson => SET_WLAN_8021x_TO_OFF_JSON;

        /// <summary>
        /// Expression body split over two lines; it still returns the constant unchanged.
        /// </summary>
        public static string SetWlanOperationModeToInfrastructure =>
            SET_WLAN_OPERATION_MODE_TO_INFRASTRUCTURE;

        public static string SetWlanOperationModeToInfrastructureJson =>
            SET_WLAN_OPERATION_MODE_TO_INFRASTRUCTURE_JSON;

        public static string SetWlanAllowedBandToAll => SET_WLAN_ALLOWED_BAND_TO_ALL;

        public static string SetWlanAllowedBandToAllJson => SET_WLAN_ALLOWED_BAND_TO_ALL_JSON;

        public static string SetWlanInternationalModeToOff => SET_WLAN_INTERNATIONAL_MODE_TO_OFF;

        public static string SetWlanInternationalModeToOffJson => SET_WLAN_INTERNATIONAL_MODE_TO_OFF_JSON;

        public static string SetWlanWpaAuthenticationToPSK => SET_WLAN_WPA_AUTHENTICATION_TO_PSK;

        public static string SetWlanWpaAuthenticationToPSKJson => SET_WLAN_WPA_AUTHENTICATION_TO_PSK_JSON;

        public static string SetWlanWpaToOn => SET_WLAN_WPA_TO_ON;

        public static string SetWlanWpaToOnJson => SET_WLAN_WPA_TO_ON_JSON;

        public static string AssignWlanWpaPsk => ASSIGN_WLAN_WPA_PSK;

        public static string AssignWlanWpaPskJson => ASSIGN_WLAN_WPA_PSK_JSON;

        public static string GetWlanWpaPsk => GET_WLAN_WPA_PSK;

        public static string GetWlanWpaPskJson => GET_WLAN_WPA_PSK_JSON;

        /// <summary>
        /// Clears both connection locations and resets, with no JSON version.
        /// </summary>
        public static string RemovePPME_AirWatch_Soti_Configuration => REMOVE_PPME_AIRWATCH_SOTI_CONFIGURATION;

        /// <summary>
        /// RestoreFactorySettings ends with ^JUS instead of a reset, while RestoreFactoryDefaults
        /// at the top of this region ends with device.reset.
        /// </summary>
        public static string RestoreFactorySettings => RESTORE_FACTORY_SETTINGS;

        public static string SavePrinterSettings => SAVE_PRINTER_SETTINGS;

        public static string SetPrinterPassword => SET_PRINTER_PASSWORD;

        public static string GetConfigurationLabel => GET_CONFIGURATION_LABEL;

        public static string PrintConfigurationLabel => PRINT_CONFIGURATION_LABEL;

        public static string GetHostDirectoryListA => GET_HOST_DIRECTORY_LIST_A;

        public static string GetHostDirectoryListB => GET_HOST_DIRECTORY_LIST_B;

        public static string GetHostDirectoryListE => GET_HOST_DIRECTORY_LIST_E;

        public static string GetHostDirectoryListR => GET_HOST_DIRECTORY_LIST_R;

        public static string GetHostDirectoryListZ => GET_HOST_DIRECTORY_LIST_Z;

        public static string SetNewIndexWml => SET_NEW_INDEX_WML_FILE;

        public static string GetHostIdentification => GET_HOST_IDENTIFICATION;

        public static string GetHostIdentificationGetVar => GET_HOST_IDENTIFICATION_GETVAR;

        /// <summary>
        /// The RTC Set* properties are prefixes with no trailing space. For the zone, either append
        /// an RtcTimeZoneToUs* suffix or use a SetRtcTimeZoneToUs* property, which already holds
        /// the full line.
        /// </summary>
        public static string GetRtcDate => GET_RTC_DATE;

        public static string GetRtcDateJson => GET_RTC_DATE_JSON;

        public static string SetRtcDate => SET_RTC_DATE;

        public static string SetRtcDateJson => SET_RTC_DATE_JSON;

        public static string GetRtcTime => GET_RTC_TIME;

        public static string GetRtcTimeJson => GET_RTC_TIME_JSON;

        public static string SetRtcTime => SET_RTC_TIME;

        public static string SetRtcTimeJson => SET_RTC_TIME_JSON;

        public static string GetRtcTimeZone => GET_RTC_TIMEZONE;

        public static string GetRtcTimeZoneJson => GET_RTC_TIMEZONE_JSON;

        public static string SetRtcTimeZone => SET_RTC_TIMEZONE;

        public static string SetRtcTimeZoneJson => SET_RTC_TIMEZONE_JSON;

        public static string SetRtcTimeZoneToUsEastern => SET_RTC_US_EASTERN_TIMEZONE;

        public static string SetRtcTimeZoneToUsCentral => SET_RTC_US_CENTRAL_TIMEZONE;

        public static string SetRtcTimeZoneToUsMountain => SET_RTC_US_MOUNTAIN_TIMEZONE;

        public static string SetRtcTimeZoneToUsPacific => SET_RTC_US_PACIFIC_TIMEZONE;

        public static string SetRtcTimeZoneToUsAlaska => SET_RTC_US_ALASKA_TIMEZONE;
        public static string SetRtcTimeZoneToUsHawaii => SET_RTC_US_HAWAII_TIMEZONE;
        /// <summary>
        /// Suffix-only properties. They are not commands on their own and must follow
        /// SetRtcTimeZone.
        /// </summary>
        public static string RtcTimeZoneToUsEastern => RTC_US_EASTERN_TIMEZONE;

        public static string RtcTimeZoneToUsCentral => RTC_US_CENTRAL_TIMEZONE;

        public static string RtcTimeZoneToUsMountain => RTC_US_MOUNTAIN_TIMEZONE;

        public static string RtcTimeZoneToUsPacific => RTC_US_PACIFIC_TIMEZONE;

        public static string RtcTimeZoneToUsAlaska => RTC_US_ALASKA_TIMEZONE;

        public static string RtcTimeZoneToUsHawaii => RTC_US_HAWAII_TIMEZONE;

        public static string GetSnmpCommunityName => GET_SNMP_COMMUNITY_NAME;

        /// <summary>
        /// A prefix without a trailing space, so a caller adds a space and the quoted name.
        /// </summary>
        public static string Set_Snmp_Community_Name => SET_SNMP_COMMUNITY_NAME;

        /// <summary>
        /// Both the on and off versions carry a reset, in the text form and the JSON form.
        /// </summary>
        public static string SetOptionalCheckBackZebraComOff => SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_OFF;

        public static string SetOptionalCheckBackZebraComOffJson => SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_OFF_JSON;

        public static string SetOptionalCheckBackZebraComOn => SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_ON;

        public static string SetOptionalCheckBackZebraComOnJson => SET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_ON_JSON;

        public static string GetOptionalCheckBackZebraComState => GET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_STATE;

        public static string GetOptionalCheckBackZebraComStateJson =>
            GET_OPTIONAL_CHECKBACK_TO_ZEBRA_COM_STATE_JSON;

        public static string GetConn1ProxySettings => GET_CONN1_PROXY_URL;

        public static string GetConn1ProxySettingsJson => GET_CONN1_PROXY_URL_JSON;
        public static string GetConn2ProxySettings => GET_CONN2_PROXY_URL;

        public static string GetConn2ProxySettingsJson => GET_CONN2_PROXY_URL_JSON;

        /// <summary>
        /// In the text form the proxy prefixes need a leading space before the value, as noted at
        /// SET_CONN1_PROXY_URL.
        /// </summary>
        public static string SetConn1ProxySettings => SET_CONN1_PROXY_URL;

        public static string SetConn1ProxySettingsJson => SET_CONN1_PROXY_URL_JSON;

        public static string SetConn2ProxySettings => SET_CONN2_PROXY_URL;

        public static string SetConn2ProxySettingsJson => SET_CONN2_PROXY_URL_JSON;

        /// <summary>
        /// The APL log switches reset the printer. The two Retrieve properties read the VD_IN and
        /// VD_OUT dump files through file.type.
        /// </summary>
        public static string EnableAplLogging => ENABLE_APL_LOGGING;

        public static string DisableAplLogging => DISABLE_APL_LOGGING;

        public static string RetrieveAplVdInDumpFile => RETRIEVE_APL_VD_IN_DUMP_FILE;

        public static string RetrieveAplVdOutDumpFile => RETRIEVE_APL_VD_OUT_DUMP_FILE;

        public static string SetPowerEnableOff => SET_POWER_ENABLE_OFF;

        public static string SetPowerEnableOn => SET_POWER_ENABLE_ON;

        public static string GetPowerEnableState => GET_POWER_ENABLE_STATE;

        public static string EnablePowerSleepCradle => SET_POWER_SLEEP_CRADLE_ENABLED;

        public static string DisablePowerSleepCradle => SET_POWER_SLEEP_CRADLE_DISABLED;

        public static string GetPowerSleepCradleSetting => GET_POWER_SLEEP_CRADLE_SETTING;

        /// <summary>
        /// The FTP on and off properties reset the printer; GetFtpState only reads ip.ftp.enable.
        /// </summary>
        public static string SetEnableFtpOff => IP_FTP_ENABLE_OFF;

        public static string SetEnableFtpOn => IP_FTP_ENABLE_ON;

        public static string GetFtpState => IP_FTP_ENABLE_GET_CURRENT_STATE;

        /// <summary>
        /// Global, wired and wireless reads of the JSON configuration port.
        /// </summary>
        public static string GetJsonPort => GET_JSON_PORT_IN_USE;

        public static string GetWiredJsonPort => GET_WIRED_JSON_PORT_IN_USE;

        public static string GetWirelessJsonPort => GET_WIRELESS_JSON_PORT_IN_USE;

        public static string GetDeviceSensorValue => GET_MEDIA_SENSOR_VALUE;

        public static string SetDeviceSensorToReflective => SET_MEDIA_SENSOR_TO_REFLECTIVE;

        public static string SetDeviceSensorToTransmissive => SET_MEDIA_SENSOR_TO_TRANSMISSIVE;

        /// <summary>
        /// One property per media.printmode letter, each a complete line without a reset.
        /// </summary>
        public static string GetMediaPrintMode => GET_MEDIA_PRINT_MODE;

        public static string SetMediaPrintModeToTearOff => SET_MEDIA_PRINT_MODE_TEAROFF;

        public static string SetMediaPrintModeToPeelOff => SET_MEDIA_PRINT_MODE_PEELOFF;

        public static string SetMediaPrintModeToRewind => SET_MEDIA_PRINT_MODE_REWIND;

        public static string SetMediaPrintModeToApplicator => SET_MEDIA_PRINT_MODE_APPLICATOR;

        public static string SetMediaPrintModeToCutter => SET_MEDIA_PRINT_MODE_CUTTER;

        public static string SetMediaPrintModeToDelayedCutter => SET_MEDIA_PRINT_MODE_DELAYED_CUTTER;

        public static string SetMediaPrintModeToRfid => SET_MEDIA_PRINT_MODE_RFID;

        public static string SetMediaPrintModeToLinerlessPeel => SET_MEDIA_PRINT_MODE_LINERLESS_PEEL;

        public static string SetMediaPrintModeToLinerlessRewind => SET_MEDIA_PRINT_MODE_LINERLESS_REWIND;

        public static string SetMediaPrintModeToKiosk => SET_MEDIA_PRINT_MODE_KIOSK;

        public static string SetMediaPrintModeToLinerlessTear => SET_MEDIA_PRINT_MODE_LINERLESS_TEAR;

        public static string SetMediaPrintModeToStream => SET_MEDIA_PRINT_MODE_STREAM;

        /// <summary>
        /// The ezpl.media_type setters are complete lines and take effect without a reset line.
        /// </summary>
        public static string GetEzplMediaType => GET_EZPL_MEDIA_TYPE;

        public static string SetEzplMediaTypeToContinuous => SET_EZPL_MEDIA_TYPE_CONTINUOUS;

        public static string SetEzplMediaTypeToGapNotch => SET_EZPL_MEDIA_TYPE_GAP_NOTCH;

        public static string SetEzplMediaTypeToMark => SET_EZPL_MEDIA_TYPE_MARK;

        public static string GetHeadLatchState => GET_HEAD_LATCH_STATE;

        public static string GetMediaStatus => GET_MEDIA_STATUS;

        public static string GetPaperSupplySensor => GET_SENSOR_PAPER_SUPPLY;

        public static string GetMediaType => GET_MEDIA_TYPE;

        public static string SetManualCalibrationMode => SET_MANUAL_CALIBRATION_MODE;

        /// <summary>
        /// The input.capture setters are complete lines for print, run and off.
        /// </summary>
        public static string SetInputCaptureToPrint => SET_INPUT_CAPTURE_PRINT;

        public static string SetInputCaptureToRun => SET_INPUT_CAPTURE_RUN;

        public static string SetInputCaptureToOff => SET_INPUT_CAPTURE_OFF;

        /// <summary>
        /// The SNMP and Telnet enable and disable properties each include a device.reset line; the
        /// getters do not.
        /// </summary>
        public static string GetSnmpState => GET_SNMP_STATE;

        public static string DisableSnmp => DISABLE_SNMP;

        public static string EnableSnmp => ENABLE_SNMP;

        public static string GetTelnetState => GET_TELNET_STATE;

        public static string DisableTelnet => DISABLE_TELNET;

        public static string EnableTelnet => ENABLE_TELNET;

        /// <summary>
        /// Chooses one of four builders based on includeAuth and useJson. With includeAuth, the
        /// auth command is built first, in the same format, and passed in as text. For example,
        /// includeAuth false, useJson false, addToExistingConfig true, conn2 false and
        /// enableLogging false return two lines: the conn1 location setvar with the webpage in
        /// quotes, then device.reset. Exceptions from the builders are rethrown, so the caller
        /// never gets a partial result.
        /// </summary>
        public static string BuildConfigurationCommand(bool includeAuth, string ipAuthAddr, string webpage,
            string userName, string password, bool addToExistingConfig, bool conn2, bool enableLogging, bool useJson)
        {
            var ret = string.Empty;

            try
            {
                if (includeAuth)
                {
                    // Built in the same format as the final command so it can be spliced in: a
                    // JSON message when useJson is set, otherwise a setvar line.
                    var authenticationCommand = BuildAuthenticationCommand(ipAuthAddr, userName,
                        password, conn2, useJson);

                    if (useJson)
                        ret = BuildConfigurationCommandWithAuthenticationJson(webpage,
                            authenticationCommand, addToExistingConfig, conn2, enableLogging);
                    else
                        ret = BuildConfigurationCommandWithAuthentication(webpage,
                            authenticationCommand, addToExistingConfig, conn2, enableLogging);
                }
                else
                {
                    // Without auth, the two builders differ only in format. Both put the location,
                    // the optional logging limit and a final reset after the optional start block.
                    if (useJson)
                        ret = BuildConfigurationCommandJson(webpage, addToExistingConfig, conn2,
                            enableLogging);
                    else
                        ret = BuildConfigurationCommand(webpage, addToExistingConfig, conn2,
                            enableLogging, useJson);
                }
            }
            catch (Exception Ex)
            {
                ret = string.Empty;
                throw Ex;
            }

            return ret;
        }

        /// <summary>
        /// Returns one complete auth command for conn1 or conn2. With conn2 false, useJson false,
        /// address a, user u and password p, it returns ! U1 setvar
        /// "weblink.ip.conn1.authentication.add" "a u p" plus CRLF. With useJson true, the same
        /// inputs give {}{"weblink.ip.conn1.authentication.add": "a,u,p"}. A null argument
        /// concatenates as empty text.
        /// </summary>
        private static string BuildAuthenticationCommand(string ipAddr, string userName, string password,
            bool conn2, bool useJson)
        {
            StringBuilder sb = null;
            try
            {
                if (conn2)
                {
                    if (useJson)
                        sb = new StringBuilder(LIVE_SOFTWARE_AUTHENTICATION_CONN2_JSON);
                    else
                        sb = new StringBuilder(LIVE_SOFTWARE_AUTHENTICATION_CONN2);
                }
                else
                {
                    if (useJson)
                        sb = new StringBuilder(LIVE_SOFTWARE_AUTHENTICATION_CONN1_JSON);
                    else
                        sb = new StringBuilder(LIVE_SOFTWARE_AUTHENTICATION_CONN1);
                }

                // The three parts are joined with commas in JSON and with spaces in the variable
                // form. JSON quotes the value; the variable form closes the quote opened by the
                // prefix constant.
                if (useJson)
                    sb.Append("\"" + ipAddr + "," + userName + "," + password + "\"}");
                else
                    sb.Append(ipAddr + " " + userName + " " + password + "\"" + "\r\n");
                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// Builds the text form with auth. Without addToExistingConfig, it starts from the start
        /// block for the chosen connection, which also clears the other connection's location. With
        /// it, only the auth line and location are sent, so other weblink settings on the printer
        /// are left as they are. For conn2 true, addToExistingConfig false and enableLogging false,
        /// the output is five start lines, the conn2 auth line, the conn2 location line, then
        /// device.reset.
        /// </summary>
        private static string BuildConfigurationCommandWithAuthentication(string webPage,
            string authentication, bool addToExistingConfig, bool conn2, bool enableLogging)
        {
            StringBuilder sb = null;
            try
            {
                if (!addToExistingConfig)
                {
                    if (conn2)
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE);
                        sb.Append(authentication);
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn2.location\" \"" + webPage + "\"\r\n");
                    }
                    else
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE);
                        sb.Append(authentication);
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn1.location\" \"" + webPage + "\"\r\n");
                    }
                }
                else
                {
                    sb = new StringBuilder(authentication);
                    if (conn2)
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn2.location\" \"" + webPage + "\"\r\n");
                    else
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn1.location\" \"" + webPage + "\"\r\n");
                }

                // Enable Logging if requested
                if (enableLogging)
                    sb.Append(IncludeEnableLogging);

                // The closing reset is always appended. When enableLogging is set,
                // INCLUDE_ENABLE_LOGGING has already added its own reset line, so the text then
                // holds two.
                sb.Append("! U1 setvar \"device.reset\" \"\"\r\n");
                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// JSON counterpart of the method above, with the same branches. Each piece is its own '{}'
        /// message, and the messages are joined with no separator. For conn2 false,
        /// addToExistingConfig true and enableLogging true, the output is the auth message, then
        /// {}{"weblink.ip.conn1.location" : "page"}, then the 500-entry limit message, then the
        /// reset message.
        /// </summary>
        private static string BuildConfigurationCommandWithAuthenticationJson(string webPage,
            string authentication, bool addToExistingConfig, bool conn2, bool enableLogging)
        {
            StringBuilder sb = null;
            try
            {
                if (!addToExistingConfig)
                {
                    if (conn2)
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE_JSON);
                        sb.Append(authentication);
                        sb.Append("{}{\"weblink.ip.conn2.location\" : \"" + webPage + "\"}");
                    }
                    else
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE_JSON);
                        sb.Append(authentication);
                        sb.Append("{}{\"weblink.ip.conn1.location\" : \"" + webPage + "\"}");
                    }
                }
                else
                {
                    sb = new StringBuilder(authentication);
                    if (conn2)
                        sb.Append("{}{\"weblink.ip.conn2.location\" : \"" + webPage + "\"}");
                    else
                        sb.Append("{}{\"weblink.ip.conn1.location\" : \"" + webPage + "\"}");
                }

                // Enable Logging if requested
                if (enableLogging)
                    sb.Append(IncludeEnableLoggingJson);

                // The reset is its own message because neither the start block nor the logging
                // message carries one.
                sb.Append(SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_END_OF_COMMAND_JSON);
                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// Text form without auth. When addToExistingConfig is set, the builder starts with the
        /// location line itself, so nothing before it is cleared. For example, conn2 true,
        /// addToExistingConfig true and enableLogging true give the conn2 location line, the
        /// 500-entry limit with its reset, then the closing reset.
        /// </summary>
        private static string BuildConfigurationCommand(string webPage, bool addToExistingConfig, bool conn2,
            bool enableLogging, bool useJson)
        {
            StringBuilder sb = null;
            try
            {
                if (!addToExistingConfig)
                {
                    if (conn2)
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE);
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn2.location\" \"" + webPage + "\"\r\n");
                    }
                    else
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE);
                        sb.Append(
                            "! U1 setvar \"weblink.ip.conn1.location\" \"" + webPage + "\"\r\n");
                    }
                }
                else
                {
                    if (conn2)
                        sb = new StringBuilder(
                            "! U1 setvar \"weblink.ip.conn2.location\" \"" + webPage + "\"\r\n");
                    else
                        sb = new StringBuilder(
                            "! U1 setvar \"weblink.ip.conn1.location\" \"" + webPage + "\"\r\n");
                }

                // Enable Logging if requested
                if (enableLogging)
                    sb.Append(IncludeEnableLogging);

                sb.Append("! U1 setvar \"device.reset\" \"\"\r\n");
                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// JSON form without auth. It makes the same choices as the text form, with the start block
        /// as one object and the location, logging limit and reset as separate messages.
        /// </summary>
        private static string BuildConfigurationCommandJson(string webPage, bool addToExistingConfig,
            bool conn2, bool enableLogging)
        {
            StringBuilder sb = null;
            try
            {
                if (!addToExistingConfig)
                {
                    if (conn2)
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN2_ACTIVE_JSON);
                        sb.Append("{}{\"weblink.ip.conn2.location\" : \"" + webPage + "\"}");
                    }
                    else
                    {
                        sb = new StringBuilder(
                            SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_START_OF_COMMAND_CONN1_ACTIVE_JSON);
                        sb.Append("{}{\"weblink.ip.conn1.location\" : \"" + webPage + "\"}");
                    }
                }
                else
                {
                    if (conn2)
                        sb = new StringBuilder(
                            "{}{\"weblink.ip.conn2.location\" : \"" + webPage + "\"}");
                    else
                        sb = new StringBuilder(
                            "{}{\"weblink.ip.conn1.location\" : \"" + webPage + "\"}");
                }

                // Enable Logging if requested
                if (enableLogging)
                    sb.Append(IncludeEnableLoggingJson);

                sb.Append(SOFTWARE_WEBLINK_PRINTER_CONFIGURATION_END_OF_COMMAND_JSON);
                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// Builds one string of eight CRLF-ended lines in a fixed order: enable, friendly name,
        /// pin, discoverable, minimum security, bonding, reconnect, then device.reset. Only the
        /// first line uses a constant prefix; the others are literals. Each option is placed in
        /// quotes as given, so an empty or null option produces a line that sets that variable to
        /// an empty value.
        /// </summary>
        public static string BuildBlueToothConfigurationCommands(string enableOption, string friendlyName,
            string discoverableOption, string minSecurityOption, string bondingOption, string reconnectOption,
            string authenPin)
        {
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder(BLUETOOTH_ENABLE_OPTION_COMMAND);
                // Completes BLUETOOTH_ENABLE_OPTION_COMMAND, which ends with a space, by adding
                // the quoted value and CRLF.
                var cmd = "\"" + enableOption + "\"\r\n";
                sb.Append(cmd);

                cmd = "! U1 setvar \"bluetooth.friendly_name\" \"" + friendlyName + "\"\r\n";
                sb.Append(cmd);
                cmd = "!U1 setvar \"bluetooth.bluetooth_pin\" \"" + authenPin + "\"\r\n";
                sb.Append(cmd);
                cmd = "! U1 setvar \"bluetooth.discoverable\" \"" + discoverableOption + "\"\r\n";
                sb.Append(cmd);
                cmd = "! U1 setvar \"bluetooth.minimum_security_mode\" \"" + minSecurityOption + "\"\r\n";
                sb.Append(cmd);
                cmd = "! U1 setvar \"bluetooth.bonding\" \"" + bondingOption + "\"\r\n";
                sb.Append(cmd);
                cmd = "! U1 setvar \"bluetooth.enable_reconnect\" \"" + reconnectOption + "\"\r\n";
                sb.Append(cmd);
                sb.Append("! U1 setvar \"device.reset\" \"\"\r\n");

                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// The same eight commands as BuildBlueToothConfigurationCommands, one per list entry and
        /// in the same order, so a caller can send them one at a time. The last entry is the
        /// device.reset line. The enable line is written out in full here rather than built from
        /// the prefix constant, but the resulting text is identical.
        /// </summary>
        public static List<string> BuildBlueToothConfigurationCommandsList(string enableOption, string friendlyName,
            string discoverableOption, string minSecurityOption, string bondingOption, string reconnectOption,
            string authenPin)
        {
            List<string> retList = null;

            try
            {
                retList = new List<string>();

                var cmd = "! U1 setvar \"bluetooth.enable\" \"" + enableOption + "\"\r\n";
                retList.Add(cmd);

                cmd = "! U1 setvar \"bluetooth.friendly_name\" \"" + friendlyName + "\"\r\n";
                retList.Add(cmd);
                cmd = "!U1 setvar \"bluetooth.bluetooth_pin\" \"" + authenPin + "\"\r\n";
                retList.Add(cmd);
                cmd = "! U1 setvar \"bluetooth.discoverable\" \"" + discoverableOption + "\"\r\n";
                retList.Add(cmd);
                cmd = "! U1 setvar \"bluetooth.minimum_security_mode\" \"" + minSecurityOption
                      + "\"\r\n";
                retList.Add(cmd);
                cmd = "! U1 setvar \"bluetooth.bonding\" \"" + bondingOption + "\"\r\n";
                retList.Add(cmd);
                cmd = "! U1 setvar \"bluetooth.enable_reconnect\" \"" + reconnectOption + "\"\r\n";
                retList.Add(cmd);
                retList.Add("! U1 setvar \"device.reset\" \"\"\r\n");
            }
            catch (Exception Ex)
            {
                // On failure, the partial list is emptied and the exception is rethrown, so the
                // caller receives the exception rather than a list.
                if (retList != null)
                    retList.Clear();
                retList = null;
                throw Ex;
            }

            return retList;
        }

        /// <summary>
        /// JSON version: seven single-key messages in the same order, each followed by
        /// Environment.NewLine, then RESET_PRINTER_JSON with no newline after it. For enableOption
        /// "on", the text starts with {}{"bluetooth.enable" : "on"} and a newline.
        /// </summary>
        public static string BuildBlueToothConfigurationCommandsJson(string enableOption, string friendlyName,
            string discoverableOption, string minSecurityOption, string bondingOption, string reconnectOption,
            string authenPin)
        {
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder();
                var json = "{}{\"bluetooth.enable\" : \"" + enableOption + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);

                json = "{}{\"bluetooth.friendly_name\" : \"" + friendlyName + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                json = "{}{\"bluetooth.bluetooth_pin\" : \"" + authenPin + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                json = "{}{\"bluetooth.discoverable\" : \"" + discoverableOption + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                json = "{}{\"bluetooth.minimum_security_mode\" : \"" + minSecurityOption + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                json = "{}{\"bluetooth.bonding\" : \"" + bondingOption + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                json = "{}{\"bluetooth.enable_reconnect\" : \"" + reconnectOption + "\"}";
                sb.Append(json);
                sb.Append(Environment.NewLine);
                sb.Append(RESET_PRINTER_JSON);

                return sb.ToString();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// Maps the five configuration demos to their file readers and returns the file text with a
        /// trailing CRLF. The two Removal members fall to the default case, which throws, and the
        /// catch rethrows that exception. An empty string comes back only when the startup path is
        /// empty.
        /// </summary>
        public static string GetConfigurationFileForSelectedDemo(ProductDemos demoType)
        {
            var ret = string.Empty;

            try
            {
                switch (demoType)
                {
                    case ProductDemos.AirWatch:
                        ret = GetAirWatchDemoConfigurationFile();
                        break;

                    case ProductDemos.ProfileManagerCard:
                        ret = GetProfileManagerCardDemoConfigurationFile();
                        break;

                    case ProductDemos.ProfileManagerLabel:
                        ret = GetProfileManagerLabelDemoConfigurationFile();
                        break;

                    case ProductDemos.Soti:
                        ret = GetSotiDemoConfigurationFile();
                        break;

                    case ProductDemos.WeblinkDemo:
                        ret = GetWeblinkDeveloperDemoConfigurationFile();
                        break;

                    default:
                        throw new Exception("Invalid Product Demo Selection");
                }
            }
            catch (Exception Ex)
            {
                ret = string.Empty;
                throw Ex;
            }

            return ret;
        }

        /// <summary>
        /// The path is the startup folder, a backslash, WeblinkConfigFiles, a backslash and the
        /// file name. With the example in GetExecutablePath's summary, this gives
        /// C:\Tools\App\WeblinkConfigFiles\SOTI_Demo_Config.txt. The other four readers and the
        /// three removal readers differ only in the file name constant.
        /// </summary>
        private static string GetSotiDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                // An empty startup path skips the file read, and the method returns an empty
                // string instead of throwing.
                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(SOTI_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe as GetSotiDemoConfigurationFile, using
        /// AIRWATCH_DEMO_CONFIGURATION_FILE.
        /// </summary>
        private static string GetAirWatchDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(AIRWATCH_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe, using PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE.
        /// </summary>
        private static string GetProfileManagerCardDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe, using PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE.
        /// </summary>
        private static string GetProfileManagerLabelDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe, using WEBLINK_DEVELOPER_DEMO_CONFIGURATION_FILE.
        /// </summary>
        private static string GetWeblinkDeveloperDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(WEBLINK_DEVELOPER_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Soti, AirWatch and WeblinkDemo share one removal file, and ProfileManagerCardRemoval and
        /// ProfileManagerLabelRemoval each have their own. ProfileManagerCard and
        /// ProfileManagerLabel reach the default case and throw, so a caller must pass the Removal
        /// member.
        /// </summary>
        public static string GetRemoveDemoConfigurationFile(ProductDemos demoType)
        {
            var ret = string.Empty;

            try
            {
                switch (demoType)
                {
                    case ProductDemos.Soti:
                    case ProductDemos.AirWatch:
                    case ProductDemos.WeblinkDemo:
                        ret = GetRemoveDemoConfigurationFile();
                        break;

                    case ProductDemos.ProfileManagerCardRemoval:
                        ret = GetProfileManagerCardRemoveConfigurationFile();
                        break;

                    case ProductDemos.ProfileManagerLabelRemoval:
                        ret = GetProfileManagerLabelRemoveConfigurationFile();
                        break;

                    default:
                        throw new Exception("Invalid Product Demo Selection");
                }
            }
            catch (Exception Ex)
            {
                ret = string.Empty;
                throw Ex;
            }

            return ret;
        }

        /// <summary>
        /// A public overload with no argument. It returns the shared removal file that the switch
        /// above selects for Soti, AirWatch and WeblinkDemo.
        /// </summary>
        public static string GetRemoveDemoConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(REMOVE_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe as the other readers, using
        /// REMOVE_PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE.
        /// </summary>
        public static string GetProfileManagerCardRemoveConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(REMOVE_PROFILE_MANAGER_CARD_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same path recipe, using REMOVE_PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE.
        /// </summary>
        public static string GetProfileManagerLabelRemoveConfigurationFile()
        {
            try
            {
                var exe = GetExecutablePath();

                if (!string.IsNullOrEmpty(exe))
                {
                    var file = new StringBuilder(exe);

                    file.Append("\\");
                    file.Append(DEMO_CONFIG_FILES_FOLDER);
                    file.Append("\\");
                    file.Append(REMOVE_PROFILE_MANAGER_LABEL_DEMO_CONFIGURATION_FILE);

                    return GetFileContents(file.ToString());
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the whole file as UTF-8, and File.ReadAllText drops a leading byte order mark. The
        /// appended CRLF ends the last line even when the file does not, so the text can be sent or
        /// joined with other commands. A missing or unreadable file throws, and the exception is
        /// rethrown to the caller.
        /// </summary>
        private static string GetFileContents(string file)
        {
            var ret = string.Empty;
            try
            {
                ret = File.ReadAllText(file, Encoding.UTF8);
                ret += "\r\n";
            }
            catch (Exception Ex)
            {
                ret = string.Empty;
                throw Ex;
            }

            return ret;
        }

        /// <summary>
        /// Returns the startup folder. When it has a folder named "bin", everything from the last
        /// such folder onward is cut, then the trailing backslash. For example,
        /// C:\Tools\App\bin\Debug becomes C:\Tools\App\ and then C:\Tools\App. A path without a
        /// "bin" folder is returned as is.
        /// </summary>
        private static string GetExecutablePath()
        {
            try
            {
                // Application.StartupPath is the folder that holds the executable, normally
                // without a trailing separator.
                var exePath = Application.StartupPath;

                // A quick test that also matches folder names such as Cabinet. The regex below
                // decides whether a real bin folder is present, and if none is found the path
                // comes back unchanged.
                if (exePath.ToLower().Contains("bin"))
                {
                    // The last folder named "bin", in any case; "bin" inside a longer folder name
                    // does not count.
                    var bin = Regex.Match(exePath, @"(?<=[\\/])bin(?=[\\/]|$)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                    // Match.Index is where "bin" starts, just after its separator. For
                    // C:\Tools\App\bin\Debug that index is 13, and Remove(13) leaves C:\Tools\App\
                    // with the separator still at the end.
                    var binIdx = bin.Success ? bin.Index : -1;
                    if (binIdx >= 0)
                        exePath = exePath.Remove(binIdx);

                    // Drops the trailing backslash left by the cut. In C:\Tools\App\, LastIndexOf
                    // finds it at 12, giving C:\Tools\App. If the separator before bin was a
                    // forward slash, this test fails and the slash stays.
                    if (exePath.EndsWith("\\"))
                    {
                        binIdx = exePath.LastIndexOf("\\");
                        if (binIdx >= 0)
                            exePath = exePath.Remove(binIdx);
                    }
                }

                return exePath;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        #endregion
    }
}
