/*
 * Contract for building firmware families from their settings. It also gathers, across several
 * families, their existing configuration versions and hardware version types. Other members check
 * the combined hardware versions for duplicates and fill in the hardware types of one family.
 */
using Configuration.Generator.Models;
using System.Collections.Generic;

namespace Configuration.Generator.Families
{
    public interface IConfigurationFamilyCreator
    {
        ICollection<FirmwareFamily> CreateFamilies(IEnumerable<FamilySettings> familiesSettings);
        ICollection<ExistingConfigurationVersion> GetFamiliesConfigurations(IEnumerable<FirmwareFamily> firmwareFamilies);
        ICollection<HardwareVersionType> GetFamiliesHardwareTypes(IEnumerable<FirmwareFamily> firmwareFamilies);
        void ValidateFamiliesDuplicateHardwareVersions(ICollection<HardwareVersionType> allFamiliesHardwareVersions);
        void SetFamilyHardwareTypes(FirmwareFamily firmwareFamily);
    }
}
