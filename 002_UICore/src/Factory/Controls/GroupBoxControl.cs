/*
 * Titled group of child controls with an orientation; Generators fills Controls with the nested
 * controls of a group configuration, and the localization key comes from the header text.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Localization;

namespace UI.Core.Factory.Controls
{
    public class GroupBoxControl : ControlBase, ILocalizable
    {

        private ObservableCollection<ControlBase> _controls;
        private string _header;
        private Orientation _orientation;

        public GroupBoxControl(string header, Orientation orientation)
        {
            Header = header;
            Orientation = orientation;
            Controls = new ObservableCollection<ControlBase>();
        }

        public override ControlType ControlType => ControlType.Group;

        public ObservableCollection<ControlBase> Controls
        {
            get => _controls;
            set => SetProperty(ref _controls, value);
        }

        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }

        public string PropertyId { get; private set; }

        /// <summary>
        /// Lowercases the header and turns slashes and spaces into underscores. Example: header
        /// "Input/Output Settings" gives "group.input_output_settings". A null header throws here.
        /// </summary>
        public string LocalizationKey => "group." + Header.ToLowerInvariant().Replace("/", "_").Replace(" ", "_");

        public string TooltipLocalizationKey => LocalizationKey + ".tooltip";

        public string UnlocalizedValue => Header;

        /// <summary>
        /// PropertyId and Params have private setters that this class never calls, so both stay
        /// null.
        /// </summary>
        public object[] Params { get; private set; }

        public Orientation Orientation
        {
            get => _orientation;
            set => SetProperty(ref _orientation, value);
        }
    }
}
