/*
 * Contract for turning XmlModels software trees into ExistingConfigurationVersion records for a
 * named family. Hardwares with and without a spec id are mapped through separate methods, and an
 * optional flag lets the spec-id path ignore authorization. MapTypeToVersion pairs version types
 * with hardwares.
 */
using Configuration.Generator.Models;

using System.Collections.Generic;
using System.Xml.Serialization;

namespace Configuration.Generator.Shared.Mappers
{
    public interface IConfigurationMapper
    {
        ICollection<ExistingConfigurationVersion> MapHardwaresWithoutSpecIdToConfigurationVersions(IEnumerable<XmlModels.Software> softwares, string familyName);
        ICollection<ExistingConfigurationVersion> MapHardwaresWithSpecIdToConfigurationVersions(IEnumerable<XmlModels.Software> softwares, string familyName, bool ignoreAuthorization = false);
        void MapTypeToVersion(ICollection<HardwareVersionType> hardwareVersionTypes, ICollection<XmlModels.Hardware> hardwares);
    }
}
