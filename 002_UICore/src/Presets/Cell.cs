/*
 * Stores one grid cell's row, column and text value, each serialized as an XML attribute.
 */
using System.Xml.Serialization;
using UI.Core;

namespace UI.Core.Presets
{
    public class Cell
    {
        [XmlAttribute]
        public int Row { get; set; }
        [XmlAttribute]
        public int Column { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
    }
}
