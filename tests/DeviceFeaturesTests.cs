/*
 * Runs the same feature checks against both device models, chosen by name. Statuses turn on at
 * firmware 0.1.0, UART boot mode is off, and store timeouts are 20000 ms over USB and 30000 ms
 * over UART.
 */
using System;
using SerialPortWrapper;
using UI.Core.Communication.DeviceExceptionalFeatures;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The feature tables of the FM6400 and FMC640.
    /// </summary>
    public class DeviceFeaturesTests
    {
        private static IDeviceFeatures Create(string name, string firmware)
        {
            var deviceInfo = new DeviceInfo { FirmwareVersion = Version.Parse(firmware) };
            // Any name other than Fm6400Features.Name yields Fmc640Features.
            return name == Fm6400Features.Name ? new Fm6400Features(deviceInfo) : new Fmc640Features(deviceInfo);
        }

        [Theory]
        [InlineData(Fm6400Features.Name)]
        [InlineData(Fmc640Features.Name)]
        public void StatusesNeedFirmware010(string name)
        {
            // Version compares field by field, so 0.0.9 sits just below the 0.1.0 threshold.
            Assert.False(Create(name, "0.0.9").Statuses());
            Assert.True(Create(name, "0.1.0").Statuses());
        }

        [Theory]
        [InlineData(Fm6400Features.Name)]
        [InlineData(Fmc640Features.Name)]
        public void NoUartBootModeAndStoreTimeoutsPerLink(string name)
        {
            var features = Create(name, "0.1.0");

            Assert.False(features.UartBootModeSupported());
            // The dictionary indexer throws if a link type is absent, so these lines also require
            // both keys to exist.
            Assert.Equal(20000, features.StoreConfigurationTimeouts()[LinkType.USB]);
            Assert.Equal(30000, features.StoreConfigurationTimeouts()[LinkType.UART]);
        }
    }
}
