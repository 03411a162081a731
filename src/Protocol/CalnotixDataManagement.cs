using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Tortabex.Protocol
{
    /// <summary>
    /// Builds the command queue for a controller core and hands the run to CommManagement. The
    /// ECU's replies come back through NewDataReceived: each read is answered by one line in the
    /// request's form, "REPLY;core;row;v0;...;v60\r\n" (the reply code in uppercase hex, the
    /// request's parameters echoed, then the row's values as the map block holds them).
    /// </summary>
    public class CalnotixDataManagement
    {
        public ICommProtocol CommProtocol { get; }
        public CommManagement CommManagement;
        public CalnotixDataStructure CalnotixDataStructure;
        public LiveData LiveData;
        /// <summary>
        /// Pattern rows as read (READ_PATTERN row = first index), in hundredths of a percent.
        /// </summary>
        public int[,] Pattern = new int[CalnotixDataStructure.TPS_POINTS, CalnotixDataStructure.FUEL_POINTS];
        /// <summary>
        /// Time limit of one whole run (a map read, a pattern read or a log download).
        /// </summary>
        public TimeSpan WaktuTunggu = new TimeSpan(0, 5, 0);
        private SerialCommHandler handler;
        private SequentialTaskExecutor executor = new SequentialTaskExecutor();

        public CalnotixDataManagement(SerialCommHandler handler)
        {
            CommProtocol = new CalnotixCommProtocol();
            CalnotixDataStructure = new CalnotixDataStructure();
            CommManagement = new CommManagement(handler);
            LiveData = new LiveData();
            this.handler = handler;
            handler.NewDataReceived += Handler_NewDataReceived;
        }


        public void GetMap(int core)
        {
            // LiveData is shared. A second call replaces the queue right away, even if an earlier
            // run is still waiting to use it.
            LiveData.BulkCommandQueue = CommProtocol.GetMapPrepare(core);
            // Each request is queued on the executor so runs go one after another. Each run may
            // take up to WaktuTunggu.
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(WaktuTunggu, LiveData));
        }
        public void GetMap_Get(int core)
        {
            LiveData.BulkCommandQueue = CommProtocol.GetMapPrepare_Get(core);
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(WaktuTunggu, LiveData));


            
        }
        public void GetPattern(int core)
        {
            LiveData.BulkCommandQueue = CommProtocol.GetPatternPrepare(core);
           
            executor.AddToQueueForExecution(
            () => CommManagement.BulkCommandProcess(WaktuTunggu, LiveData));
        }

        /// <summary>
        /// Downloads the data logger: its lines (one sample each), or null when the download did
        /// not end with the end marker. Blocks until then.
        /// </summary>
        public string[] GetLog()
        {
            return CommManagement.BulkReceiveProcess((int)CommandList.ReadCommand.READ_LOGGER_ALL_PARAMS, "",
                new CommandList().BULK_END_CHAR, WaktuTunggu, LiveData);
        }

        /// <summary>
        /// In bulk-receive mode the text goes to the buffer BulkReceiveProcess waits on; otherwise
        /// each entry is one line answering the read sent last.
        /// </summary>
        private void Handler_NewDataReceived(object sender, Queue<List<byte>> data)
        {
            while (data.Count > 0)
            {
                string text = Encoding.ASCII.GetString(data.Dequeue().ToArray());
                if (handler.BulkReceive)
                {
                    CommManagement.BulkReceiveData(text);
                }
                else
                {
                    terima_balasan(text.Trim());
                }
            }
        }

        /// <summary>
        /// A line with the reply code CommProtocol expects for CommandOut and the queued read's
        /// parameters echoed stores its values, dequeues the read, then sets CommandOut to 0. Any
        /// other line is ignored, so the read stays queued and is sent again.
        /// </summary>
        private void terima_balasan(string line)
        {
            int command = CommManagement.CommandOut;
            int reply;
            Queue<KeyValuePair<int, string>> queue = LiveData.BulkCommandQueue;
            if (command == 0 || queue == null || queue.Count == 0 || queue.Peek().Key != command
                || !CommProtocol.CommandValuePairs.TryGetValue(command, out reply))
            {
                return;
            }
            string[] param = queue.Peek().Value.Split(';');
            string[] field = line.Split(';');
            int code;
            int[] values = new int[Math.Max(0, field.Length - param.Length - 1)];
            if (field.Length <= param.Length || !int.TryParse(field[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code)
                || code != reply || string.Join(";", field, 1, param.Length) != queue.Peek().Value)
            {
                return;
            }
            for (int i = 0; i < values.Length; i++)
            {
                if (!int.TryParse(field[param.Length + 1 + i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]))
                {
                    return;
                }
            }
            simpan_baris(command, int.Parse(param[param.Length - 1], CultureInfo.InvariantCulture), values);
            queue.Dequeue();
            CommManagement.CommandOut = 0;
        }

        /// <summary>
        /// Map rows go into CalnotixData.map (FuelBase in hundredths, FuelCor1 a signed percent,
        /// InjTmg in degrees, IgnTmg in half degrees), pattern rows into Pattern; history rows and
        /// the rest are taken and dropped.
        /// </summary>
        private unsafe void simpan_baris(int command, int row, int[] values)
        {
            int count = Math.Min(values.Length, CalnotixDataStructure.FUEL_POINTS);
            if (row < 0 || row >= CalnotixDataStructure.TPS_POINTS)
            {
                return;
            }
            if (command == (int)CommandList.ReadCommand.READ_PATTERN)
            {
                for (int i = 0; i < count; i++)
                {
                    Pattern[row, i] = values[i];
                }
                return;
            }
            CalnotixDataStructure.CalnotixData_t data = CalnotixDataStructure.CalnotixData;
            for (int i = 0; i < count; i++)
            {
                int n = row * CalnotixDataStructure.FUEL_POINTS + i;
                switch ((CommandList.ReadCommand)command)
                {
                    case CommandList.ReadCommand.READ_FUEL_BASE:
                        data.map.FuelBase[n] = (short)values[i];
                        break;
                    case CommandList.ReadCommand.READ_FUEL_COR1:
                        data.map.FuelCor1[n] = (byte)(sbyte)values[i];
                        break;
                    case CommandList.ReadCommand.READ_FUEL_INJT:
                        data.map.InjTmg[n] = (ushort)values[i];
                        break;
                    case CommandList.ReadCommand.READ_IGN_ANGLE:
                        data.map.IgnTmg[n] = (ushort)values[i];
                        break;
                }
            }
            CalnotixDataStructure.CalnotixData = data;
        }
    }
}
