/*
 * Control base that carries a LabelControl next to its value property.
 */
using System.Windows.Controls;

namespace UI.Core.Factory.Controls
{
    public abstract class LabeledControlBase : ControlBase
    {
        private LabelControl _labelControl;

        public LabelControl LabelControl
        {
            get => _labelControl;
            set => SetProperty(ref _labelControl, value);
        }
    }
}
