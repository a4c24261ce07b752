/*
 * Prints the FM6400 feature table at firmware 0.1.0, then builds a one-preset PresetRoot with two
 * cells and prints it serialized as XML.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;
using SerialPortWrapper;
using UI.Core.Communication.DeviceExceptionalFeatures;
using UI.Core.Presets;

IDeviceFeatures features = new Fm6400Features(new DeviceInfo { FirmwareVersion = new Version(0, 1, 0) });
Console.WriteLine($"{Fm6400Features.Name} at firmware 0.1.0");
Console.WriteLine($"  statuses: {features.Statuses()}");
Console.WriteLine($"  UART boot mode: {features.UartBootModeSupported()}");
// Each entry pairs a link type with its store timeout in milliseconds; per the tests these are
// 20000 for USB and 30000 for UART.
foreach (var timeout in features.StoreConfigurationTimeouts())
{
    Console.WriteLine($"  store timeout over {timeout.Key}: {timeout.Value} ms");
}

var root = new PresetRoot
{
    Preset = new Preset
    {
        Id = 1,
        Name = "Example",
        Cells = new ObservableCollection<Cell>
        {
            new Cell { Row = 0, Column = 0, Value = "1" },
            new Cell { Row = 0, Column = 1, Value = "250" }
        }
    }
};
var writer = new StringWriter();
// The Cell entries come out as attribute-only elements directly inside Preset.
new XmlSerializer(typeof(PresetRoot)).Serialize(writer, root);
Console.WriteLine(writer);
