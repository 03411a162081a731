namespace Tortabex.Core.Serial
{
    /// <summary>
    /// State of the link shown to the user: which port, whether it may be changed now, and how it
    /// stands.
    /// </summary>
    public class SerialPortData
    {
        public string PortName { get; set; }
        public string ConnectionStatus { get; set; }
        public string DeviceInformation { get; set; }
        public bool CanChangeCom { get; set; }
    }
}
