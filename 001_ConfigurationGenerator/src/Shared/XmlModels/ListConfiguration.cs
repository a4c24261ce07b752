namespace Configuration.Generator.Shared.XmlModels
{
    /// <summary>
    /// Points a control at another list whose entries start at StartId.
    /// </summary>
    public class ListConfiguration
    {
        public int StartId { get; set; }
    }
}
