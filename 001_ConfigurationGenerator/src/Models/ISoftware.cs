/*
 * Contract for a software model with its version, title, minimum configurator version, optional
 * DiffFor version and hardware list. TryGetHardware finds a hardware by its version string.
 */
using System;
using System.Collections.Generic;

namespace Configuration.Generator.Models
{
    public interface ISoftware : IItemHolder
    {
        Version DiffFor { get; set; }
        ICollection<Hardware> Hardwares { get; set; }
        bool HasDiffFor { get; }
        Version MinimumConfigurator { get; set; }
        string Title { get; set; }
        Version Version { get; set; }
        bool TryGetHardware(string hardwareVersion, out IHardware hardware);
    }
}
