/*
 * Wraps exactly one preset, serialized as a Preset child element.
 */
using System.Xml.Serialization;

namespace UI.Core.Presets
{
    [XmlRoot]
    public class PresetRoot
    {
        [XmlElement(ElementName = "Preset")]
        public Preset Preset { get; set; }
    }
}
