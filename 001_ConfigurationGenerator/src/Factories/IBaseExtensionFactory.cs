/*
 * Contract for turning a base-extensions XML element into a single BaseExtension model.
 */
using Configuration.Generator.Models;
using System.Xml.Linq;

namespace Configuration.Generator.Factories
{
    public interface IBaseExtensionFactory
    {
        BaseExtension BuildBaseExtension(XElement baseExtensionsElement);
    }
}
