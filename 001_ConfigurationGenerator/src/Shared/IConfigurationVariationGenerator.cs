/*
 * Contract for the end-to-end step that reads a base extension stream and a hardware document
 * stream and yields configuration versions for one family and configurator version. Both flags
 * default to false when callers omit them.
 */
using Configuration.Generator.Models;

using System;
using System.Collections.Generic;
using System.IO;

namespace Configuration.Generator.Shared
{
    public interface IConfigurationVariationGenerator
    {
        IEnumerable<ExistingConfigurationVersion> GenerateConfigurationVariations(Stream baseExtension, Stream hardwareDoc, Version configuratorVersion, string familyName, bool denormalizeHardwares = false, bool allowUnauthorizedSpecs = false);
    }
}
