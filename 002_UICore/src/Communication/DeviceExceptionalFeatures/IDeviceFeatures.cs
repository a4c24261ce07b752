using System.Collections.Generic;
using SerialPortWrapper;

namespace UI.Core.Communication.DeviceExceptionalFeatures
{
    /// <summary>
    /// What a device model supports beyond the common feature set.
    /// </summary>
    public interface IDeviceFeatures
    {
        bool Statuses();
        bool UartBootModeSupported();
        Dictionary<LinkType, int> StoreConfigurationTimeouts();
    }
}
