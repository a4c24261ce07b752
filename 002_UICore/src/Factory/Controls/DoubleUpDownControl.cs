/*
 * Labeled numeric control for double values, built by two factories that copy the validation rule,
 * the disabled flag and the read-only flag from the UiControl and create the label from it. The
 * first factory generates the property from the UiControl alone. The second uses an explicit
 * parameter id and default value, while the label key still comes from uiControl.ParameterId.
 */
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Factory.DynamicProperties;

namespace UI.Core.Factory.Controls
{
    public class DoubleUpDownControl : LabeledControlBase
    {
        public override ControlType ControlType => ControlType.DoubleUpDown;

        public static DoubleUpDownControl Create(UiControl uiControl)
        {
            return new DoubleUpDownControl()
            {
                ValidationRule = uiControl.Validate,
                Disabled = uiControl.Disabled,
                ReadOnly = uiControl.ReadOnly,
                Property = PropertyVault.Default.GenerateProperty(uiControl),
                LabelControl = LabelControl.Create(uiControl)
            };
        }

        public static DoubleUpDownControl Create(int parameterId, UiControl uiControl, object defaultValue)
        {
            return new DoubleUpDownControl()
            {
                ValidationRule = uiControl.Validate,
                Disabled = uiControl.Disabled,
                ReadOnly = uiControl.ReadOnly,
                Property = PropertyVault.Default.GenerateProperty(parameterId, uiControl, defaultValue),
                LabelControl = LabelControl.Create(uiControl)
            };
        }
    }
}
