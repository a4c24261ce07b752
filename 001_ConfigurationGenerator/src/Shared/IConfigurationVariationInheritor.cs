/*
 * Contract for inheritance over XmlModels software lists. GenerateConfiguration takes a concrete
 * List and returns the resulting collection. DenormalizeHardwares returns nothing, so its effect
 * lands on the softwares passed to it.
 */
using System.Collections.Generic;

using Configuration.Generator.Factories;
using Configuration.Generator.Families;
using Configuration.Generator.Models;
using Configuration.Generator.Shared.Filters;
using Configuration.Generator.Shared.Mappers;
using Configuration.Generator.Shared.XmlModels;
using Configuration.Generator.Validation;

namespace Configuration.Generator.Shared
{
    public interface IConfigurationVariationInheritor
    {
        ICollection<XmlModels.Software> GenerateConfiguration(List<XmlModels.Software> softwares);
        void DenormalizeHardwares(IEnumerable<XmlModels.Software> softwares);
    }
}
