/*
 * Holds a named preset made of cells, with its Id as an XML attribute and Name as a child element.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace UI.Core.Presets
{
    [XmlRoot]
    public class Preset
    {
        [XmlAttribute]
        public int Id { get; set; }
        /// <summary>
        /// Without a wrapping list element, each cell is written as a sibling Cell element directly
        /// under the preset.
        /// </summary>
        [XmlElement(ElementName = "Cell")]
        public ObservableCollection<Cell> Cells { get; set; }
        public string Name { get; set; }
    }
}
