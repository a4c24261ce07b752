/*
 * Localizable text label for tables, with a localization key derived from the label text.
 */
using Configuration.Generator.Conventions;
using UI.Core.Localization;

namespace UI.Core.Factory.Controls
{
    public class TableLabelControl : ControlBase, ILocalizable
    {
        private string _label;

        public TableLabelControl(string label)
        {
            Label = label;
        }

        public override ControlType ControlType => ControlType.TableLabel;

        public string Label
        {
            get => _label;
            set => SetProperty(ref _label, value);
        }

        public string PropertyId { get; private set; }

        /// <summary>
        /// Example: label "Min/Max Level" gives "tableLabel.min_max_level", and the tooltip key
        /// appends ".tooltip". A null label throws.
        /// </summary>
        public string LocalizationKey => string.Format("tableLabel.{0}", Label.ToLowerInvariant().Replace("/", "_").Replace(" ", "_"));

        public string TooltipLocalizationKey => string.Format("{0}.tooltip", LocalizationKey);

        public string UnlocalizedValue => Label;

        public object[] Params { get; private set; }
    }
}
