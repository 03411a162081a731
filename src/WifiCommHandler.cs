/*
 * Connects to the WiFi extender over TCP and hands incoming bytes to DataReceived from a
 * background reader thread, so handlers run on that thread and not on the UI thread. Open must
 * come before Write. Close drops the client, which ends the reader and makes IsOpen false.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tortabex
{
    /// <summary>
    /// The WiFi extender's link: a TCP connection to its host and port. A reader thread raises
    /// DataReceived with each block of bytes that arrives.
    /// </summary>
    public class WifiCommHandler : ISerialComm
    {
        private TcpClient client;
        private readonly string host;
        private readonly int port;

        public event EventHandler<DataReceivedArgs> DataReceived;

        public WifiCommHandler(string host, int port)
        {
            this.host = host;
            this.port = port;
            PortName = host + ":" + port;
        }

        public Stream BaseStream { get { return client == null ? null : client.GetStream(); } }
        public bool IsOpen { get { return client != null && client.Connected; } }
        public string PortName { get; set; }
        public int PortBaudRate { get; set; }

        public void Open()
        {
            client = new TcpClient();
            // Waits at most five seconds. A refused or failed connection ends the wait early, and
            // Wait then throws an AggregateException rather than this TimeoutException.
            if (!client.ConnectAsync(host, port).Wait(5000))
            {
                Close();
                throw new TimeoutException(PortName);
            }
            // The thread keeps its own reference, so Close setting client to null does not reach
            // the loop. Closing the socket makes Read throw or return 0, and either ends the loop.
            TcpClient aktif = client;
            Thread baca = new Thread(() => BacaData(aktif));
            baca.IsBackground = true;
            baca.Start();
        }

        private void BacaData(TcpClient aktif)
        {
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = aktif.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    byte[] data = new byte[n];
                    Array.Copy(buffer, data, n);
                    DataReceived?.Invoke(this, new DataReceivedArgs { Data = data });
                }
            }
            catch (Exception)
            {
                // The connection was closed.
            }
        }

        public void Write(string v)
        {
            byte[] data = Encoding.ASCII.GetBytes(v);
            // Characters outside ASCII are sent as '?'.
            BaseStream.Write(data, 0, data.Length);
        }

        public void Close()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }
    }
}
