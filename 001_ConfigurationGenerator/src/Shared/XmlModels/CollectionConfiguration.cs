using System.Collections.Generic;

namespace Configuration.Generator.Shared.XmlModels
{
    /// <summary>
    /// The named set of options a choice control offers.
    /// </summary>
    public class CollectionConfiguration
    {
        public string Name { get; set; }
        public List<CollectionItem> CollectionItems { get; set; } = new List<CollectionItem>();
    }
}
