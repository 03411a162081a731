// Stand-in for the ECU device (reached through its WiFi extender), so the program can be run and
// tested without one. It listens on TCP at 127.0.0.1 on the port given on its command line and
// answers the project's commands, one per line ("CODE;param;...\r\n", the code in uppercase hex):
// - a map read (base map, fuel correction, injector, ignition, pattern; "core;row") with
//   "REPLY;core;row;v0;...;v60\r\n", the values as the map block holds them;
// - a history read ("row") with "REPLY;row;" and 61 zeros;
// - the data logger download (READ_LOGGER_ALL_PARAMS) with some log lines, one sample a line
//   ("tps;rpm;afr;oil temp;battery;map"), then the end marker BULK_END_CHAR.
// - a map row for a remote slot (fuel correction, base map, ignition, injector save commands;
//   "slot;label;row;v0;...;v60"), which it keeps and prints.
// Other commands are printed and not answered. The map is the one in the map file given as second
// argument (CalnotixDataStructure's layout), or a generated one.
// Usage: mono EcuStandIn.exe PORT [MAPFILE]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Tortabex.Protocol;

namespace Tortabex.EcuStandIn
{
    class Program
    {
        const int KOLOM = CalnotixDataStructure.FUEL_POINTS;
        const int BARIS = CalnotixDataStructure.TPS_POINTS;
        static CalnotixDataStructure.coreJ6_t map;
        // Pattern in hundredths of a percent, -90.00 .. 0.
        static int[,] pattern = new int[BARIS, KOLOM];
        // The rows received for the remote's slots, by "command;slot;row": label and values.
        static System.Collections.Generic.Dictionary<string, string> remote = new System.Collections.Generic.Dictionary<string, string>();

        static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono EcuStandIn.exe PORT [MAPFILE]");
                return 1;
            }
            map = args.Length > 1 ? baca_map(File.ReadAllBytes(args[1])) : buat_map();
            for (int row = 0; row < BARIS; row++)
            {
                for (int col = 0; col < KOLOM; col++)
                {
                    pattern[row, col] = -Math.Min(9000, row * 150 + col * 25);
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ECU stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => layani(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        /// <summary>
        /// The map file is the map block byte for byte (coreJ6_t is blittable, Pack=1).
        /// </summary>
        static unsafe CalnotixDataStructure.coreJ6_t baca_map(byte[] data)
        {
            if (data.Length < sizeof(CalnotixDataStructure.coreJ6_t))
            {
                throw new InvalidDataException("a map file holds " + sizeof(CalnotixDataStructure.coreJ6_t) + " bytes");
            }
            fixed (byte* p = data)
            {
                return *(CalnotixDataStructure.coreJ6_t*)p;
            }
        }

        static unsafe CalnotixDataStructure.coreJ6_t buat_map()
        {
            CalnotixDataStructure.coreJ6_t m = new CalnotixDataStructure.coreJ6_t();
            for (int row = 0; row < BARIS; row++)
            {
                for (int col = 0; col < KOLOM; col++)
                {
                    int i = row * KOLOM + col;
                    m.FuelBase[i] = (short)(200 + row * 40 + col * 5);
                    m.FuelCor1[i] = (byte)(sbyte)((row + col) % 21 - 10);
                    m.InjTmg[i] = (ushort)(180 + row * 5 + col);
                    m.IgnTmg[i] = (ushort)(20 + row + col);
                }
            }
            return m;
        }

        static void layani(TcpClient client)
        {
            Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
            client.NoDelay = true;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string jawab = jawab_perintah(line.Trim());
                        if (jawab != null)
                        {
                            byte[] data = Encoding.ASCII.GetBytes(jawab);
                            stream.Write(data, 0, data.Length);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            Console.WriteLine("disconnected");
        }

        /// <summary>
        /// The reply text for one command line, or null for none.
        /// </summary>
        static string jawab_perintah(string line)
        {
            string[] field = line.Split(';');
            int code;
            if (!int.TryParse(field[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
            {
                return null;
            }
            Console.WriteLine("<- " + line);
            int reply = code | 0x8000;
            string echo = string.Join(";", field.Skip(1));
            int row;
            switch ((CommandList.WriteCommand)code)
            {
                case CommandList.WriteCommand.SAVE_FUEL_COR1:
                case CommandList.WriteCommand.SAVE_FUEL_BASE:
                case CommandList.WriteCommand.SAVE_IGN_ANGLE:
                case CommandList.WriteCommand.SAVE_FUEL_INJT:
                    if (field.Length == 4 + KOLOM)
                    {
                        lock (remote)
                        {
                            remote[field[0] + ";" + field[1] + ";" + field[3]] = field[2] + ";" + string.Join(";", field.Skip(4));
                            Console.WriteLine("remote slot {0} ({1}) row {2}: {3} rows kept", field[1], field[2], field[3], remote.Count);
                        }
                    }
                    return null;
            }
            switch ((CommandList.ReadCommand)code)
            {
                case CommandList.ReadCommand.READ_FUEL_BASE:
                case CommandList.ReadCommand.READ_FUEL_COR1:
                case CommandList.ReadCommand.READ_FUEL_INJT:
                case CommandList.ReadCommand.READ_IGN_ANGLE:
                case CommandList.ReadCommand.READ_PATTERN:
                    if (field.Length != 3 || !int.TryParse(field[2], out row) || row < 0 || row >= BARIS)
                    {
                        return null;
                    }
                    return string.Format("{0:X};{1};{2}\r\n", reply, echo, string.Join(";", baris_map(code, row)));
                case CommandList.ReadCommand.READ_HISTORY:
                    return string.Format("{0:X};{1};{2}\r\n", reply, echo, string.Join(";", new int[KOLOM]));
                case CommandList.ReadCommand.READ_LOGGER_ALL_PARAMS:
                    return log() + new CommandList().BULK_END_CHAR;
            }
            return null;
        }

        static unsafe int[] baris_map(int code, int row)
        {
            CalnotixDataStructure.coreJ6_t m = map;
            int[] nilai = new int[KOLOM];
            for (int col = 0; col < KOLOM; col++)
            {
                int i = row * KOLOM + col;
                switch ((CommandList.ReadCommand)code)
                {
                    case CommandList.ReadCommand.READ_FUEL_BASE:
                        nilai[col] = m.FuelBase[i];
                        break;
                    case CommandList.ReadCommand.READ_FUEL_COR1:
                        nilai[col] = (sbyte)m.FuelCor1[i];
                        break;
                    case CommandList.ReadCommand.READ_FUEL_INJT:
                        nilai[col] = m.InjTmg[i];
                        break;
                    case CommandList.ReadCommand.READ_IGN_ANGLE:
                        nilai[col] = m.IgnTmg[i];
                        break;
                    default:
                        nilai[col] = pattern[row, col];
                        break;
                }
            }
            return nilai;
        }

        /// <summary>
        /// A pull through the gears: 300 samples sweeping the throttle and the engine speed up.
        /// </summary>
        static string log()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 300; i++)
            {
                int rpm = (i * 7) % 61;
                int tps = Math.Min(20, i / 12);
                double afr = 12.5 + (rpm % 10) * 0.2;
                double oli = 80 + i / 30.0;
                double aki = 13.2 + (i % 8) * 0.1;
                int sensor_map = 300 + (i * 13) % 700;
                sb.Append(string.Format(CultureInfo.InvariantCulture, "{0};{1};{2:0.0};{3:0.0};{4:0.0};{5}\r\n", tps, rpm, afr, oli, aki, sensor_map));
            }
            return sb.ToString();
        }
    }
}
