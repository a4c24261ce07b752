/*
 * Contract for pruning XmlModels software and hardware trees. The void members return nothing and
 * act on the passed sequences, while RemoveDuplicateSoftwares and FilterLowerConfigurationVersions
 * hand back collections for the caller to keep. SoftwaresContainHardware answers a membership
 * question over an array of ISoftware, starting from an offset.
 */
using System;
using System.Collections.Generic;

using Configuration.Generator.Conventions;
using Configuration.Generator.Models;

namespace Configuration.Generator.Shared.Filters
{
    public interface IConfigurationFilter
    {
        void RemoveUnauthorisedSpecIds(IEnumerable<XmlModels.Hardware> hardwares);
        ICollection<ExistingConfigurationVersion> FilterLowerConfigurationVersions(IEnumerable<ExistingConfigurationVersion> configVersions, Version version);
        void RemoveHardwaresWithoutType(IEnumerable<XmlModels.Software> softwares);
        ICollection<XmlModels.Software> RemoveDuplicateSoftwares(IEnumerable<XmlModels.Software> softwares);
        void RemoveDuplicateHardwares(IEnumerable<XmlModels.Software> softwares);
        bool SoftwaresContainHardware(ISoftware[] softwares, string hardwareVersion, int offset);
    }
}
