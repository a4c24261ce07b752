/*
 * Enumerations that XmlSerializer reads and writes for control kinds and transfer directions. Each
 * member is bound by XmlEnum to the exact token used in the XML, and several tokens differ from
 * their member names. Renaming a member leaves the XML format unchanged, but editing a Name string
 * changes which documents deserialize.
 */
using System;
using System.Xml.Serialization;

namespace Configuration.Generator.Conventions
{
    [Serializable]
    public enum ControlType
    {
        /// <summary>
        /// The XML token "Automatic" maps to Generic, so the member name itself never appears in
        /// documents.
        /// </summary>
        [XmlEnum(Name = "Automatic")]
        Generic,
        /// <summary>
        /// The token "Name", not "Label", maps to Label.
        /// </summary>
        [XmlEnum(Name = "Name")]
        Label,
        [XmlEnum(Name = "TextBox")]
        TextBox,
        [XmlEnum(Name = "IntegerUpDown")]
        IntegerUpDown,
        [XmlEnum(Name = "DoubleUpDown")]
        DoubleUpDown,
        [XmlEnum(Name = "StateSwitch")]
        StateSwitch,
        [XmlEnum(Name = "StateSwitchMasked")]
        StateSwitchMask,
        [XmlEnum(Name = "DropDownList")]
        ComboBox,
        /// <summary>
        /// "GroupBox" maps to Group, while the plain token "Group" belongs to
        /// FirmwareUpgradeGroupControl further down.
        /// </summary>
        [XmlEnum(Name = "GroupBox")]
        Group,
        [XmlEnum(Name = "DataGrid")]
        DataGrid,
        [XmlEnum(Name = "DynamicTable")]
        DynamicTable,
        [XmlEnum(Name = "Series")]
        Series,
        [XmlEnum(Name = "List")]
        List,
        [XmlEnum(Name = "Button")]
        Button,
        [XmlEnum(Name = "Mac")]
        MacTextBox,
        [XmlEnum(Name = "Pin")]
        PinTextBox,
        /// <summary>
        /// The XML token is upper-case "LLS", while the member is LlsList.
        /// </summary>
        [XmlEnum(Name = "LLS")]
        LlsList,
        [XmlEnum(Name = "BitMask")]
        BitMask,
        [XmlEnum(Name = "Empty")]
        Empty,
        [XmlEnum(Name = "TextBoxMasked")]
        TextBoxMask,
        [XmlEnum(Name = "TableLabel")]
        TableLabel,
        [XmlEnum(Name = "Group")]
        FirmwareUpgradeGroupControl,
        [XmlEnum(Name = "FileTransfer")]
        FileTransferControl,
        [XmlEnum(Name = "PrioritySwitch")]
        PrioritySwitch
    }

    [Serializable]
    public enum TransferType
    {
        [XmlEnum(Name = "Upload")]
        Upload,
        [XmlEnum(Name = "Download")]
        Download,
        [XmlEnum(Name = "UploadDownload")]
        UploadDownload
    }
}
