/*
 * Contract for reading string, int and Version attribute values from an XElement, and for
 * collecting child elements one or two levels down. String and Version reads come in both Strict
 * and Loose variants, while the int read has only a Strict form.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Configuration.Generator.Factories
{
    public interface IXElementParser
    {
        string ParseAttributeLoose(XElement element, string attribute);
        string ParseAttributeStrict(XElement element, string attribute);
        ICollection<XElement> ParseElements(XElement element, string elementName);
        ICollection<XElement> ParseElementsElements(XElement element, string firstChildName, string secondChildName);
        int ParseIntStrict(XElement element, string attributeName);
        Version ParseVersionStrict(XElement element, string versionAttribute);
        Version ParseVersionLoose(XElement element, string versionAttribute);
    }
}
