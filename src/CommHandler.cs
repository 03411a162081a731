/*
 * Declares the contracts for device communication. ICommHandler is the upper layer: callers send
 * text commands, reconnect or close, and receive events carrying queued byte batches or a
 * new-connection string. ISerialComm is a lower-level port that opens, writes text, closes,
 * exposes its stream, and raises its own data-received event.
 */
using System;
using System.Collections.Generic;
using Tortabex.Core;
using MoreLinq;
using System.Windows.Forms;
using System.Timers;
using Tortabex.Core.Serial;

namespace Tortabex
{
    public interface ICommHandler
    {
        event EventHandler<Queue<List<byte>>> NewDataReceived;
        event EventHandler<string> NewConnection;
        SerialPortData SerialPortData { get; set; }
        bool BulkReceive { get; set; }
        bool isConnectionTimeout { get; set; }

        void WriteCommand(string v);
        void Reconnect();
        void Close();
    }
    public interface ISerialComm
    {
        void Open();
        void Write(string v);
        void Close();

        System.IO.Stream BaseStream { get; }
        bool IsOpen { get; }
        string PortName { get; set; }
        int PortBaudRate { get; set; }
        event EventHandler<DataReceivedArgs> DataReceived;
    }
}
