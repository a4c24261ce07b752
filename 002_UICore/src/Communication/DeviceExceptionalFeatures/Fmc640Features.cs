/*
 * Reports FMC640 capabilities through IDeviceFeatures using the DeviceInfo given at construction.
 * Status support depends on the firmware version, UART boot mode is always reported as
 * unsupported, and store-configuration timeouts are fixed values per link type.
 */
using System.Collections.Generic;
using SerialPortWrapper;

namespace UI.Core.Communication.DeviceExceptionalFeatures
{
    public sealed class Fmc640Features : IDeviceFeatures
    {
        public const string Name = "FMC640";

        private readonly DeviceInfo _deviceInfo;

        public Fmc640Features(DeviceInfo deviceInfo)
        {
            _deviceInfo = deviceInfo;
        }

        public bool Statuses()
        {
            // Compares against 0.1.0, so firmware 0.0.9 gives false while 0.1.0 or 0.2.3 gives
            // true.
            return _deviceInfo.FirmwareVersion >= new System.Version(0, 1, 0);
        }

        public bool UartBootModeSupported()
        {
            return false;
        }

        public Dictionary<LinkType, int> StoreConfigurationTimeouts()
        {
            // Each call builds a new dictionary with entries only for USB and UART, so any other
            // LinkType has no key.
            return new Dictionary<LinkType, int>
            {
                { LinkType.USB, 20000 },
                { LinkType.UART, 30000 },
            };
        }
    }
}
