/*
 * Manages a single TCP stream socket held in one field. OpenConnection creates it and connects it
 * to a numeric IP address, the Send overloads write a whole buffer, and the three receive methods
 * read chunks until the peer goes quiet. Callers must open a connection before sending or
 * receiving, because those methods use the socket field as OpenConnection left it. Each send and
 * receive method sets its own timeouts on that socket before using it. Failures in opening,
 * closing and sending are rethrown as ArgumentException carrying the original message, while
 * errors inside the receive loops are swallowed and counted as the end of data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SocketClassNS
{
    public class SocketClass
    {
        /// <summary>
        /// Null whenever no connection is open. Every member reads or replaces this one socket, so
        /// an instance serves one connection at a time.
        /// </summary>
        private Socket _socket;

        public SocketClass() { }

        /// <summary>
        /// Open socket connection
        /// </summary>
        /// <param name="ipAddr">IP address to connect</param>
        /// <param name="port">port connect</param>
        public void OpenConnection(string ipAddr, int port)
        {
            try
            {
                // An earlier socket is closed and the field cleared first, so that a failed open
                // leaves no earlier socket in use.
                CloseConnection();
                IPAddress ipAddress = null;

                // TryParse accepts only numeric IPv4 or IPv6 text. A host name falls to the else
                // branch, and the general catch below rewraps that error as "Set Socket: Invalid
                // IP Address".
                if (IPAddress.TryParse(ipAddr, out ipAddress))
                {
                    IPEndPoint remoteEndPoint = new IPEndPoint(ipAddress, port);
                    _socket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    _socket.Connect(remoteEndPoint);
                }
                else
                {
                    throw new Exception("Invalid IP Address");
                }

                // These timeouts are in milliseconds, here 50 seconds. Each Send and receive
                // method overwrites them before it uses the socket.
                _socket.ReceiveTimeout = 50000;
                _socket.SendTimeout = 50000;

            }
            catch (SocketException e)
            {
                CloseConnection();
                // This overload takes the message first and the parameter name second. As a
                // result, the socket error text ends up in ParamName and "Set socket" becomes the
                // message.
                throw new ArgumentException("Set socket", e.Message);
            }
            catch (Exception e)
            {
                CloseConnection();
                throw new ArgumentException("Set Socket: " + e.Message);
            }
        }

        /// <summary>
        /// Close socket connection
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (_socket != null)
                    _socket.Close();

            }
            catch (Exception e)
            {
                throw new ArgumentException("Close Socket: " + e.Message);
            }
            finally
            {
                // Runs even when Close throws, so a later OpenConnection never sees a half-closed
                // socket.
                _socket = null;
            }
        }

        /// <summary>
        /// Send data to socket
        /// </summary>
        /// <param name="buf">Buffer to sends</param>
        public void Send(byte[] buf)
        {
            try
            {
                // Thirty seconds. The value stays on the socket until the next Send or
                // OpenConnection changes it.
                _socket.SendTimeout = 30000;
                _socket.Send(buf, 0, buf.Length, 0);
            }
            catch (Exception e)
            {
                throw new ArgumentException("Send: " + e.Message);
            }
        }

        /// <summary>
        /// Same as Send(byte[]), but the send timeout in milliseconds comes from the caller.
        /// </summary>
        public void Send(byte[] buf, int timeout)
        {
            try
            {
                _socket.SendTimeout = timeout;
                _socket.Send(buf, 0, buf.Length, 0);

            }
            catch (Exception e)
            {
                throw new ArgumentException("Send: " + e.Message);
            }
        }

        /// <summary>
        /// Receive data from socket
        /// </summary>
        /// <param name="size">Size of data</param>
        /// <returns>Return buf or null if some errors have occurred </returns>
        public byte[] Response(ref int size)
        {
            // The returned array is at least 120000 bytes long, grown for a longer reply; only the
            // first size bytes hold received data.
            size = 0;
            int rLeng = 0;

            byte[] buf = null;
            byte[] recvBuffer = null;

            try
            {
                buf = new byte[4500];
                recvBuffer = new byte[120000];

                // With this setting, each Receive call reads at most 4500 bytes into buf, so a
                // reply arrives in several chunks.
                _socket.ReceiveBufferSize = buf.Length;
                _socket.ReceiveTimeout = 1500;

                int idx = 0;
                int len = buf.Length;

                rLeng = 0;
                idx = 0;
                do
                {
                    try
                    {
                        // The loop ends when Receive returns 0 because the peer closed, or when it
                        // throws, usually after the 1.5-second timeout passes with no data.
                        rLeng = _socket.Receive(buf, 0, len, SocketFlags.None);
                        if (rLeng > 0)
                        {
                            // One doubling is always enough, because a chunk is at most 4500 bytes
                            // and the buffer is at least 120000. For example, idx 118000 plus 4500
                            // is 122500, which exceeds 120000, so the buffer grows to 240000.
                            if (idx + rLeng > recvBuffer.Length)
                                Array.Resize(ref recvBuffer, recvBuffer.Length * 2);
                            Array.Copy(buf, 0, recvBuffer, idx, rLeng);
                            idx += rLeng;
                            // The pause lets more data reach the socket before the next read. Each
                            // chunk therefore costs at least half a second, and the final timeout
                            // adds another 1.5 seconds.
                            Thread.Sleep(500);
                        }

                    }
                    catch
                    {
                        rLeng = 0;
                    }
                } while (rLeng > 0);

                size = idx;

            }
            catch (Exception ex)
            {
                recvBuffer = null;
                throw ex;
            }
            finally
            {
                buf = null;
            }

            return recvBuffer;
        }

        /// <summary>
        /// Receive data from socket
        /// </summary>
        /// <param name="size">Size of data</param>
        /// <returns>Return buf or null if some errors have occurred </returns>
        public byte[] ResponseAsync(ref int size)
        {
            size = 0;
            int rLeng = 0;
            int idx = 0;
            int len = 0;
            int cntDataEmpty = 0;

            byte[] buf = null;
            List<byte[]> bufList = null;

            try
            {
                // Up to 10000 bytes per read. The same number is also the total at which the loop
                // stops.
                buf = new byte[10000];
                len = buf.Length;

                _socket.ReceiveBufferSize = buf.Length;
                _socket.ReceiveTimeout = 500;

                bufList = new List<byte[]>();

                do
                {
                    try
                    {
                        // A return of 0 after the peer closes comes back at once and is counted as
                        // empty. Ten such reads end the loop without waiting.
                        rLeng = _socket.Receive(buf, 0, len, SocketFlags.None);
                        if (rLeng > 0)
                        {
                            size = rLeng;
                            idx += rLeng;
                            bufList.Add(buf.Take(rLeng).ToArray());
                        }
                        else
                            cntDataEmpty++;

                    }
                    catch
                    {
                        rLeng = 0;
                        cntDataEmpty++;
                    }
                } while (idx < len && cntDataEmpty < 10);

                size = idx;
                buf = null;
                // Unlike Response, this returns an array exactly as long as the received data. If
                // nothing arrived, the array is zero-length.
                buf = CombineArrays(bufList.ToArray());

            }
            catch (Exception ex)
            {
                buf = null;
                throw ex;
            }
            finally
            {
                if (bufList != null)
                {
                    bufList.Clear();
                    bufList = null;
                }
            }

            return buf;
        }

        public string ResponseAsync_AllConfig()
        {
            string data = string.Empty;
            int rLeng = 0;
            int idx = 0;
            int len = 0;

            int cntDataEmpty = 0;

            byte[] buf = null;
            List<byte[]> bufList = null;

            try
            {
                buf = new byte[10000];
                len = buf.Length;

                _socket.ReceiveBufferSize = buf.Length;
                _socket.ReceiveTimeout = 500;

                bufList = new List<byte[]>();

                do
                {
                    try
                    {
                        rLeng = _socket.Receive(buf, 0, len, SocketFlags.None);
                        if (rLeng > 0)
                        {
                            idx += rLeng;
                            bufList.Add(buf.Take(rLeng).ToArray());
                        }
                        else
                            cntDataEmpty++;

                    }
                    catch
                    {
                        rLeng = 0;
                        cntDataEmpty++;
                    }
                } while (idx < len && cntDataEmpty < 10);

                buf = null;
                buf = CombineArrays(bufList.ToArray());
                // ASCII decoding turns each byte above 127 into '?'.
                data = Encoding.ASCII.GetString(buf, 0, buf.Length);
            }
            catch (Exception ex)
            {
                data = string.Empty;
                throw ex;
            }
            finally
            {
                buf = null;
                if (bufList != null)
                {
                    bufList.Clear();
                    bufList = null;
                }
            }

            return data;
        }

        /// <summary>
        /// Allocates the summed length and then copies the chunks in order. For example, chunks of
        /// 3 and 5 bytes give an 8-byte array with the second chunk starting at offset 3. An empty
        /// input gives a zero-length array.
        /// </summary>
        private byte[] CombineArrays(byte[][] arrays)
        {
            byte[] rv = null;

            try
            {
                int start = 0;

                rv = new byte[arrays.Sum(a => a.Length)];

                foreach (byte[] array in arrays)
                {
                    System.Buffer.BlockCopy(array, 0, rv, start, array.Length);
                    start += array.Length;
                }

            }
            catch (Exception ex)
            {
                rv = null;
                throw ex;
            }

            return rv;
        }
    }
}
