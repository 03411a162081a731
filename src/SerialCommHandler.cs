/*
 * Wraps an ISerialComm port behind ICommHandler. It opens and closes the port, splits incoming
 * bytes into lines that end in a line feed, and writes commands while a connection is up.
 * TryConnectingAsync closes the port, waits a second and reconnects on a worker task. Connect then
 * subscribes to DataReceived, enables writing and raises NewConnection, or sets
 * isConnectionTimeout on failure. With autoconnect, a repeating 10-second timer retries whenever
 * that flag is set, and write failures also trigger a retry. Received lines collect in one queue
 * that is handed to NewDataReceived subscribers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace Tortabex
{
    public class SerialCommHandler : ICommHandler
    {
        public ISerialComm serialPort;
        public WifiCommHandler SerialHandler;
        private int serialBaudRate;
        /// <summary>
        /// Raised with the shared line queue itself. This class only adds to it, so entries stay
        /// until a subscriber removes them.
        /// </summary>
        public event EventHandler<Queue<List<byte>>> NewDataReceived;
        public event EventHandler<string> NewConnection;
        /// <summary>
        /// Bytes received but not yet ended by a line feed; a partial line waits here for the next
        /// DataReceived event.
        /// </summary>
        List<byte> rawData;
        private Queue<List<byte>> lineDataBuffer;
        /// <summary>
        /// Gates every WriteCommand overload. It is true only between a successful Connect and the
        /// next TryConnectingAsync or interface Close; writes made while it is false are silently
        /// dropped.
        /// </summary>
        private bool canWrite;
        public Core.Serial.SerialPortData SerialPortData { get; set; }
        public bool BulkReceive { get; set; }
        public bool isConnectionTimeout { get; set; }
        public ConnectionType connectionType { get; set; }

        private bool isCloseDownComplete = true;
        /// <summary>
        /// The interval is 10000 ms. The timer repeats but acts only when isConnectionTimeout is
        /// set, so it retries after a failed connect and never makes the first attempt.
        /// </summary>
        private System.Timers.Timer commTimeout = new System.Timers.Timer(10000);
        /// <summary>
        /// Fifteen seconds, used as the cancellation timeout for every reconnect attempt.
        /// </summary>
        private TimeSpan reconnectTimeOut = new TimeSpan(0, 0, 15);
        public enum ConnectionType
        {
            WIFI,
            SERIALCOM
        }
        
        public bool IsOpen { get { return serialPort.IsOpen; } }
        public bool Autogetmap { get; set; }
        public SerialCommHandler(ISerialComm com, bool autoconnect = true, bool autogetmap = true)
        {
            Autogetmap = autogetmap;
            serialPort = com;
            SerialPortData = new Core.Serial.SerialPortData();
            SerialPortData.ConnectionStatus = "Not Connected";
            SerialPortData.CanChangeCom = true;
            lineDataBuffer = new Queue<List<byte>>();
            rawData = new List<byte>();
            canWrite = false;
            isCloseDownComplete = true;
            isConnectionTimeout = false;

            SerialPortData.PortName = com.PortName;
            serialBaudRate = com.PortBaudRate;
            // Without autoconnect the timer never starts, so a failed connect is retried only by
            // an explicit Reconnect or TryConnectingAsync call or by a failed write.
            if (autoconnect)
            {
                commTimeout.Elapsed += CommTimeout_Elapsed;
                commTimeout.Start();
            }
        }

        public void Reconnect()
        {
            TryConnectingAsync(reconnectTimeOut);
        }
        private void CommTimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (isConnectionTimeout)
            {
                TryConnectingAsync(reconnectTimeOut);
            }
        }
        #region data receive process
        private void SerialPort_DataReceived(object sender, DataReceivedArgs e)
        {
            // Appends to rawData first, so a line split across two events is joined before
            // splitting.
            rawData.AddRange(e.Data);
            // In bulk mode no line splitting happens: everything buffered so far becomes one queue
            // entry.
            if (!BulkReceive)
            {
                ExtractDataToArray();
            }
            else
            {
                lineDataBuffer.Enqueue(rawData.ToList());
                rawData.Clear();
                NewDataReceived?.Invoke(this, lineDataBuffer);
            }
        }
        private void ExtractDataToArray()
        {
            // Byte 10 is the ASCII line feed that ends each line.
            byte definechar1 = 10;
            List<int> arrayData = Enumerable.Range(0, rawData.Count).Where(i => rawData[i] == definechar1).ToList();

            if (arrayData.Count > 0)
            {
                int startIndex = 0;
                // Each line is copied with its line feed, and lines of two bytes or less, such as
                // a bare CR LF, are dropped. Example: rawData O K CR LF CR LF A has line feeds at
                // 3 and 5. O K CR LF (length 4) is queued, CR LF (length 2) is dropped, and bytes
                // 0 to 5 are removed, leaving A.
                foreach (int index in arrayData)
                {
                    int length = (index - startIndex) + 1;
                    byte[] subData = new byte[length];

                    rawData.CopyTo(startIndex, subData, 0, length);
                    if (length > 2)
                    {
                        lineDataBuffer.Enqueue(subData.ToList());
                    }
                    startIndex = index + 1;
                }
                rawData.RemoveRange(0, startIndex);
            }

            // Fires whenever the queue holds anything, including entries left from earlier calls,
            // even when this call found no new line.
            if (lineDataBuffer.Count > 0)
            {
                NewDataReceived?.Invoke(this, lineDataBuffer);
            }
        }
        #endregion
        /// <summary>
        /// async void, so callers cannot await it or see its exceptions, and calls from the timer
        /// and from write failures can overlap. Writing is disabled at once, and CanChangeCom stays
        /// false until the attempt ends.
        /// </summary>
        public async void TryConnectingAsync(TimeSpan timeSpan)
        {
            canWrite = false;
            SerialPortData.CanChangeCom = false;
            rawData.Clear();
            isConnectionTimeout = false;
            // The token only stops the task from starting once it has expired. It does not
            // interrupt Close, the pause or Connect once they are running, and a
            // TaskCanceledException is only logged.
            using (CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(timeSpan))
            {
                try
                {
                    await Task.Run(() =>
                    {
                        // Close also unsubscribes DataReceived, so the subscription Connect adds
                        // is never doubled. Close returns before the port is actually closed,
                        // since closing runs on its own thread, and the one-second pause comes
                        // before the reopen.
                        Close();
                        Thread.Sleep(1000);
                        Connect();
                    }, cancellationTokenSource.Token);
                }
                catch (TaskCanceledException)
                {
                    Debug.WriteLine("TryConnectTimeout");
                }
            }
            SerialPortData.CanChangeCom = true;
        }
        private void Connect()
        {
                if (serialPort != null)
                {
                    try
                    {
                        SerialPortData.ConnectionStatus = "Try connect to " + serialPort.PortName;
                        serialPort.Open();
                        if (serialPort.IsOpen)
                        {
                            SerialPortData.ConnectionStatus = "Connected to " + serialPort.PortName;
                            SerialPortData.DeviceInformation = "";
                            serialPort.DataReceived += SerialPort_DataReceived;
                            canWrite = true;
                            NewConnection?.Invoke(this, null);
                        }
                        else
                        {
                            // Both failure paths set isConnectionTimeout, which is the flag the
                            // timer checks before retrying.
                            SerialPortData.ConnectionStatus = "Connection Timeout (" + serialPort.PortName + ")";
                            isConnectionTimeout = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        SerialPortData.ConnectionStatus = "Connection Timeout (" + serialPort.PortName + ")";
                        isConnectionTimeout = true;
                    }
                }
        }
        public void Close(bool stopAutoconnect = false)
        {
            if (serialPort != null)
            {
                // Only Close(true) stops the retry timer; the Close inside TryConnectingAsync
                // leaves it running.
                if (stopAutoconnect)
                {
                    commTimeout.Stop();
                }
                // Status reads Not Connected when no port name is recorded; otherwise it names the
                // port being closed.
                if (SerialPortData.PortName == null)
                {
                    SerialPortData.ConnectionStatus = string.Format("Not Connected");
                }
                else if (SerialPortData.PortName != string.Empty)
                {
                    SerialPortData.ConnectionStatus = string.Format("Closing Connection on ") + serialPort.PortName;
                }
                else
                {
                    SerialPortData.ConnectionStatus = string.Format("Not Connected");
                }
                serialPort.DataReceived -= SerialPort_DataReceived;
                if (serialPort.IsOpen)
                {
                    // Closing runs on a separate thread so the caller is not held up;
                    // isCloseDownComplete stays false until that thread finishes.
                    isCloseDownComplete = false;
                    Thread t = new Thread(CloseSerialOnExit);
                    t.Start();
                }

            }
        }
        private void CloseSerialOnExit()
        {
            try
            {
                serialPort.Close();
                Thread.Sleep(200);
            }
            catch (Exception e)
            {
                // A failed close only updates the status text; the completion flag below is still
                // set.
                SerialPortData.ConnectionStatus = string.Format("Not Connected");
            }
            isCloseDownComplete = true;
        }
        public void WriteCommand(byte[] data)
        {
            if (canWrite)
            {
                try
                {
                    // Any exception from the write starts a reconnect attempt, which also disables
                    // writing until Connect succeeds.
                    serialPort.BaseStream.Write(data, 0, data.Length);
                } 
                catch (Exception ex)
                {
                    Debug.Write("serial com write exception");
                    TryConnectingAsync(this.reconnectTimeOut);
                }
            }
        }
        public void WriteCommand(string data)
        {
            if(canWrite)
            {
                try
                {
                    if (serialPort.BaseStream != null)
                    {
                        // ASCII encoding gives one byte per character, replacing non-ASCII
                        // characters, so data.Length equals the number of bytes written.
                        serialPort.BaseStream.Write(Encoding.ASCII.GetBytes(data), 0, data.Length);
                        Console.WriteLine("output:" + data);
                    }
                    

                }
                catch (Exception ex)
                {
                    Debug.Write("serial com write exception");
                    TryConnectingAsync(this.reconnectTimeOut);
                }
            }
        }

        public void WriteCommand_(string data)
        {
            if (canWrite)
            {
                try
                {
                    if (serialPort.BaseStream != null)
                    {
                        // Same as WriteCommand(string) except for a 1.5-second wait first, which
                        // blocks the calling thread for that time.
                        Thread.Sleep(1500);
                        serialPort.BaseStream.Write(Encoding.ASCII.GetBytes(data), 0, data.Length);
                        Console.WriteLine("output:" + data);
                    }
                }
                catch (Exception ex)
                {
                    Debug.Write("serial com write exception");
                    TryConnectingAsync(this.reconnectTimeOut);
                }
            }
        }

        /// <summary>
        /// Used when the handler is closed through ICommHandler. It stops the retry timer and
        /// closes the port on the calling thread, without unsubscribing DataReceived or changing
        /// the status text.
        /// </summary>
        void ICommHandler.Close()
        {
            commTimeout.Stop();
            serialPort.Close();
            canWrite = false;
        }
    }
}
