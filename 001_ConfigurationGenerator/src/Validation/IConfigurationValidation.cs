/*
 * Contract for a validation pass over an XDocument copy of the base document, returning nothing.
 */
using Configuration.Generator.Models;
using System.Xml.Linq;

namespace Configuration.Generator.Validation
{
    public interface IConfigurationValidation
    {
        void ValidateRegexByParameterType(XDocument baseDocCopy);
    }
}
