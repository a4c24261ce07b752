namespace Configuration.Generator.Shared.XmlModels
{
    /// <summary>
    /// One option of a collection: its shown text and its value.
    /// </summary>
    public class CollectionItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
