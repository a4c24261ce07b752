namespace UI.Core.Localization
{
    /// <summary>
    /// Something whose shown text is looked up by a localization key, with UnlocalizedValue as
    /// the fallback.
    /// </summary>
    public interface ILocalizable
    {
        string PropertyId { get; }
        string LocalizationKey { get; }
        string TooltipLocalizationKey { get; }
        string UnlocalizedValue { get; }
        object[] Params { get; }
    }
}
