/*
 * Talks to a printer over a single SocketClass connection, sending ASCII commands and files and
 * collecting the printer's ASCII replies. The synchronous methods follow the same steps: open a
 * connection, send, wait a fixed time, drain the reply through GetPrinterResponse, and close the
 * connection in a finally block. The asynchronous methods open and send the same way but leave the
 * socket open. They then start one of two BackgroundWorkers, whose DoWork handlers read the
 * replies and pass each piece through ProgressChanged to the UpdateReceiveLog event. A completion
 * handler shared by both workers closes the connection. Every method works on the one _socket
 * field, so a call made while a worker is still reading uses the same socket that the worker reads
 * from.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using SocketClassNS;
using SdkApi.ToolsNS;
using System.Threading;

namespace ConnectorConfig
{
    internal class PrinterIO
    {
        /// <summary>
        /// Shared by all sends and reads. It is set to null when an open fails or the finalizer
        /// runs, and the next OpenConnectionToPrinter creates a new one, so it can be null between
        /// calls.
        /// </summary>
        private SocketClass _socket = null;
        /// <summary>
        /// Serves both SendCommandToPrinterAsync and SendMultipleCommandsToPrinterAsync (and
        /// through them ResetPrinter), so these share one in-flight read at a time.
        /// </summary>
        private BackgroundWorker theBackgroundWorker = null;
        /// <summary>
        /// Receives the sent command text as its argument, and its DoWork handler uses that text to
        /// choose how to split the reply into lines.
        /// </summary>
        private BackgroundWorker theBackgroundWorker_AllCV_AllConfig_AllValue = null;

        public delegate void Notify(string msg);
        /// <summary>
        /// Raised with each reply fragment and then with one status line. Because the workers raise
        /// ProgressChanged and RunWorkerCompleted on the synchronization context that started them,
        /// subscribers on a UI thread are called on that thread.
        /// </summary>
        public event Notify UpdateReceiveLog;

        ///////////////////////////////////////////////////////////////////
        // Constructor and Destructor
        ///////////////////////////////////////////////////////////////////

        public PrinterIO()
        {
            _socket = new SocketClass();
            theBackgroundWorker = new BackgroundWorker();
            // ReportProgress in DoWork throws InvalidOperationException unless this is on, and the
            // DoWork catch blocks call CancelAsync, which needs the next setting.
            theBackgroundWorker.WorkerReportsProgress = true;
            theBackgroundWorker.WorkerSupportsCancellation = true;
            theBackgroundWorker.DoWork += new DoWorkEventHandler(theBackgroundWorker_DoWork);
            theBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(theBackgroundWorker_ProgressChanged);
            theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(theBackgroundWorker_RunWorkerCompleted);

            theBackgroundWorker_AllCV_AllConfig_AllValue = new BackgroundWorker();
            theBackgroundWorker_AllCV_AllConfig_AllValue.WorkerReportsProgress = true;
            theBackgroundWorker_AllCV_AllConfig_AllValue.WorkerSupportsCancellation = true;
            theBackgroundWorker_AllCV_AllConfig_AllValue.DoWork += new DoWorkEventHandler(theBackgroundWorker_DoWork_AllCV_AllConfig_AllValues);
            theBackgroundWorker_AllCV_AllConfig_AllValue.ProgressChanged += new ProgressChangedEventHandler(theBackgroundWorker_ProgressChanged_AllCV_AllConfig_AllValue);
            // Both workers share this completion handler, so whichever one finishes closes the
            // shared socket.
            theBackgroundWorker_AllCV_AllConfig_AllValue.RunWorkerCompleted += new RunWorkerCompletedEventHandler(theBackgroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on the finalizer thread. It only detaches handlers and drops references;
        /// CloseConnection is not called here.
        /// </summary>
        ~PrinterIO()
        {
            _socket = null;
            theBackgroundWorker.DoWork -= new DoWorkEventHandler(theBackgroundWorker_DoWork);
            theBackgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(theBackgroundWorker_ProgressChanged);
            theBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(theBackgroundWorker_RunWorkerCompleted);
            theBackgroundWorker = null;

            theBackgroundWorker_AllCV_AllConfig_AllValue.DoWork -= new DoWorkEventHandler(theBackgroundWorker_DoWork_AllCV_AllConfig_AllValues);
            theBackgroundWorker_AllCV_AllConfig_AllValue.ProgressChanged -= new ProgressChangedEventHandler(theBackgroundWorker_ProgressChanged_AllCV_AllConfig_AllValue);
            theBackgroundWorker_AllCV_AllConfig_AllValue.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(theBackgroundWorker_RunWorkerCompleted);
            theBackgroundWorker_AllCV_AllConfig_AllValue = null;
        }

        ///////////////////////////////////////////////////////////////////
        // Private Methods
        ///////////////////////////////////////////////////////////////////

        private bool OpenConnectionToPrinter(string ip, int portNo)
        {
            // Returns true once OpenConnection comes back without throwing. Any failure is
            // rethrown instead of being returned as false.
            bool isOpen = false;

            try
            {
                // Creates the socket object again after an earlier failed open or the finalizer
                // left it null.
                if (_socket == null)
                {
                    _socket = new SocketClass();
                }

                _socket.OpenConnection(ip, portNo);
                isOpen = true;
            }
            catch (Exception e)
            {
                isOpen = false;
                // Dropping the socket object means the next open starts with a new SocketClass,
                // not the one whose open failed.
                _socket = null;
                throw e;
            }

            return isOpen;
        }

        private bool CloseConnectionToPrinter()
        {
            try
            {
                // Does nothing when no socket object exists, e.g. after a failed open. Otherwise a
                // CloseConnection failure propagates to the caller.
                if (_socket != null)
                {
                    _socket.CloseConnection();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return true;
        }

        /// <summary>
        /// Performs one full request and reply: open, send the text as ASCII, wait, read until the
        /// printer goes quiet, then close. The result is the reply text, or the placeholder
        /// sentence from GetPrinterResponse when nothing came back.
        /// </summary>
        public string SendCommandToPrinter(string ipAddr, int portNo, string data)
        {
            byte[] sendData = null;
            string result = string.Empty;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    sendData = Encoding.ASCII.GetBytes(data);
                    _socket.Send(sendData);
                    // Full-configuration and directory-listing commands, and any send to port
                    // 9200, wait 5000 ms before the first read. Every other command waits 2500 ms.
                    if (data.Contains(PrinterConfiguration.SendAllConfigCommand) ||
                        data.Contains(PrinterConfiguration.GetPrinterFileDirectory) ||
                        portNo == 9200)
                    {
                        Thread.Sleep(5000); //  sleep few seconds for printer response
                    }
                    else
                    {
                        Thread.Sleep(2500); //  sleep few seconds for printer response
                    }
                    result = GetPrinterResponse();
                }


            }
            catch (Exception e)
            {
                result = e.Message;
                throw e;
            }
            finally
            {
                sendData = null;
                // Runs on both success and failure, so every call leaves the connection closed
                // even when an exception propagates.
                CloseConnectionToPrinter();
            }

            return result;
        }

        /// <summary>
        /// Sends each command separately, sleeping only after the slow ones, then leaves the socket
        /// open and hands all reading to the background worker. The worker closes the connection in
        /// its completion handler. Calling this while that worker is busy makes RunWorkerAsync
        /// throw; a failed send or start closes the socket before rethrowing.
        /// </summary>
        public void SendMultipleCommandsToPrinterAsync(string ipAddr, int portNo, ref List<string> cmds)
        {
            byte[] sendData = null;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    // Each command is encoded and sent on its own, in list order. The list is
                    // taken by ref but is not changed.
                    foreach (string cmd in cmds)
                    {
                        sendData = Encoding.ASCII.GetBytes(cmd);
                        _socket.Send(sendData);
                        if (cmd.Contains(PrinterConfiguration.SendAllConfigCommand) ||
                            cmd.Contains(PrinterConfiguration.GetPrinterFileDirectory) ||
                            portNo == 9200) //  Jetdirect 9200
                        {
                            Thread.Sleep(5000); //  provide time for printer response
                        }
                    }
                    // Returns at once. Replies arrive later through UpdateReceiveLog, and the
                    // worker's completion handler closes the connection.
                    theBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception e)
            {
                CloseConnectionToPrinter();
                throw e;
            }
            finally
            {
                sendData = null;
            }
        }

        /// <summary>
        /// Joins all commands with no separator and sends them as a single buffer; e.g. "A" and "B"
        /// go out as "AB". A positive timeout selects the Send overload that takes it, while zero
        /// or a negative value uses the plain Send.
        /// </summary>
        public string SendMultipleCommandsToPrinter(string ipAddr, int portNo, ref List<string> cmds, int timeout = 0)
        {
            byte[] sendData = null;
            string result = string.Empty;
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder();
                foreach (string cmd in cmds)
                {
                    sb.Append(cmd);
                }

                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    sendData = Encoding.ASCII.GetBytes(sb.ToString());
                    if (timeout > 0)
                    {
                        _socket.Send(sendData, timeout);
                    }
                    else
                    {
                        _socket.Send(sendData);
                    }
                    // A fixed 500 ms wait, whatever the commands are; the longer waits used for
                    // slow commands elsewhere do not apply here.
                    Thread.Sleep(500);
                    result = GetPrinterResponse();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sendData = null;
                sb = null;
                CloseConnectionToPrinter();
            }

            return result;
        }

        /// <summary>
        /// Works like SendCommandToPrinter but hands reading and closing to the first worker. The
        /// wait is 5000 ms for full-configuration, directory and port 9200 sends, 3500 ms for the
        /// all-CV command, and none otherwise. The checks run in that order, so an all-CV command
        /// sent to port 9200 waits 5000 ms.
        /// </summary>
        public void SendCommandToPrinterAsync(string ipAddr, int portNo, string data)
        {
            byte[] sendData = null;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    sendData = Encoding.ASCII.GetBytes(data);
                    _socket.Send(sendData);
                    if (data.Contains(PrinterConfiguration.SendAllConfigCommand) ||
                        data.Contains(PrinterConfiguration.GetPrinterFileDirectory) ||
                        portNo == 9200) //  Jetdirect 9200
                    {
                        Thread.Sleep(5000); //  provide time for printer response
                    }
                    else if (data.Contains(PrinterConfiguration.SendAllCvCommand))
                    {
                        Thread.Sleep(3500); //  give a few seconds to do thread work
                    }
                    theBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception e)
            {
                // The close is needed here because the worker that would normally close the
                // connection was never started.
                CloseConnectionToPrinter();
                throw e;
            }
            finally
            {
                sendData = null;
            }
        }

        /// <summary>
        /// Uses the second worker and passes the command text to it so that DoWork can pick the
        /// line separator. The wait is 3500 ms when the text contains the all-values command, and
        /// 5000 ms for anything else, including the all-CV and all-config commands.
        /// </summary>
        public void SendCommandToPrinterAsync_AllCV_AllConfig_AllValue(string ipAddr, int portNo, string data)
        {
            byte[] sendData = null;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    sendData = Encoding.ASCII.GetBytes(data);
                    _socket.Send(sendData);
                    if (data.Contains(PrinterConfiguration.SendAllValuesCommand))
                    {
                        Thread.Sleep(3500);
                    }
                    else
                    {
                        Thread.Sleep(5000);
                    }
                    theBackgroundWorker_AllCV_AllConfig_AllValue.RunWorkerAsync(data);
                }
            }
            catch (Exception e)
            {
                CloseConnectionToPrinter();
                throw e;
            }
            finally
            {
                sendData = null;
            }
        }

        /// <summary>
        /// Sends on the connection that is already open, then pauses 10 ms. Send errors surface as
        /// exceptions.
        /// </summary>
        private bool SendDataToPrinter(byte[] data)
        {
            try
            {
                _socket.Send(data);
                Thread.Sleep(10);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads repeatedly, appending each non-empty read as ASCII and pausing 500 ms before the
        /// next one, until a read reports zero bytes. For example, reads of 120, 40 and 0 bytes
        /// give a 160-character string.
        /// </summary>
        private string GetPrinterResponse()
        {
            StringBuilder sb = null;
            string strResult = string.Empty;
            byte[] responseData = null;
            int nResponseBytes = 0;

            try
            {
                sb = new StringBuilder();
                do
                {
                    responseData = _socket.Response(ref nResponseBytes);
                    if (nResponseBytes > 0)
                    {
                        // Only the first nResponseBytes of the returned array are decoded.
                        sb.Append(Encoding.ASCII.GetString(responseData, 0, nResponseBytes));
                        System.Threading.Thread.Sleep(500);
                    }
                } while (nResponseBytes > 0);

                if (sb.Length > 0)
                {
                    strResult = sb.ToString();
                }
                else
                {
                    // Returned when the very first read had zero bytes. Callers get this text
                    // instead of an empty string.
                    strResult = "Command & Data Sent to Printer";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sb = null;
                responseData = null;
            }

            return strResult;
        }

        /// <summary>
        /// Goes through the async path, so the first worker reads the reply to the reset and closes
        /// the connection, not this call.
        /// </summary>
        public void ResetPrinter(string ipAddr, int portNo)
        {
            try
            {
                SendCommandToPrinterAsync(ipAddr, portNo, PrinterConfiguration.ResetPrinter);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the whole file into memory and sends it in chunks over the connection opened here,
        /// which is closed in finally. A null array from the file read yields a failure message
        /// rather than an exception.
        /// </summary>
        public string PerformFirmwareDownload(string firmwareFile, string ipAddr, int portNo)
        {
            byte[] binaryFile = null;
            string result = string.Empty;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    binaryFile = Utility.GetBinaryFileContentsAsByteArray(firmwareFile);
                    if (binaryFile != null)
                    {
                        result = DownloadFile(binaryFile);
                    }
                    else
                    {
                        result = "Failed to Retrieve Firmware File Contents";
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                binaryFile = null;
                CloseConnectionToPrinter();
            }

            return result;
        }

        /// <summary>
        /// Both the WML and the certificate entry points use the same routine, so the bytes sent
        /// depend only on the file, not on which method is called.
        /// </summary>
        public string PerformWmlFileDownload(string wmlFile, string ipAddr, int portNo)
        {
            return PerformWmlOrCertFileDownload(wmlFile, ipAddr, portNo);
        }

        public string PerformCertificateFileDownload(string certFile, string ipAddr, int portNo)
        {
            return PerformWmlOrCertFileDownload(certFile, ipAddr, portNo);
        }

        /// <summary>
        /// Unlike the firmware path, this sends a reset after the transfer, even when the transfer
        /// failed, and before closing the connection; no reset when the connection did not open.
        /// An exception from the reset replaces any earlier one, and the connection is closed
        /// either way.
        /// </summary>
        private string PerformWmlOrCertFileDownload(string file, string ipAddr, int portNo)
        {
            byte[] fileBytes = null;
            string result = string.Empty;

            try
            {
                if (!OpenConnectionToPrinter(ipAddr, portNo))
                {
                    throw new Exception("Failed to open connection to printer");
                }
                else
                {
                    // The header-wrapped text comes back as ASCII bytes, which DownloadFile then
                    // sends in 4096-byte pieces.
                    fileBytes = ProcessWmlorCertFileForDownload(file);
                    if (fileBytes != null)
                    {
                        result = DownloadFile(fileBytes);
                    }
                    else
                    {
                        result = "Failed to Retrieve File Contents";
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                fileBytes = null;
                try
                {
                    if (_socket != null)
                    {
                        SendResetCommandToPrinter();
                    }
                }
                finally
                {
                    CloseConnectionToPrinter();
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps the text in a download header: a command line, a 0000 field, the file name, the
        /// content length as 8 lowercase hex digits, and another 0000 field. For example, a
        /// 300-character file gives 0000012c. The length is that of the content without the
        /// trailing whitespace that the final Trim removes, so it matches the bytes sent.
        /// </summary>
        private byte[] ProcessWmlorCertFileForDownload(string file)
        {
            byte[] fileBytes = null;
            try
            {
                string content = Utility.GetFileContentsAsString(file);
                string fileName = Utility.GetFileNameFromPath(file);
                // build data and add header & footer stuff
                content = "! CISDFCRC16\r\n0000\r\n" + fileName + "\r\n" + content.TrimEnd().Length.ToString("x8") + "\r\n0000\r\n" + content;
                // Trim also strips leading whitespace, but the text starts with '!', so only the
                // content's trailing whitespace is removed.
                content = content.Trim();
                // ASCII encoding turns each non-ASCII character into a single '?' byte, so the
                // byte count stays equal to the character count used in the header.
                fileBytes = Encoding.ASCII.GetBytes(content);
            }
            catch (Exception e)
            {
                fileBytes = null;
                throw e;
            }

            return fileBytes;
        }

        /// <summary>
        /// The string is passed to SendCommandToPrinter unchanged and no file is read here, so the
        /// caller must pass the text that is to be sent.
        /// </summary>
        public string PerformJsonFileDownload(string jSonFile, string ipAddr, int portNo)
        {
            return SendCommandToPrinter(ipAddr, portNo, jSonFile);
        }

        /// <summary>
        /// Sends the array in order in 4096-byte pieces, with the last piece sized to whatever
        /// remains. For example, 10000 bytes go out as 4096, 4096 and 1808. An empty array sends
        /// nothing and still reports success.
        /// </summary>
        private string DownloadFile(byte[] file)
        {
            byte[] chunk = null;
            string result = string.Empty;

            try
            {
                int start = 0, bufSize = file.Length;

                chunk = new byte[4096];
                while (bufSize > 0)
                {
                    if (bufSize > 4096)
                    {
                        Array.Copy(file, start, chunk, 0, 4096);
                        start += 4096;
                        bufSize -= 4096;
                    }
                    else
                    {
                        // The last piece gets its own array of exact size, so no bytes left over
                        // from the previous full chunk are sent.
                        chunk = null;
                        chunk = new byte[bufSize];
                        Array.Copy(file, start, chunk, 0, bufSize);
                        bufSize = 0;
                    }

                    if (!SendDataToPrinter(chunk))
                    {
                        result = "File Download Failed";
                        break;  //  exit while() bufSize loop
                    }
                } //  end of chunk processing while loop

                if (string.IsNullOrEmpty(result))
                {
                    result = "File Download Succeeded";
                }
            }
            catch (Exception e)
            {
                result = "File Download Failed";
                throw e;
            }
            finally
            {
                chunk = null;
            }

            return result;
        }

        /// <summary>
        /// Uses whatever connection is currently open and neither opens nor closes one, so the
        /// caller must already have opened it. PerformWmlOrCertFileDownload calls it before
        /// closing.
        /// </summary>
        public string SendResetCommandToPrinter()
        {
            string result = null;
            byte[] resetCommand = null;

            try
            {
                resetCommand = Encoding.ASCII.GetBytes(PrinterConfiguration.ResetPrinter);
                SendDataToPrinter(resetCommand);
                result = "Reset Sent to Printer";
            }
            catch (Exception e)
            {
                result = null;
                throw e;
            }
            finally
            {
                resetCommand = null;
            }

            return result;
        }

        /// <summary>
        /// Runs on a pool thread and reads from the connection that the async send left open. Each
        /// non-empty read is decoded and reported at once, and reads of zero bytes are counted. The
        /// loop ends at the second zero-byte read, provided that read is also the latest one. For
        /// example, reads of 50, 0, 30 and 0 bytes end after the fourth read, and 0 then 0 ends
        /// after two.
        /// </summary>
        private void theBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string result = string.Empty;
            byte[] responseData = null;
            int nResponseBytes = 0, nLoop = 0;

            BackgroundWorker bw = sender as BackgroundWorker;

            try
            {
                do
                {
                    // CancelAsync is called only from the catch block below, so in practice this
                    // check sees a cancellation requested by that earlier failure, or one made
                    // from outside the class through the worker.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        responseData = _socket.ResponseAsync(ref nResponseBytes);
                        if (nResponseBytes > 0)
                        {
                            result = Encoding.ASCII.GetString(responseData, 0, nResponseBytes);
                            bw.ReportProgress(1, result);
                            System.Threading.Thread.Sleep(100);
                        }
                        else
                        {
                            nLoop++;
                        }

                        responseData = null;
                    }
                } while ((nResponseBytes > 0) || (nLoop <= 1)); //  read once more after 0 bytes returned

                if (string.IsNullOrEmpty(result))
                {
                    result = "Command & Data Sent to Printer";
                }
            }
            catch (Exception ex)
            {
                // An exception is reported as a progress message and the run is marked cancelled,
                // so the completion handler logs "Cancelled" rather than an error line.
                e.Cancel = true;
                bw.ReportProgress(1, ex.Message);
                bw.CancelAsync();
            }
            finally
            {
                responseData = null;
            }
        }

        private void theBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Splits each chunk on double-quote characters and raises the event once per
                // non-empty piece, so the quotes themselves are never logged. For example, the
                // chunk "name" : "value" becomes name, then " : ", then value.
                string[] responses = e.UserState.ToString().Split("\"\"".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                foreach (String line in responses)
                {
                    if (UpdateReceiveLog != null)
                    {
                        UpdateReceiveLog(line);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shared by both workers. It logs exactly one status line, then closes the socket in
        /// finally, even if a log handler throws.
        /// </summary>
        private void theBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    if (UpdateReceiveLog != null)
                    {
                        UpdateReceiveLog("Cancelled");
                    }
                }
                else if (e.Error != null)
                {
                    if (UpdateReceiveLog != null)
                    {
                        UpdateReceiveLog("Error: " + e.Error.Message);
                    }
                }
                else
                {
                    if (UpdateReceiveLog != null)
                    {
                        UpdateReceiveLog("Completed");
                    }
                }
            }
            finally
            {
                CloseConnectionToPrinter();
            }
        }

        /// <summary>
        /// Accumulates raw reply text in a StringBuilder and passes it, together with the chosen
        /// separator, to Utility.GetAllCVAllConfigAllValuesResponse. Each batch that helper returns
        /// is reported trimmed.
        /// </summary>
        private void theBackgroundWorker_DoWork_AllCV_AllConfig_AllValues(object sender, DoWorkEventArgs e)
        {
            string result = string.Empty;
            byte[] responseData = null;
            int nResponseBytes = 0, nLoop = 0;

            BackgroundWorker bw = sender as BackgroundWorker;
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder();
                string lineSeperator = string.Empty;
                // The argument is the full command text. The checks run in order, so text
                // containing the all-CV command gets the newline separator even if it also
                // contains another command. Text matching none of the commands leaves the
                // separator empty.
                string args = e.Argument.ToString();
                if (args.Contains(PrinterConfiguration.SendAllCvCommand))
                { lineSeperator = Environment.NewLine; }
                else if (args.Contains(PrinterConfiguration.SendAllConfigCommand))
                { lineSeperator = "},"; }
                else if (args.Contains(PrinterConfiguration.SendAllValuesCommand))
                { lineSeperator = ","; }

                do
                {
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        responseData = _socket.ResponseAsync(ref nResponseBytes);
                        sb.Append(Encoding.ASCII.GetString(responseData, 0, nResponseBytes));

                        // The helper keeps an incomplete tail in the buffer and hands it over on
                        // the next pass that brings no separator, so the buffer empties and the
                        // empty reads are counted.
                        if (!string.IsNullOrEmpty(sb.ToString()))
                        {
                            result = Utility.GetAllCVAllConfigAllValuesResponse(ref sb, lineSeperator);
                            // Trim drops surrounding whitespace, including any trailing line
                            // break, before the batch is reported.
                            bw.ReportProgress(1, result.Trim());
                        }
                        else
                        {
                            nLoop++;
                        }

                        responseData = null;
                    }
                } while (nLoop <= 1); //  read only once more after 0 bytes returned.

                if (string.IsNullOrEmpty(result))
                {
                    result = "Command & Data Sent to Printer";
                }
            }
            catch (Exception ex)
            {
                // Behaves as in the first worker: the exception text becomes a progress line, and
                // the completion handler logs "Cancelled".
                e.Cancel = true;
                bw.ReportProgress(1, ex.Message);
                bw.CancelAsync();
            }
            finally
            {
                responseData = null;
                sb = null;
            }
        }

        private void theBackgroundWorker_ProgressChanged_AllCV_AllConfig_AllValue(object sender, ProgressChangedEventArgs e)
        {
            // No quote splitting happens here, unlike the first worker's handler; each batch
            // reaches UpdateReceiveLog as one string.
            if (UpdateReceiveLog != null)
            {
                UpdateReceiveLog(e.UserState.ToString());
            }
        }
    }
}
