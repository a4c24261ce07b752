// Stand-in for the device link library SerialPortWrapper (a device is not rebuilt): the link kinds
// this code names.
namespace SerialPortWrapper
{
    /// <summary>
    /// The link a device is connected over.
    /// </summary>
    public enum LinkType
    {
        USB,
        UART
    }
}
