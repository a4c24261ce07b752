/*
 * Untitled container for child controls with an orientation that reports the
 * FirmwareUpgradeGroupControl type; Generators fills Controls from the nested configuration.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Configuration.Generator.Conventions;
using UI.Core.Localization;

namespace UI.Core.Factory.Controls
{
    public class GroupControl : ControlBase, ILocalizable
    {
        private ObservableCollection<ControlBase> _controls;
        private Orientation _orientation;

        public GroupControl(Orientation orientation)
        {
            Orientation = orientation;
            Controls = new ObservableCollection<ControlBase>();
        }

        public override ControlType ControlType  => ControlType.FirmwareUpgradeGroupControl;

        public ObservableCollection<ControlBase> Controls
        {
            get => _controls;
            set => SetProperty(ref _controls, value);
        }

        public Orientation Orientation
        {
            get => _orientation;
            set => SetProperty(ref _orientation, value);
        }

        /// <summary>
        /// These localization members are getter-only and never assigned, so each one returns null.
        /// </summary>
        public string PropertyId { get; }

        public string LocalizationKey { get; }

        public string TooltipLocalizationKey { get; }

        public string UnlocalizedValue { get; }

        public object[] Params { get; }
    }
}
