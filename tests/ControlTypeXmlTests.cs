/*
 * Checks that XmlSerializer reads each XML token as the expected ControlType member. Tokens need
 * not match member names: "GroupBox" reads as Group, while "Group" reads as
 * FirmwareUpgradeGroupControl.
 */
using System.IO;
using System.Xml.Serialization;
using Configuration.Generator.Conventions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The XML tokens of ControlType read back as the members the UI code uses.
    /// </summary>
    public class ControlTypeXmlTests
    {
        [Theory]
        [InlineData("Name", ControlType.Label)]
        [InlineData("LLS", ControlType.LlsList)]
        [InlineData("GroupBox", ControlType.Group)]
        [InlineData("Group", ControlType.FirmwareUpgradeGroupControl)]
        [InlineData("DropDownList", ControlType.ComboBox)]
        [InlineData("Automatic", ControlType.Generic)]
        public void TokenReadsAsMember(string token, ControlType expected)
        {
            var serializer = new XmlSerializer(typeof(ControlType));
            // The root element is named ControlType because XmlSerializer uses the enum's type
            // name as its default root.
            using var reader = new StringReader($"<ControlType>{token}</ControlType>");

            Assert.Equal(expected, (ControlType)serializer.Deserialize(reader));
        }
    }
}
