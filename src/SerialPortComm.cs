using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Tortabex
{
    /// <summary>
    /// The ECU's serial link, by port name. Mono's SerialPort raises no DataReceived event, so a
    /// reader thread reads in a loop and raises DataReceived with each block of bytes that arrives.
    /// </summary>
    public class SerialPortComm : ISerialComm
    {
        private SerialPort port;

        public event EventHandler<DataReceivedArgs> DataReceived;

        public SerialPortComm(string portName, int baudRate = 115200)
        {
            PortName = portName;
            PortBaudRate = baudRate;
        }

        public Stream BaseStream { get { return port == null ? null : port.BaseStream; } }
        public bool IsOpen { get { return port != null && port.IsOpen; } }
        public string PortName { get; set; }
        public int PortBaudRate { get; set; }

        public void Open()
        {
            port = new SerialPort(PortName, PortBaudRate);
            // The read wakes up now and then, so the loop ends soon after the port is closed.
            port.ReadTimeout = 500;
            port.Open();
            SerialPort aktif = port;
            Thread baca = new Thread(() => BacaData(aktif));
            baca.IsBackground = true;
            baca.Start();
        }

        private void BacaData(SerialPort aktif)
        {
            byte[] buffer = new byte[4096];
            while (aktif.IsOpen)
            {
                try
                {
                    int n = aktif.Read(buffer, 0, buffer.Length);
                    if (n > 0)
                    {
                        byte[] data = new byte[n];
                        Array.Copy(buffer, data, n);
                        DataReceived?.Invoke(this, new DataReceivedArgs { Data = data });
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    // The port was closed or removed.
                    break;
                }
            }
        }

        public void Write(string v)
        {
            port.Write(v);
        }

        public void Close()
        {
            if (port != null)
            {
                port.Close();
            }
        }
    }
}
