/*
 * Contract that builds Hardware models from a collection of hardware XML elements, taking the
 * owning Software as a second argument.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Configuration.Generator.Models;

namespace Configuration.Generator.Factories
{
    public interface IHardwareFactory
    {
        ICollection<Hardware> BuildHardwares(ICollection<XElement> hardwareElements, Software parentSoftware);
    }
}
