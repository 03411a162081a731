using System;

namespace Tortabex
{
    /// <summary>
    /// The bytes one read of the link brought in.
    /// </summary>
    public class DataReceivedArgs : EventArgs
    {
        public byte[] Data { get; set; }
    }
}
