/*
 * Finds Zebra Link-OS printers and talks to USB-attached ones by serial number. Network and
 * Bluetooth discovery run through the SDK discoverers with the shared helper instance as handler.
 * Its FoundPrinter, DiscoveryFinished and DiscoveryError callbacks turn results into text for the
 * UpdateReceiveLog and UpdateIpAddressText events. USB discovery fills two static lists, the SDK
 * printer objects and their serial numbers, in the same order. Each USB send method first
 * rediscovers the printer whose queried serial matches the one given, opens its connection, writes
 * and reads, then closes it, and several stream reply chunks through the static SendPartialData
 * event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SdkApi.ToolsNS;

using Zebra.Sdk.Printer.Discovery;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;

namespace ConnectorConfig
{
    /// <summary>
    /// Implements the SDK's DiscoveryHandler callbacks on instances, while discovery state and all
    /// USB helpers are static. DiscoverPrinters passes the factory's instance to the discoverers,
    /// so subscribers must attach to that same instance to hear any callbacks.
    /// </summary>
    public class LinkOsSdkHelper : DiscoveryHandler
    {
        #region Delegates

        /// <summary>
        /// Handlers receive one text per call: a found printer label, a discovery status line, a
        /// reply chunk, or the literal Completed that ends a streamed exchange.
        /// </summary>
        public delegate void Notify(string msg);
        /// <summary>
        /// Same shape as Notify; used only by UpdateIpAddressText, which receives the same printer
        /// label that UpdateReceiveLog gets for found printers.
        /// </summary>
        public delegate void UpdateIpAddressTextBox(string msg);
 
        #endregion

        #region Event Definition

        /// <summary>
        /// Instance event raised from the discovery callbacks; because it belongs to an instance,
        /// only subscribers on the helper passed to the discoverers hear it.
        /// </summary>
        public event Notify UpdateReceiveLog;
        /// <summary>
        /// Static, so every subscriber hears output from whichever send method raises it. The
        /// looped readers and the async batch sender end with the literal Completed, while
        /// SendMultipleCommandsToUsbPrinter sends its growing total and no Completed.
        /// </summary>
        public static event Notify SendPartialData;
        /// <summary>
        /// Raised only for found printers, with the same label passed to UpdateReceiveLog, and
        /// never for finish or error messages.
        /// </summary>
        public event UpdateIpAddressTextBox UpdateIpAddressText;

        #endregion

        #region Private Members

        // Constants for methods of discovery
        public const int DirectedBroadcast = 0;
        /// <summary>
        /// With DirectedBroadcast as 0, these values select a case in DiscoverPrinters' switch; a
        /// value outside 0 to 5 matches no case, so nothing runs and no error is shown.
        /// </summary>
        public const int FindPrintersNearMe = 1;
        public const int LocalBroadcast = 2;
        public const int MulticastBroadcast = 3;
        public const int SubnetSearch = 4;
        /// <summary>
        /// Bluetooth discovery goes through a separate discoverer and ignores the address, hop and
        /// subnet arguments of DiscoverPrinters.
        /// </summary>
        public const int BlueToothDiscovery = 5; 

        //Static Variables for the Class
        //Data Members For Singleton
        static LinkOsSdkHelper helper = null;
        /// <summary>
        /// Filled by DiscoverUsbLinkOsPrinters; null before the first call. A failure other than a
        /// ConnectionException nulls it, while a ConnectionException can leave it holding the list
        /// that was enumerated.
        /// </summary>
        static List<DiscoveredUsbPrinter> usbPrinters = null;
        /// <summary>
        /// Serial numbers in the same order as usbPrinters, so after a successful discovery index i
        /// of one names the printer at index i of the other; null before the first call and after
        /// any failed one.
        /// </summary>
        static List<string> printers = null;

        #endregion

        #region Public Static Properties

        /// <summary>
        /// Holds the instance last stored by DiscoverPrinters or by this setter; null until either
        /// runs.
        /// </summary>
        public static LinkOsSdkHelper Helper
        {
            get { return helper; }
            set { helper = value; }
        }

        /// <summary>
        /// Exposes the static list itself, not a copy, and the next discovery clears that list
        /// before replacing it, so a reference kept by a caller goes empty.
        /// </summary>
        public static List<DiscoveredUsbPrinter> UsbPrinterList
        {
            get { return usbPrinters; }
        }

        /// <summary>
        /// Same sharing as UsbPrinterList: the returned list is emptied by the next discovery.
        /// </summary>
        public static List<string> UsbPrinterSerialNos
        {
            get { return printers; }
        }

        #endregion

        #region Public Static Functions

        //Write all functions for the various Discovery Options
        public static List<string> DiscoverUsbLinkOsPrinters()
        {
            // Rebuilds both static lists from a fresh USB enumeration, opening each printer in
            // turn to query its serial, and returns the serial list, the same object as
            // UsbPrinterSerialNos. Finding no printers, or any one query failing, throws instead
            // of returning a partial list.
            string serialNo = string.Empty;

            try
            {
                //Clear and Null Static Class Level List of Printers
                if (printers != null)
                {
                    // Clearing before dropping the reference empties any list a caller obtained
                    // earlier through UsbPrinterSerialNos.
                    printers.Clear();
                    printers = null;
                }

                printers = new List<string>();

                //Clear and Null the UsbPrinters Local Static Variable
                if (usbPrinters != null)
                {
                    usbPrinters.Clear();
                    usbPrinters = null;
                }
 
                // The old printer list is already cleared, so the previous entries are gone even
                // if this enumeration throws.
                usbPrinters = UsbDiscoverer.GetZebraUsbPrinters();

                // A null and an empty result are treated alike; the throw lands in the general
                // catch below, which nulls both static lists before rethrowing.
                if (usbPrinters == null)
                {
                    throw new Exception("No Link-OS Printers Found");
                }
                else if (usbPrinters.Count <= 0)
                {
                    throw new Exception("No Link-OS Printers Found");
                }
                else
                {
                    foreach (DiscoveredUsbPrinter printer in usbPrinters)
                    {
                        // Each query opens and closes that printer's connection; one failing
                        // printer aborts the whole discovery rather than being skipped.
                        serialNo = GetPrinterSerialNumberFromPrinterObject(printer);
                        printers.Add(serialNo);
                        serialNo = string.Empty;
                    }
                }
            }
            catch (ConnectionException cEx)
            {
                // A ConnectionException clears only the serial list; usbPrinters keeps whatever
                // the enumeration returned. This clause stays above the general one, since C#
                // rejects a specific catch after a general one.
                printers = null;
                throw cEx;
            }
            catch (Exception ex)
            {
                // Both lists are cleared and nulled, so afterwards UsbPrinterList and
                // UsbPrinterSerialNos return null.
                if (printers != null)
                {
                    printers.Clear();
                    printers = null;
                }

                if (usbPrinters != null)
                {
                    usbPrinters.Clear();
                    usbPrinters = null;
                }
                throw ex;
            }

            return printers;
        }

        /// <summary>
        /// Starts the discovery method chosen by typeOfDiscoveryToPerform, passing only the
        /// argument that method uses: ipAddress for DirectedBroadcast, NoHops for
        /// MulticastBroadcast, subnetRange for SubnetSearch. Nothing is returned here; found
        /// printers arrive through FoundPrinter on the factory's instance.
        /// </summary>
        public static void DiscoverPrinters(int typeOfDiscoveryToPerform, string ipAddress = null, int NoHops = 0, string subnetRange = null)
        {
            try
            {

                // The factory hands out the one shared helper; its handlers receive the discovery
                // callbacks.
                helper = LinkOsSdkHelperFactory.GetLinkOsSdkHelper();

                //Perform Various Discovery Routines
                switch (typeOfDiscoveryToPerform)
                {
                    case DirectedBroadcast:
                        // Passing the static field by ref would let a Perform method replace the
                        // stored helper, though the ones shown only read it; the null each returns
                        // is discarded.
                        PerformDirectedBroadcast(ref helper, ipAddress);
                        break;
                    case FindPrintersNearMe:
                        PerformFindPrintersNearMe(ref helper);
                        break;
                    case LocalBroadcast:
                        PerformLocalBroadcast(ref helper);
                        break;
                    case MulticastBroadcast:
                        PerformMulticastBroadcast(ref helper, NoHops);
                        break;
                    case SubnetSearch:
                        PerformSubnetSearch(ref helper, subnetRange);
                        break;
                    case BlueToothDiscovery:
                        PerformBluetoothDiscovery(ref helper);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from starting a discovery are shown here and not rethrown, so the caller
                // sees a normal return whether or not discovery started.
                MessageBox.Show(ex.Message, "Error");
            }
        }

        #endregion

        #region Private Static Functions

        /// <summary>
        /// Each Perform method hands the helper to one SDK discoverer call and returns null;
        /// results come back only through the DiscoveryHandler callbacks, and exceptions from the
        /// call are rethrown to DiscoverPrinters.
        /// </summary>
        private static List<string> PerformDirectedBroadcast(ref LinkOsSdkHelper helper, string ipAddr)
        {
            //Action - Perform Directed Broadcast to Discover Printers
            try
            {
                NetworkDiscoverer.DirectedBroadcast(helper, ipAddr);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// Takes no address or range; the SDK call decides where to look.
        /// </summary>
        private static List<string> PerformFindPrintersNearMe(ref LinkOsSdkHelper helper)
        {
            //Action - Perform Find Printers Near Me to Discover Printers
            try
            {
                NetworkDiscoverer.FindPrinters(helper);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        private static List<string> PerformLocalBroadcast(ref LinkOsSdkHelper helper)
        {
            //Action - Perform Local Broadcast to Discover Printers
            try
            {
                NetworkDiscoverer.LocalBroadcast(helper);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// NoOfHops goes straight to the multicast call; DiscoverPrinters supplies 0 when its
        /// caller omits it.
        /// </summary>
        private static List<string> PerformMulticastBroadcast(ref LinkOsSdkHelper helper, int NoOfHops)
        {
            //Action - Perform MultiCast Broadcast to Discover Printers
            try
            {
                NetworkDiscoverer.Multicast(helper, NoOfHops);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// subnetRange is passed as given, null if the caller omitted it; its accepted format is
        /// whatever NetworkDiscoverer.SubnetSearch takes.
        /// </summary>
        private static List<string> PerformSubnetSearch(ref LinkOsSdkHelper helper, string subnetRange)
        {
            //Action - Perform SubNet Search to Discover Printers
            try
            {
                NetworkDiscoverer.SubnetSearch(helper, subnetRange);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// Bluetooth results still reach FoundPrinter, which for printers without a serial in their
        /// discovery data opens a Bluetooth connection to ask for one.
        /// </summary>
        private static List<string> PerformBluetoothDiscovery(ref LinkOsSdkHelper helper)
        {
            //Action - Perform Bluetooth Discovery to Discover Printers
            try
            {
                BluetoothDiscoverer.FindPrinters(helper);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }

        #endregion

        #region Public Members

        //Write Discoverers for Advanced Network Discovery Options
        public void FoundPrinter(DiscoveredPrinter printer)
        {
            //Fire Event to UpdateReceiveLog if bound
            try
            {
                // Builds one label per found printer: with an ID, address A and ID S give "A  ( S
                // )"; with an empty ID, just A. Both events get the same text. Any failure,
                // including the Bluetooth query the ID lookup may make, is shown in a message box
                // and not rethrown, so nothing propagates back to the discoverer that called this.
                string printerSN = GetPrinterIDFromDiscoveredPrinterObject(ref printer);

                if (!string.IsNullOrEmpty(printerSN))
                {
                    UpdateReceiveLog?.Invoke(printer.Address + "  ( " + printerSN + " )");
                    UpdateIpAddressText?.Invoke(printer.Address + "  ( " + printerSN + " )");
                }
                else
                {
                    UpdateReceiveLog?.Invoke(printer.Address);
                    UpdateIpAddressText?.Invoke(printer.Address);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Forwards the end of discovery as a fixed status line; with no subscriber nothing
        /// happens.
        /// </summary>
        public void DiscoveryFinished()
        {
            //Fire Event to UpdateReceiveLog if bound
            UpdateReceiveLog?.Invoke("TCP Discovery Finished"); 
        }

        /// <summary>
        /// The SDK's message text follows the fixed prefix; UpdateIpAddressText is not raised for
        /// errors.
        /// </summary>
        public void DiscoveryError(string message)
        {
            //Fire Event to UpdateReceiveLog if bound
            UpdateReceiveLog?.Invoke("TCP Discovery Error: " + message);
        }

        #endregion

        #region Private Static Methods

        /// <summary>
        /// Prefers the SERIAL_NUMBER entry the discoverer supplied. Without one it asks the printer
        /// over Bluetooth using MAC_ADDRESS and appends two spaces and FRIENDLY_NAME, so even an
        /// empty Bluetooth reply gives a non-empty result of two spaces and the name. A map lacking
        /// either key makes its indexer throw, and that reaches FoundPrinter.
        /// </summary>
        static string GetPrinterIDFromDiscoveredPrinterObject(ref DiscoveredPrinter printer)
        {
            string retVal = string.Empty;

            try
            {
                if (printer.DiscoveryDataMap.ContainsKey("SERIAL_NUMBER"))
                {
                    retVal = printer.DiscoveryDataMap["SERIAL_NUMBER"];
                }
                else
                {
                    retVal = GetPrinterSerialNumberFromMacAddress(printer.DiscoveryDataMap["MAC_ADDRESS"]) + "  " + printer.DiscoveryDataMap["FRIENDLY_NAME"];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }

        /// <summary>
        /// Opens a Bluetooth connection to the given address, sends the
        /// PrinterConfiguration.GetPrinterUniqueID text as ASCII, and returns the reply with every
        /// double quote removed, not only the outer ones. It returns an empty string when the
        /// connection reports not connected. On failure the connection is closed and the exception
        /// rethrown.
        /// </summary>
        static string GetPrinterSerialNumberFromMacAddress(string mac)
        {
            BluetoothConnection conn = null;
            string serialNumber = string.Empty;
            byte[] response = null;

            try
            {
                conn = new Zebra.Sdk.Comm.BluetoothConnection(mac);
                conn.Open();

                if (conn.Connected)
                {
                    // The \r\n terminator lets the read end at the close of the reply line instead
                    // of always waiting out both 1000 timeouts.
                    response = conn.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(PrinterConfiguration.GetPrinterUniqueID), 1000, 1000, "\r\n");
                    serialNumber = System.Text.Encoding.ASCII.GetString(response, 0, response.Length);

                    //Trim Leading and Trailing " from return value
                    serialNumber = serialNumber.Replace("\"", "");
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                serialNumber = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }
                throw ex;
            }
            finally
            {
                conn = null;
                response = null;
            }

            return serialNumber;

        }

        /// <summary>
        /// USB counterpart of the Bluetooth serial query, using the discovered printer's own
        /// connection. Unlike that one, it throws when no connection object comes back or the
        /// connection does not open, so callers get either a serial or an exception; a reply of
        /// "ABC" with its quotes comes back as ABC.
        /// </summary>
        static string GetPrinterSerialNumberFromPrinterObject(DiscoveredUsbPrinter printer)
        {
            string serialNumber = string.Empty;
            byte[] response = null;
            Connection connection = null;

            try
            {
                connection = printer.GetConnection();

                if (connection == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                connection.Open();

                if(connection.Connected)
                {
                    response = connection.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(PrinterConfiguration.GetPrinterUniqueID), 1000, 1000, "\r\n");
                    serialNumber = System.Text.Encoding.ASCII.GetString(response, 0, response.Length);

                    //Trim Leading and Trailing " from return value
                    serialNumber = serialNumber.Replace("\"", "");

                    connection.Close();
                    response = null;
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                serialNumber = string.Empty;
                if (connection != null)
                {
                    connection.Close();
                }

                throw ex;
            }
            finally
            {
                response = null;
                connection = null;
            }

            return serialNumber;
        }

        /// <summary>
        /// Rediscovers attached printers and queries each serial in enumeration order, returning
        /// the first whose reply equals serialNo exactly, case included; printers after the match
        /// are not opened. It returns null when none match and throws when none are attached or a
        /// query fails. Every USB send method starts with this lookup, so each send opens every
        /// earlier printer once before its own.
        /// </summary>
        static DiscoveredUsbPrinter GetPrinterObjectFromPrinterSerialNumber(string serialNo)
        {
            List<DiscoveredUsbPrinter> printers = null;

            try
            {
                printers = UsbDiscoverer.GetZebraUsbPrinters();

                if (printers == null)
                {
                    throw new Exception("Failed to Locate USB Printer with Serial No: " + serialNo);
                }

                if(printers.Count == 0)
                {
                    throw new Exception("Failed to Locate USB Printer with Serial No: " + serialNo);
                }

                foreach (DiscoveredUsbPrinter printer in printers)
                {
                    string sn = GetPrinterSerialNumberFromPrinterObject(printer);

                    if (serialNo.Equals(sn))
                    {
                        return printer;
                    }

                    sn = string.Empty;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Only the local list is cleared; the printer object already handed back stays
                // reachable through the caller's reference.
                if(printers != null)
                {
                    printers.Clear();
                    printers = null;
                }
            }

            return null;
        }

        /// <summary>
        /// Like GetPrinterObjectFromPrinterSerialNumber, but wraps the matched printer's open
        /// connection in a Link-OS printer object. It returns null when no serial matches, and a
        /// match that cannot be wrapped throws rather than moving on to later printers.
        /// </summary>
        static ZebraPrinterLinkOs GetLinkOsPrinterObjectFromPrinterSerialNumber(string serialNo)
        {
            List<DiscoveredUsbPrinter> printers = null;
            ZebraPrinterLinkOs outObj = null;
            Connection conn = null;
            byte[] readResponse = null;
            string printerSN = string.Empty;

            try
            {
                printers = UsbDiscoverer.GetZebraUsbPrinters();

                if (printers == null)
                {
                    throw new Exception("Failed to Locate USB Printer with Serial No: " + serialNo);
                }

                if (printers.Count == 0)
                {
                    throw new Exception("Failed to Locate USB Printer with Serial No: " + serialNo);
                }

                foreach (DiscoveredUsbPrinter printer in printers)
                {
                    //Get the Connection Object fromthe Printer object
                    conn = printer.GetConnection();

                    if(conn == null)
                    {
                        throw new Exception("Failed to Open USB Connection to Printer.");
                    }

                    conn.Open();

                    if (conn.Connected)
                    {
                        //Check Serial No
                        readResponse = conn.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(PrinterConfiguration.GetPrinterUniqueID), 1000, 1000, "\r\n");
                        // Quotes are stripped before comparing, so serialNo must be passed without
                        // them.
                        printerSN = System.Text.Encoding.ASCII.GetString(readResponse, 0, readResponse.Length);

                        //Trim Leading and Trailing " from return value
                        printerSN = printerSN.Replace("\"", "");
                        readResponse = null;

                        if (serialNo.Equals(printerSN))
                        {
                            outObj = ConnectorConfig.LinkOsSdkHelper.GetLinkOsPrinterObject(conn);

                            if(outObj == null)
                            {
                                throw new Exception("Failed to retrieve Link-OS Printer Object.");
                            }
                        }
                    }

                    // Stops at the first match. If nothing matches, the loop ends and null is
                    // returned. A printer that does not match has its connection closed.
                    if (outObj != null)
                    {
                        break;
                    }

                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                readResponse = null;
                printerSN = string.Empty;
                if(printers != null)
                {
                    printers.Clear();
                    printers = null;
                }

                // This also closes the matched printer's connection, which the returned object
                // holds, so every caller reopens printerObj.Connection before sending.
                if (conn != null)
                {
                    conn.Close();
                    conn = null;
                }
            }

            return outObj;
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Sends one command as UTF-8 and waits for a single reply line, decoded as ASCII with
        /// quotes removed. An empty reply to a command containing getvar, checked case-sensitively,
        /// becomes the text Printer Failed to Respond; an empty reply to any other command returns
        /// an empty string.
        /// </summary>
        public static string SendCommandToUsbPrinter(string printerSN, string command)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            bool getVarCommand = false;
            
            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                conn.Open();

                if (conn.Connected)
                {
                    //If we are doing a get var command,
                    //setting a flag to check for response being 0
                    //If response is 0, we will set a message 
                    if (command.Contains("getvar"))
                    {
                        getVarCommand = true; 
                    }

                    // Both timeouts are fixed at 1000 here; this overload takes no timeout from
                    // the caller.
                    cRead = conn.SendAndWaitForResponse(System.Text.Encoding.UTF8.GetBytes(command), 1000, 1000, "\r\n");

                    //Response is zero and getVarCommand Flag has been set, Set Message
                    //Else get the retVal
                    if ((cRead.Length == 0) & (getVarCommand))
                    {
                        rspString = "Printer Failed to Respond";
                    }
                    else
                    {
                        rspString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                        //Trim Leading and Trailing " from return value
                        rspString = rspString.Replace("\"", "");
                    }
                   conn.Close();
                    
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                rspString = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;
            }

            return rspString;
        }

        /// <summary>
        /// Writes the command, then polls Read, forwarding each non-empty chunk through
        /// SendPartialData and collecting it; dnsInquiry keeps double quotes in the chunks. The
        /// return value is all chunks joined, set in the finally block, not the last chunk held in
        /// rspString during the loop.
        /// </summary>
        public static string SendCommandToUsbPrinter(string printerSN, string command, int timeout, bool dnsInquiry = false)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            System.Text.StringBuilder rspStrBuilder = null;
            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }
                
                conn.Open();

                if (conn.Connected)
                {
                    rspStrBuilder = new StringBuilder();
                    conn.Write(System.Text.Encoding.UTF8.GetBytes(command));

                    // Counts empty reads over the whole exchange, not in a row: it is never reset
                    // when data arrives, so the tenth empty read ends the loop even if data came
                    // between them.
                    int nCounter = 0;
                    do
                    {
                        cRead = conn.Read();

                        // An empty read waits 250 ms, so the ten empty reads that end the loop add
                        // at least 2.5 seconds of idle time.
                        if (cRead.Length == 0)
                        {
                            nCounter++;
                            System.Threading.Thread.Sleep(250);

                            //Allows the Application to Respond to Windows Messages
                            Application.DoEvents();
                        }
                        else
                        {
                            rspString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            //Do not Trim for DNS Inquiry command, since we need the quotes
                            if (!dnsInquiry)
                            {
                                rspString = rspString.Replace("\"", "");
                            }
                            
                            SendPartialData?.Invoke(rspString);
                            rspStrBuilder.Append(rspString);
                            // The pause after a chunk spaces reads 250 ms apart while data keeps
                            // coming.
                            System.Threading.Thread.Sleep(250);
                        }

                        // DoEvents runs pending window messages on this thread, so event handlers,
                        // including ones that start another send, can run in the middle of this
                        // loop.
                        Application.DoEvents();
                    } while ((cRead.Length != 0) || ((cRead.Length == 0) && (nCounter < 10)));

                    conn.Close();
                    // Completed is sent only after a normal finish; when an exception escapes,
                    // subscribers get no closing text.
                    SendPartialData?.Invoke("Completed");

                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                if (conn != null)
                {
                    conn.Close();
                }

                if (rspStrBuilder != null)
                {
                    rspStrBuilder.Clear();
                }

                throw ex;
            }
            finally
            {

                if (rspStrBuilder != null)
                {
                    // On success this turns the collected chunks into the return value.
                    rspString = rspStrBuilder.ToString();
                    rspStrBuilder.Clear();
                }
                
                cRead = null;
                conn = null;
                rspStrBuilder = null;
            }

            return rspString;
        }

        /// <summary>
        /// Streams a listing reply. It picks a delimiter from the command, writes it, and after
        /// each chunk passes the whole collected text to
        /// Utility.GetAllCVAllConfigAllValuesResponse, forwarding the trimmed result. Nothing is
        /// returned; output reaches callers only through SendPartialData.
        /// </summary>
        public static void SendCommandToUsbPrinterAllCvAllConfigAllValues(string printerSN, string command, int timeout)
        {
            byte[] cRead = null;
            string delimeter = string.Empty;
            Zebra.Sdk.Comm.Connection conn = null;
            System.Text.StringBuilder rspStrBuilder = null;
            string partialResponse = string.Empty;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                conn.Open();

                if (conn.Connected)
                {
                    rspStrBuilder = new StringBuilder();

                    //Set the Delimeter as per the command which is issued
                    if (command.Contains(PrinterConfiguration.SendAllCvCommand))
                    {
                        // Checks run in this order, so a command containing more than one of the
                        // three takes the first delimiter; with none matching, the delimiter stays
                        // empty.
                        delimeter = Environment.NewLine;
                    }
                    else if (command.Contains(PrinterConfiguration.SendAllConfigCommand))
                    {
                        delimeter = "}" + ",";
                    }
                    else if (command.Contains(PrinterConfiguration.SendAllValuesCommand))
                    {
                        // Adding the empty string leaves the delimiter as a single comma.
                        delimeter = "," + "";
                    }

                    conn.Write(System.Text.Encoding.UTF8.GetBytes(command));

                    int nCounter = 0;
                    
                    do
                    {
                        cRead = conn.Read();

                        if (cRead.Length == 0)
                        {
                            nCounter++;
                            System.Threading.Thread.Sleep(250);

                            //Allows the Application to Respond to Windows Messages
                            Application.DoEvents();

                        }
                        else
                        {
                            // Appends the new chunk to everything kept so far; the builder is
                            // passed by ref below, so that call can reassign or shorten it before
                            // the next chunk.
                            rspStrBuilder.Append(System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length));
                            
                            //Get the Response 
                            if (!string.IsNullOrEmpty(rspStrBuilder.ToString()))
                            {
                                //Invoke the method to return the response based on the delimeter
                                partialResponse = Utility.GetAllCVAllConfigAllValuesResponse(ref rspStrBuilder, delimeter);
                                // Trim removes whitespace, including any line breaks, from both
                                // ends of each forwarded piece.
                                SendPartialData?.Invoke(partialResponse.Trim());
                            }

                            System.Threading.Thread.Sleep(250);
                        }

                        Application.DoEvents();

                    } while ((cRead.Length != 0) || ((cRead.Length == 0) && (nCounter < 10)));

                    conn.Close();
                    SendPartialData?.Invoke("Completed");

                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;
                rspStrBuilder = null;
            }
        }

        /// <summary>
        /// Same polling loop as the timed SendCommandToUsbPrinter overload, but with 100 ms pauses
        /// and no dnsInquiry option, so quotes are always removed; ten empty reads cost at least 1
        /// second. It blocks the calling thread and returns the joined chunks.
        /// </summary>
        public static string SendCommandToUsbPrinterAsync(string printerSN, string command)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            System.Text.StringBuilder rspStrBuilder = null;

            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                conn.Open();

                if (conn.Connected)
                {
                    rspStrBuilder = new StringBuilder();
                    conn.Write(System.Text.Encoding.UTF8.GetBytes(command));

                    int nCounter = 0;
                    
                    do
                    {
                        cRead = conn.Read();

                        if (cRead.Length == 0)
                        {
                            nCounter++;
                            System.Threading.Thread.Sleep(100);

                            //Allows the Application to Respond to Windows Messages
                            Application.DoEvents();

                        }
                        else
                        {
                            rspString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            rspString = rspString.Replace("\"", "");
                            SendPartialData?.Invoke(rspString);
                            rspStrBuilder.Append(rspString);
                            System.Threading.Thread.Sleep(100);
                        }

                        Application.DoEvents();

                    } while ((cRead.Length != 0) || ((cRead.Length == 0) && (nCounter < 10)));

                    conn.Close();
                    SendPartialData?.Invoke("Completed");
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                if (conn != null)
                {
                    conn.Close();
                }

                if (rspStrBuilder != null)
                {
                    rspStrBuilder.Clear();
                }

                throw ex;
            }
            finally
            {
                if (rspStrBuilder != null)
                {
                    rspString = rspStrBuilder.ToString();
                    rspStrBuilder.Clear();
                }
                
                cRead = null;
                conn = null;
                rspStrBuilder = null;
            }

            return rspString;
        }
        
        /// <summary>
        /// Sends the command as UTF-16 little-endian and decodes replies with a stateful decoder.
        /// Chunks are collected but not forwarded through SendPartialData, and no Completed is
        /// sent; the joined text is returned.
        /// </summary>
        public static string SendUnicodeCommandToUsbPrinter(string printerSN, string command, int timeout, bool dnsInquiry = false)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            System.Text.StringBuilder rspStrBuilder = null;
            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                conn.Open();

                if (conn.Connected)
                {
                    rspStrBuilder = new StringBuilder();
                    //Write Data to Printer
                    conn.Write(System.Text.Encoding.Unicode.GetBytes(command));
                    // Keeps a byte left over from one read for the next, so a character split
                    // across two reads is decoded whole.
                    System.Text.Decoder decoder = System.Text.Encoding.Unicode.GetDecoder();

                    int nCounter = 0;

                    do
                    {
                        cRead = conn.Read();

                        if (cRead.Length == 0)
                        {
                            nCounter++;
                            // Each empty read waits 1000 ms here plus the 250 ms after the branch,
                            // and the loop stops at the fifth, so idle waiting totals at least 5 ×
                            // 1250 = 6250 ms.
                            System.Threading.Thread.Sleep(1000);

                            //Allows the Application to Respond to Windows Messages
                            Application.DoEvents();
                        }
                        else
                        {
                            // The count call sizes the buffer without consuming bytes; GetChars
                            // then decodes and keeps any odd byte, so a 3-byte chunk yields one
                            // character and its third byte waits for the next chunk.
                            char[] chars = new char[decoder.GetCharCount(cRead, 0, cRead.Length)];
                            rspString = new string(chars, 0, decoder.GetChars(cRead, 0, cRead.Length, chars, 0));

                            //Trim Leading and Trailing " from return value
                            //Do not Trim for DNS Inquiry command, since we need the quotes
                            if (!dnsInquiry)
                            {
                                rspString = rspString.Replace("\"", "");
                            }

                            rspStrBuilder.Append(rspString);
                        }

                        // This pause runs after every read, empty or not.
                        System.Threading.Thread.Sleep(250);

                        //Allows the Application to Respond to Windows Messages
                        Application.DoEvents();

                    } while ((cRead.Length != 0) || ((cRead.Length == 0) && (nCounter < 5)));
                    
                    conn.Close();

                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                if (conn != null)
                {
                    conn.Close();
                }

                if (rspStrBuilder != null)
                {
                    rspStrBuilder.Clear();
                }

                throw ex;
            }
            finally
            {
                if (rspStrBuilder != null)
                {
                    rspString = rspStrBuilder.ToString();
                    rspStrBuilder.Clear();
                }
                
                cRead = null;
                conn = null;
                rspStrBuilder = null;
            }

            return rspString;
        }

        /// <summary>
        /// Sends each command in list order over one open connection, ASCII encoded, waiting up to
        /// timeout for each reply line. Replies, with quotes removed unless dnsInquiry is set, are
        /// joined with \r\n after each. The growing total, not the newest reply, is forwarded after
        /// each answered command.
        /// </summary>
        public static string SendMultipleCommandsToUsbPrinter(string printerSN, ref List<string> commands, int timeout, bool dnsInquiry = false)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            bool getVarCommand = false;

            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }
                
                conn.Open();

                if (conn.Connected)
                {
                    foreach (string command in commands)
                    {
                        //If we are doing a get var command,
                        //setting a flag to check for response being 0
                        //If response is 0, we will set a message 
                        if (command.Contains("getvar"))
                        {
                            // The flag is cleared after every command, so a getvar earlier in the
                            // list does not affect a later command without getvar.
                            getVarCommand = true;
                        }

                        // Unlike the single-command overload, the caller's timeout is used for
                        // both waits.
                        cRead = conn.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(command), timeout, timeout, "\r\n");

                        //Response is zero and getVarCommand Flag has been set, Set Message
                        //Else get the retVal formatted and append to the rspString for multiple commands
                        if ((cRead.Length == 0) & getVarCommand)
                        {
                            // An unanswered getvar adds this message after the replies gathered so
                            // far.
                            rspString = rspString + "Printer Failed to Respond" + "\r\n";
                        }
                        else
                        {
                            //Get the response based on the command
                            string partialeRsponseString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            //Do not Trim for DNS Inquiry command, since we need the quotes
                            if (!dnsInquiry)
                            {
                                partialeRsponseString = partialeRsponseString.Replace("\"", "");
                            }

                            rspString = rspString + partialeRsponseString + "\r\n";
                            // No forwarding happens for a getvar that got no reply, and no
                            // Completed follows the loop.
                            SendPartialData?.Invoke(rspString);
                        }

                        getVarCommand = false;
                    }

                    conn.Close();

                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                rspString = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;
            }

            return rspString;
        }

        /// <summary>
        /// Streaming batch variant: each reply, or the failure line for an unanswered getvar, is
        /// forwarded alone through SendPartialData as soon as it arrives, and Completed follows.
        /// Quotes are always removed and nothing is returned.
        /// </summary>
        public static void SendMultipleCommandsToUsbPrinterAsync(string printerSN, ref List<string> commands, int timeout)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            bool getVarCommand = false;

            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }
                
                conn.Open();

                if (conn.Connected)
                {
                    foreach (string command in commands)
                    {
                        //If we are doing a get var command,
                        //setting a flag to check for response being 0
                        //If response is 0, we will set a message 
                        if (command.Contains("getvar"))
                        {
                            getVarCommand = true;
                        }

                        cRead = conn.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(command), timeout, timeout, "\r\n");

                        //Response is zero and getVarCommand Flag has been set, Set Message
                        //Else get the retVal formatted and append to the rspString for multiple commands
                        if ((cRead.Length == 0) & getVarCommand)
                        {
                            rspString = "Printer Failed to Respond" + "\r\n";
                            SendPartialData?.Invoke(rspString);
                        }
                        else
                        {
                            //Get the response based on the command
                            string partialeRsponseString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            partialeRsponseString = partialeRsponseString.Replace("\"", "");

                            //Append \r\n to send data on a new line
                            //The data being returned will not have a CR LF at the end
                            if (!(partialeRsponseString.Contains("\r\n")))
                            {
                                // The check looks anywhere in the reply: "AB" becomes "AB\r\n",
                                // while "A\r\nB" is forwarded unchanged.
                                rspString = partialeRsponseString + "\r\n";
                            }
                            else
                            {
                                rspString = partialeRsponseString;
                            }

                            SendPartialData?.Invoke(rspString);
                        }

                        getVarCommand = false;
                    }

                    conn.Close();
                    SendPartialData?.Invoke("Completed");
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                rspString = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;
            }
        }

        /// <summary>
        /// Builds the same per-command lines as the async batch variant into a builder and returns
        /// them joined once every command is done; nothing is forwarded through SendPartialData.
        /// </summary>
        public static string SendMultipleCommandsToUsbPrinterSync(string printerSN, ref List<string> commands, int timeout)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            bool getVarCommand = false;

            Zebra.Sdk.Comm.Connection conn = null;
            System.Text.StringBuilder rspStrBuilder = null;
            string finalrspString = string.Empty;

            try
            {
                rspStrBuilder = new StringBuilder();

                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }

                conn.Open();

                if (conn.Connected)
                {
                    foreach (string command in commands)
                    {
                        //If we are doing a get var command,
                        //setting a flag to check for response being 0
                        //If response is 0, we will set a message 
                        if (command.Contains("getvar"))
                        {
                            getVarCommand = true;
                        }

                        cRead = conn.SendAndWaitForResponse(System.Text.Encoding.ASCII.GetBytes(command), timeout, timeout, "\r\n");

                        //Response is zero and getVarCommand Flag has been set, Set Message
                        //Else get the retVal formatted and append to the rspString for multiple commands
                        if ((cRead.Length == 0) & getVarCommand)
                        {
                            // An unanswered getvar leaves this message as its line in the returned
                            // text.
                            rspString = "Printer Failed to Respond" + "\r\n";
                            rspStrBuilder.Append(rspString);
                        }
                        else
                        {
                            //Get the response based on the command
                            string partialeRsponseString = System.Text.Encoding.ASCII.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            partialeRsponseString = partialeRsponseString.Replace("\"", "");

                            //Append \r\n to send data on a new line
                            //The data being returned will not have a CR LF at the end
                            if (!(partialeRsponseString.Contains("\r\n")))
                            {
                                rspString = partialeRsponseString + "\r\n";
                            }
                            else
                            {
                                rspString = partialeRsponseString;
                            }

                            rspStrBuilder.Append(rspString);
                        }

                        getVarCommand = false;
                    }

                    conn.Close();
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                rspString = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;

                if(rspStrBuilder != null)
                {
                    // Set in finally so the success path returns every collected line; rspString
                    // at this point holds only the last one.
                    finalrspString = rspStrBuilder.ToString();
                    rspStrBuilder.Clear();
                    rspStrBuilder = null;
                    
                }
            }

            return finalrspString;
        }
        
        /// <summary>
        /// Batch version of the UTF-16LE sender. An unanswered getvar adds a failure line after the
        /// text gathered so far, as in SendMultipleCommandsToUsbPrinter.
        /// </summary>
        public static string SendMultipleUnicodeCommandsToUsbPrinter(string printerSN, ref List<string> commands, int timeout, bool dnsInquiry = false)
        {
            string rspString = string.Empty;
            byte[] cRead = null;
            bool getVarCommand = false;

            Zebra.Sdk.Comm.Connection conn = null;

            try
            {
                DiscoveredUsbPrinter obj = GetPrinterObjectFromPrinterSerialNumber(printerSN);

                if (obj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                conn = obj.GetConnection();

                if (conn == null)
                {
                    throw new Exception("Failed to get Usb Connection Object");
                }
                
                conn.Open();

                if (conn.Connected)
                {
                    foreach (string command in commands)
                    {
                        //If we are doing a get var command,
                        //setting a flag to check for response being 0
                        //If response is 0, we will set a message 
                        if (command.Contains("getvar"))
                        {
                            getVarCommand = true;
                        }

                        // Commands go out as UTF-16 little-endian and each reply is decoded as
                        // UTF-16 on its own, with no decoder state kept between commands.
                        cRead = conn.SendAndWaitForResponse(System.Text.Encoding.Unicode.GetBytes(command), timeout, timeout, "\r\n");

                        //Response is zero and getVarCommand Flag has been set, Set Message
                        //Else get the retVal formatted and append to the rspString for multiple commands
                        if ((cRead.Length == 0) & getVarCommand)
                        {
                            rspString = rspString + "Printer Failed to Respond" + "\r\n";
                        }
                        else
                        {
                            //Get the response based on the command
                            string partialeRsponseString = System.Text.Encoding.Unicode.GetString(cRead, 0, cRead.Length);

                            //Trim Leading and Trailing " from return value
                            //Do not Trim for DNS Inquiry command, since we need the quotes
                            if (!dnsInquiry)
                            {
                                partialeRsponseString = partialeRsponseString.Replace("\"", "");
                            }

                            // Nothing is forwarded through SendPartialData; the joined text is
                            // only returned.
                            rspString = rspString + partialeRsponseString + "\r\n";
                        }

                        getVarCommand = false;
                    }

                    conn.Close();
                }
                else
                {
                    throw new Exception("Failed to open Usb Connection");
                }
            }
            catch (Exception ex)
            {
                rspString = string.Empty;
                if (conn != null)
                {
                    conn.Close();
                }

                throw ex;
            }
            finally
            {
                cRead = null;
                conn = null;
            }

            return rspString;
        }

        /// <summary>
        /// Wraps an already open connection in a Link-OS printer object, trying up to three times
        /// with a 250 ms pause before each try. Even a first-try success takes 250 ms, and three
        /// nulls take about 750 ms before it throws. The connection is neither opened nor closed
        /// here.
        /// </summary>
        public static Zebra.Sdk.Printer.ZebraPrinterLinkOs GetLinkOsPrinterObject(Zebra.Sdk.Comm.Connection conn)
        {
            ZebraPrinterLinkOs printerObj = null;

            try
            {
                int nCounter = 0;

                do 
                {
                    System.Threading.Thread.Sleep(250);
                    printerObj = ZebraPrinterFactory.GetLinkOsPrinter(conn);
                    nCounter++;
                } 
                while ((printerObj == null) && (nCounter < 3));
                
                if(printerObj == null)
                {
                    throw new Exception("Failed to Retrieve Link-OS Printer Object");
                }
            }
            catch (Exception ex)
            {
                printerObj = null;
                throw ex;
            }

            return printerObj;
        }

        /// <summary>
        /// Locates the printer by serial, reopens the connection, and sends the file's contents
        /// with SendFileContents; the connection is closed in finally whether or not the send
        /// succeeds, and success returns a fixed text.
        /// </summary>
        public static string DownloadFirmwareToUsbPrinter(string firmwareFile, string printerSN)
        {
            ZebraPrinterLinkOs printerObj = null;
            string rspString = string.Empty;

            try
            {
                printerObj = GetLinkOsPrinterObjectFromPrinterSerialNumber(printerSN);

                if (printerObj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                // Needed because GetLinkOsPrinterObjectFromPrinterSerialNumber closes the
                // connection it wrapped before returning.
                printerObj.Connection.Open();

                if (!printerObj.Connection.Connected)
                {
                    throw new Exception("Failed to Open Usb Connection to Printer");
                }

                printerObj.SendFileContents(firmwareFile);
                rspString = "Firmware Downloaded Successfully";
            }
            catch (Exception ex)
            {
                rspString = "Error: " + ex.Message;
                throw ex;
            }
            finally
            {
                if((printerObj != null) && (printerObj.Connection != null))
                {
                    printerObj.Connection.Close();
                }
            }

            return rspString;
        }

        /// <summary>
        /// Same steps as DownloadFirmwareToUsbPrinter for any file; only the success text differs.
        /// </summary>
        public static string DownloadFileToUsbPrinter(string file, string printerSN)
        {
            ZebraPrinterLinkOs printerObj = null;
            string rspString = string.Empty;

            try
            {
                printerObj = GetLinkOsPrinterObjectFromPrinterSerialNumber(printerSN);

                if (printerObj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                printerObj.Connection.Open();

                if (!printerObj.Connection.Connected)
                {
                    throw new Exception("Failed to Open Usb Connection to Printer");
                }

                printerObj.SendFileContents(file);
                rspString = "File Downloaded Successfully";
            }
            catch (Exception ex)
            {
                rspString = "Error: " + ex.Message;
                throw ex;
            }
            finally
            {
                if ((printerObj != null) && (printerObj.Connection != null))
                {
                    printerObj.Connection.Close();
                }
            }

            return rspString;
        }

        /// <summary>
        /// Stores the file under a drive-qualified name with StoreFileOnPrinter instead of
        /// streaming it with SendFileContents; the whole file is read into memory first.
        /// </summary>
        public static string StoreFileToUsbPrinter(string driverLetter, string file, string printerSN)
        {
            ZebraPrinterLinkOs printerObj = null;
            string rspString = string.Empty;
            byte[] fileContentsBytes = null; 
            try
            {
                printerObj = GetLinkOsPrinterObjectFromPrinterSerialNumber(printerSN);

                if (printerObj == null)
                {
                    throw new Exception("Failed to Locate USB Printer Object");
                }

                printerObj.Connection.Open();

                if (!printerObj.Connection.Connected)
                {
                    throw new Exception("Failed to Open Usb Connection to Printer");
                }

                string wmlFileName = Utility.GetFileNameFromPath(file);

                // Adds the colon when missing: E becomes E:, while E: is kept. A colon anywhere
                // counts, so the check does not confirm a single letter.
                if (!driverLetter.Contains(":"))
                {
                    driverLetter += ":";
                }

                // No separator is added: drive E: and a name logo.grf give E:logo.grf.
                wmlFileName = driverLetter + wmlFileName;
                fileContentsBytes = Utility.GetFileContentsAsByteArray(file);

                //Use StoreFileOnPrinter instead of SendFileContents for ZPL Printers
                //For Zebra's MobilePrinters, SendFileContents will not work since these printers dont have file.rename option and file.root option
                printerObj.StoreFileOnPrinter(fileContentsBytes, wmlFileName);
                
                rspString = "File Downloaded Successfully";
            }
            catch (Exception ex)
            {
                rspString = "Error: " + ex.Message;
                throw ex;
            }
            finally
            {
                if ((printerObj != null) && (printerObj.Connection != null))
                {
                    printerObj.Connection.Close();
                }

                fileContentsBytes = null;
            }

            return rspString;
        }

        /// <summary>
        /// Builds an ASCII buffer for the caller to send: a fixed header line, the file name, the
        /// content length as eight lowercase hex digits, a second fixed field, then the contents.
        /// It reads the file but contacts no printer.
        /// </summary>
        public static byte[] ProcessWmlorCertFileForDownload(string file)
        {
            byte[] retVal = null;

            try
            {
                string wmlorCertContents = Utility.GetFileContentsAsString(file);
                string wmlorCertFileName = Utility.GetFileNameFromPath(file);
                // The length counts string characters, not bytes, and leaves out the trailing
                // whitespace that the Trim below removes.
                wmlorCertContents = "! CISDFCRC16\r\n0000\r\n" + wmlorCertFileName + "\r\n" + wmlorCertContents.TrimEnd().Length.ToString("x8") + "\r\n0000\r\n" + wmlorCertContents;

                // Example: name a.wml and contents XY plus a line break give a length field of
                // 00000002, and this Trim drops the final line break so the buffer ends with XY.
                wmlorCertContents = wmlorCertContents.Trim();

                // ASCII encoding gives one byte per character and turns characters outside ASCII
                // into question marks, so for plain ASCII text the length field also equals the
                // byte count of the contents.
                retVal = System.Text.Encoding.ASCII.GetBytes(wmlorCertContents);
            }
            catch (Exception ex)
            {
                retVal = null;
                throw ex;
            }

            return retVal;
        }

        #endregion
    }
}
