using System;
using System.Xml.Serialization;

namespace Configuration.Generator.Conventions
{
    /// <summary>
    /// The XmlEnum names are the exact tokens read from and written to the XML files, so changing
    /// one stops existing documents from deserializing. Member names can be renamed freely.
    /// </summary>
    [Serializable]
    public enum ControlType
    {
        [XmlEnum(Name = "Automatic")]
        Automatic,
        /// <summary>
        /// The XML token is "Name", not "Label", so files spell this control as Name.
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
        StateSwitchMasked,
        [XmlEnum(Name = "DropDownList")]
        DropDownList,
        [XmlEnum(Name = "GroupBox")]
        GroupBox,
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
        Mac,
        [XmlEnum(Name = "Pin")]
        Pin,
        /// <summary>
        /// The XML token is upper-case "LLS", while the member is Lls.
        /// </summary>
        [XmlEnum(Name = "LLS")]
        Lls,
        [XmlEnum(Name = "BitMask")]
        BitMask,
        [XmlEnum(Name = "Empty")]
        Empty,
        [XmlEnum(Name = "TextBoxMasked")]
        TextBoxMasked,
        [XmlEnum(Name = "TableLabel")]
        TableLabel,
        [XmlEnum(Name = "Group")]
        Group,
        [XmlEnum(Name = "FileTransfer")]
        FileTransfer,
        [XmlEnum(Name = "PrioritySwitch")]
        PrioritySwitch
    }

    /// <summary>
    /// The direction of a file transfer control. UploadDownload covers both directions in one
    /// value.
    /// </summary>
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
