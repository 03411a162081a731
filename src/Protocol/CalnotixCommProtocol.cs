/*
 * Maps ECU read request codes to the reply codes expected back, and builds ordered queues of read
 * requests for fetching map tables. The constructor fills CommandValuePairs once, so a caller can
 * look up the reply that matches a request it sends. Each prepare method returns a new FIFO queue
 * of (command code, payload text) pairs. The payload is "core;row" for table reads and a bare row
 * number for history reads. Dequeuing gives the requests back in the order the loops add them.
 */
using System.Collections.Generic;

namespace Tortabex.Protocol
{
    public class CalnotixCommProtocol : ICommProtocol
    {
        /// <summary>
        /// Keyed by request code and valued by reply code. Both are enum members cast to int, so
        /// lookups use raw ints. CreateDictionary replaces the whole dictionary.
        /// </summary>
        public Dictionary<int, int> CommandValuePairs { get; set; }

        public CalnotixCommProtocol()
        {
            CreateDictionary();
        }

        /// <summary>
        /// Builds a new dictionary rather than adding to the old one, so calling this again drops
        /// any entries set since. A key that appeared twice in the initializer would throw
        /// ArgumentException during construction; the twelve keys here are distinct.
        /// </summary>
        public void CreateDictionary()
        {
            // For most pairs the reply is the request plus 0x8000 (0x1601 gives 0x9601).
            // PC_READ_USER_DEF and PC_READ_USER_DEF_2 instead share the replies of READ_USER_DEF
            // and READ_ECU_MODEL. READ_AFR_STD maps to SEND_AFR_STD, which is a ReadCommand
            // member, not a ReplyCommand one.
            CommandValuePairs = new Dictionary<int, int>()
            {
                {((int)CommandList.ReadCommand.READ_FUEL_BASE), ((int)CommandList.ReplyCommand.FEEDBACK_READ_FUEL_BASE)},
                {((int)CommandList.ReadCommand.READ_FUEL_COR1), ((int)CommandList.ReplyCommand.FEEDBACK_READ_FUEL_COR1)},
                {((int)CommandList.ReadCommand.READ_FUEL_COR2), ((int)CommandList.ReplyCommand.FEEDBACK_READ_FUEL_COR2)},
                {((int)CommandList.ReadCommand.READ_FUEL_INJT), ((int)CommandList.ReplyCommand.FEEDBACK_READ_FUEL_INJT)},
                {((int)CommandList.ReadCommand.READ_IGN_ANGLE), ((int)CommandList.ReplyCommand.FEEDBACK_READ_IGN_ANGLE)},
                {((int)CommandList.ReadCommand.READ_HISTORY), ((int)CommandList.ReplyCommand.FEEDBACK_READ_HISTORY)},
                {((int)CommandList.ReadCommand.READ_PATTERN), ((int)CommandList.ReplyCommand.FEEDBACK_READ_PATTERN)},
                {((int)CommandList.ReadCommand.READ_USER_DEF), ((int)CommandList.ReplyCommand.FEEDBACK_READ_USER_DEF_1)},
                {((int)CommandList.ReadCommand.PC_READ_USER_DEF), ((int)CommandList.ReplyCommand.FEEDBACK_READ_USER_DEF_1)},
                {((int)CommandList.ReadCommand.READ_ECU_MODEL), ((int)CommandList.ReplyCommand.FEEDBACK_READ_USER_DEF_2)},
                {((int)CommandList.ReadCommand.PC_READ_USER_DEF_2), ((int)CommandList.ReplyCommand.FEEDBACK_READ_USER_DEF_2)},
                {((int)CommandList.ReadCommand.READ_AFR_STD), ((int)CommandList.ReadCommand.SEND_AFR_STD)},
            };
        }

        /// <summary>
        /// Builds 104 requests: 21 rows each of COR1, INJT, BASE and IGN_ANGLE, then 20 history
        /// rows. This is the same list as GetMapPrepare without its READ_PATTERN block.
        /// </summary>
        public Queue<KeyValuePair<int, string>> GetMapPrepare_Get(int core)
        {

            Queue<KeyValuePair<int, string>> commands = new Queue<KeyValuePair<int, string>>();

            for (int a = 0; a < 21; a++)
            {
                // Rows run from 0 to 20 inclusive, so for core 2 this block goes from "2;0" to
                // "2;20".
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_COR1, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_INJT, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_BASE, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_IGN_ANGLE, string.Format("{0};{1}", core, a)));
            }       
            for (int a = 0; a < 20; a++)
            {
                // History payloads carry only the row index, 0 to 19, with no core prefix, so this
                // block is the same for every core.
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_HISTORY, string.Format("{0}", a)));
            }

            return commands;

        }
        /// <summary>
        /// Builds 124 requests in the same order as GetMapPrepare_Get, with 20 READ_PATTERN rows
        /// ("core;0" to "core;19") inserted before the history block.
        /// </summary>
        public Queue<KeyValuePair<int, string>> GetMapPrepare(int core)
        {

            Queue<KeyValuePair<int, string>> commands = new Queue<KeyValuePair<int, string>>();

            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_COR1, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_INJT, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_FUEL_BASE, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 21; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_IGN_ANGLE, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 20; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_PATTERN, string.Format("{0};{1}", core, a)));
            }
            for (int a = 0; a < 20; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_HISTORY, string.Format("{0}", a)));
            }

            return commands;

        }
        /// <summary>
        /// Returns 19 pattern requests for rows 1 to 19; row 0, which GetMapPrepare includes, is
        /// not requested here.
        /// </summary>
        public Queue<KeyValuePair<int, string>> GetPatternPrepare(int core)
        {
            Queue<KeyValuePair<int, string>> commands = new Queue<KeyValuePair<int, string>>();

            for (int a = 1; a < 20; a++)
            {
                commands.Enqueue(new KeyValuePair<int, string>((int)CommandList.ReadCommand.READ_PATTERN, string.Format("{0};{1}", core, a)));
            }

            return commands;
        }

    }
}
