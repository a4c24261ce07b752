/*
 * Labeled numeric control for integer values with two factories. One generates the property from
 * the UiControl alone, and the other uses an explicit parameter id and default value. Both copy
 * the validation rule, the disabled flag and the read-only flag and build the label from the same
 * UiControl.
 */
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Factory.DynamicProperties;

namespace UI.Core.Factory.Controls
{
    public class IntegerUpDownControl : LabeledControlBase
    {
        public override ControlType ControlType => ControlType.DoubleUpDown;

        public static IntegerUpDownControl Create(UiControl uiControl)
        {
            return new IntegerUpDownControl()
            {
                ValidationRule = uiControl.Validate,
                Disabled = uiControl.Disabled,
                ReadOnly = uiControl.ReadOnly,
                Property = PropertyVault.Default.GenerateProperty(uiControl),
                LabelControl = LabelControl.Create(uiControl)
            };
        }

        public static IntegerUpDownControl Create(int parameterId, UiControl uiControl, object defaultValue)
        {
            return new IntegerUpDownControl()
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
