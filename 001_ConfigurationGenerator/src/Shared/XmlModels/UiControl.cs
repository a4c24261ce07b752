namespace Configuration.Generator.Shared.XmlModels
{
    /// <summary>
    /// One parameter's description, from which the UI controls are built.
    /// </summary>
    public class UiControl
    {
        public int ParameterId { get; set; }
        public string Label { get; set; }
        public string Units { get; set; }
        public string Validate { get; set; }
        public bool Disabled { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// The parameter's default value, taken by the standalone controls.
        /// </summary>
        public object DefaultValue { get; set; }
        public CollectionConfiguration CollectionConfiguration { get; set; }
        public ListConfiguration ListConfiguration { get; set; }
    }
}
