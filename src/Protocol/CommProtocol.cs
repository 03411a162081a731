/*
 * Lists the supported charger models and the protocol contract: CreateDictionary fills an integer
 * command-to-value dictionary, and three methods each return a queue of integer-string pairs for a
 * given core.
 */
using System.Collections.Generic;

namespace Tortabex.Protocol
{
    public enum ChargerModelComm { TORTABEX, TORTABEX_PLUS, CALNOTIX6 }
    public interface ICommProtocol
    {
        Dictionary<int, int> CommandValuePairs { get; set; }
        void CreateDictionary();
        Queue<KeyValuePair<int, string>> GetMapPrepare(int core);
        Queue<KeyValuePair<int, string>> GetMapPrepare_Get(int core);
        Queue<KeyValuePair<int, string>> GetPatternPrepare(int core);
    }
}
