/*
 * Holds the state of one communication session in plain settable properties, with no logic and no
 * defaults beyond each type's own.
 */
using System.Collections.Generic;

namespace Tortabex.Protocol
{
    public class LiveData
    {
        private int commProcessPercent;
        private string deviceName;
        private string instanceStatus;

        private bool validProfile;

        public int CommProcessPercent { get => commProcessPercent; set => commProcessPercent = value; }
        public string DeviceName { get => deviceName; set => deviceName = value; }
        public string InstanceStatus { get => instanceStatus; set => instanceStatus = value; }
        public bool ValidProfile { get => validProfile; set => validProfile = value; }
        public System.Version DeviceVersion { get; set; }

        public bool BufferFileFound { get; set; }

        /// <summary>
        /// This is null until assigned. It has the same (command code, payload) shape as the queues
        /// returned by CalnotixCommProtocol's prepare methods.
        /// </summary>
        public Queue<KeyValuePair<int, string>> BulkCommandQueue { get; set; }
    }
}
