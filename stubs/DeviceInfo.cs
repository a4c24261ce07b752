// Stand-in for the device link library SerialPortWrapper (a device is not rebuilt): only the
// members this code reads.
using System;

namespace SerialPortWrapper
{
    /// <summary>
    /// What is known of the connected device.
    /// </summary>
    public class DeviceInfo
    {
        public Version FirmwareVersion { get; set; }
    }
}
