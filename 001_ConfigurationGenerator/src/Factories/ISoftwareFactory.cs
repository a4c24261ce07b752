/*
 * Contract that turns a collection of software XML elements into a collection of Software models.
 */
using Configuration.Generator.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Configuration.Generator.Factories
{
    public interface ISoftwareFactory
    {
        ICollection<Software> BuildSoftwares(ICollection<XElement> softwareElements);
    }
}
