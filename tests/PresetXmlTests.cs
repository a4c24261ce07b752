/*
 * Round-trips a PresetRoot through XmlSerializer, checking both the written XML layout and the
 * values read back.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using UI.Core.Presets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Presets written to XML and read back.
    /// </summary>
    public class PresetXmlTests
    {
        [Fact]
        public void CellsAreAttributeElementsDirectlyInsidePresetAndReadBack()
        {
            var root = new PresetRoot
            {
                Preset = new Preset
                {
                    Id = 3,
                    Name = "Night",
                    Cells = new ObservableCollection<Cell>
                    {
                        new Cell { Row = 0, Column = 1, Value = "10" },
                        new Cell { Row = 2, Column = 0, Value = "on" }
                    }
                }
            };
            var serializer = new XmlSerializer(typeof(PresetRoot));
            var writer = new StringWriter();
            serializer.Serialize(writer, root);

            // Cell elements are looked up directly under Preset, so a wrapping collection element
            // would leave this list empty and fail the count.
            var cells = XDocument.Parse(writer.ToString()).Root.Element("Preset").Elements("Cell").ToList();
            Assert.Equal(2, cells.Count);
            // Row, Column and Value are written as attributes, and Row 0 is still written as "0"
            // rather than left out.
            Assert.Equal(new[] { "0", "1", "10" }, new[] { (string)cells[0].Attribute("Row"), (string)cells[0].Attribute("Column"), (string)cells[0].Attribute("Value") });
            // A cell must carry no child elements; any field written as an element would fail
            // here.
            Assert.False(cells[0].HasElements);

            // Reads back from a new reader over the same text, so nothing is shared with the
            // serialized object.
            var read = (PresetRoot)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal("Night", read.Preset.Name);
            Assert.Equal(3, read.Preset.Id);
            // Checks that the cells keep their written order and that text values such as "on"
            // survive unchanged.
            Assert.Equal(new[] { "10", "on" }, read.Preset.Cells.Select(c => c.Value));
            // The second cell's Row 2 and Column 0 read back from attribute text as integers.
            Assert.Equal(new[] { 2, 0 }, new[] { read.Preset.Cells[1].Row, read.Preset.Cells[1].Column });
        }
    }
}
