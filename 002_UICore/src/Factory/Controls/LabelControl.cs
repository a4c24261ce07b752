/*
 * Localizable label view model. Its localization key is built from a primary key and an optional
 * secondary key. The factories fill either Text, which UnlocalizedValue returns, or Temp, together
 * with units.
 */
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Localization;

namespace UI.Core.Factory.Controls
{
    public class LabelControl : ControlBase, ILocalizable
    {
        private string _text;
        private string _units;
        private string _temp;
        private object _localizationPrimaryKey;
        private object _localizationSecondaryKey;

        public override ControlType ControlType => ControlType.Label;

        public string PropertyId => LocalizationKey;

        /// <summary>
        /// Example: primary "105" with no secondary gives "105", and with secondary "speed" it
        /// gives "105.speed". A null secondary and one whose ToString is empty are treated alike; a
        /// null primary throws in the first branch.
        /// </summary>
        public string LocalizationKey
        {
            get
            {
                if (LocalizationSecondaryKey == null || string.IsNullOrEmpty(LocalizationSecondaryKey.ToString()))
                {
                    return LocalizationPrimaryKey.ToString();
                }
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", LocalizationPrimaryKey, LocalizationSecondaryKey);
            }
        }

        /// <summary>
        /// Example: "105.speed" becomes "105.speed.tooltip".
        /// </summary>
        public string TooltipLocalizationKey => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.tooltip", LocalizationKey);

        public string UnlocalizedValue => Text;

        public object[] Params { get; private set; }

        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        public string Units
        {
            get => _units;
            set => SetProperty(ref _units, value);
        }

        public string Temp
        {
            get => _temp;
            set => SetProperty(ref _temp, value);
        }

        public object LocalizationPrimaryKey
        {
            get => _localizationPrimaryKey;
            set => SetProperty(ref _localizationPrimaryKey, value);
        }

        public object LocalizationSecondaryKey
        {
            get => _localizationSecondaryKey;
            set => SetProperty(ref _localizationSecondaryKey, value);
        }

        /// <summary>
        /// The key is the parameter id in invariant culture. The configured label goes to Temp and
        /// not Text, so UnlocalizedValue stays null for labels built here.
        /// </summary>
        public static LabelControl Create(UiControl uiControl)
        {
            return new LabelControl()
            {
                LocalizationPrimaryKey = uiControl.ParameterId.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Units = uiControl.Units,
                Temp = uiControl.Label
            };
        }

        /// <summary>
        /// Formatting through "{0}" turns any key object into a string, and a null key becomes an
        /// empty string.
        /// </summary>
        public static LabelControl Create(object primaryLocalizationKey, string defaultValue)
        {
            return new LabelControl
            {
                LocalizationPrimaryKey = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", primaryLocalizationKey),
                Text = defaultValue
            };
        }

        public static LabelControl Create(string primaryLocalizationKey, string secondaryLocalizationKey, string defaultValue)
        {
            return new LabelControl
            {
                LocalizationPrimaryKey = primaryLocalizationKey,
                LocalizationSecondaryKey = secondaryLocalizationKey,
                Text = defaultValue
            };
        }
    }
}
