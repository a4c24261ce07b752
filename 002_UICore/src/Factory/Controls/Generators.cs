/*
 * Turns UiControl configuration into view-model controls. DetectControlType picks a ControlType
 * through a fixed order of checks, and GenerateControl maps that type to a concrete factory or
 * constructor. The collection methods run GenerateControl over a list and keep only the non-null
 * results. Group types recurse through GenerateNestedControls for their children. After each
 * control is built, the shared visibility dependence service receives the configuration and the
 * control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using Unity;
using UI.Core.Container;
using UI.Core.Controls.Dependencies;
using UI.Core.Factory.DynamicProperties;
using UI.Core.Model;

namespace UI.Core.Factory.Controls
{
    public static class Generators
    {
        /// <summary>
        /// Resolved once from the Unity container when the class is first used, then shared by
        /// every call.
        /// </summary>
        private static readonly IVisibilityDependence VisibilityDependence =
            DependencyFactory.Container.Resolve<IVisibilityDependence>();

        public static ObservableCollection<ControlBase> GenerateControls(ICollection<UiControl> uiControls)
        {
            // Sized for the input count, but types without a matching case yield null and are
            // skipped, so the result may be shorter.
            var controls = new List<ControlBase>(uiControls.Count);
            foreach (var uiControl in uiControls)
            {
                var control = GenerateControl(uiControl);
                if (control != null)
                {
                    controls.Add(control);
                }
            }
            return new ObservableCollection<ControlBase>(controls);
        }

        /// <summary>
        /// Does the same work as GenerateControls; the group branches call this one for their
        /// children.
        /// </summary>
        public static ObservableCollection<ControlBase> GenerateNestedControls(ICollection<UiControl> uiControls)
        {
            var controls = new List<ControlBase>(uiControls.Count);
            foreach (var uiControl in uiControls)
            {
                var control = GenerateControl(uiControl);
                if (control != null)
                {
                    controls.Add(control);
                }
            }
            return new ObservableCollection<ControlBase>(controls);
        }

        /// <summary>
        /// isTableControl reaches only the two state switch factories. Types without a case here,
        /// such as Button, Series and Generic, leave control null.
        /// </summary>
        public static ControlBase GenerateControl(UiControl uiControl, bool isTableControl = false)
        {
            ControlBase control = null;

            switch (DetectControlType(uiControl))
            {
                case ControlType.Group:

                    control = new GroupBoxControl(uiControl.GroupName, uiControl.Orientation)
                    {
                        Controls = GenerateNestedControls(uiControl.NestedControls)
                    };
                    break;

                case ControlType.TextBox:
                case ControlType.MacTextBox:
                case ControlType.PinTextBox:
                    control = TextBoxControl.Create(uiControl);
                    break;

                case ControlType.Label:
                    control = LabelControl.Create(uiControl);
                    break;

                case ControlType.StateSwitch:
                    control = StateSwitchControl.Create(uiControl, isTableControl);
                    break;

                case ControlType.StateSwitchMask:
                    control = StateSwitchMaskedControl.Create(uiControl, isTableControl);
                    break;

                case ControlType.IntegerUpDown:
                    control = IntegerUpDownControl.Create(uiControl);
                    break;

                case ControlType.DoubleUpDown:
                    control = DoubleUpDownControl.Create(uiControl);
                    break;

                case ControlType.List:
                    control = ListControl.Create(uiControl);
                    break;

                case ControlType.LlsList:
                    control = LlsControl.Create(uiControl);
                    break;

                case ControlType.ComboBox:
                    control = ComboBoxControl.Create(uiControl);
                    break;

                case ControlType.BitMask:
                    control = BitMaskControl.Create(uiControl);
                    break;

                case ControlType.DynamicTable:
                    control = DynamicTableControl.Create(uiControl.NestedTable);
                    break;

                case ControlType.TextBoxMask:
                    control = TextBoxMaskedControl.Create(uiControl);
                    break;

                case ControlType.TableLabel:
                    control = new TableLabelControl(uiControl.Label);
                    break;

                case ControlType.FirmwareUpgradeGroupControl:
                    control = new GroupControl(uiControl.Orientation)
                    {
                        Controls = GenerateNestedControls(uiControl.NestedControls)
                    };
                    break;
                case ControlType.FileTransferControl:
                    control = FileTransferControl.Create(uiControl);
                    break;
                case ControlType.PrioritySwitch:
                    control = PrioritySwitchControlFactory.Create(uiControl);
                    break;
            }

            // Called for every configuration, including those that produced no control.
            VisibilityDependence.OnControl(uiControl, control);

            return control;
        }


        /// <summary>
        /// Checks run in order and the first match wins. A nested table comes first, then an
        /// explicit non-Generic ControlType, then Action, List, Series, GroupName and the
        /// collection settings, and after those ParameterType and the Min/Max range.
        /// </summary>
        public static ControlType DetectControlType(UiControl uiControl)
        {
            if (uiControl.NestedTable != null)
            {
                return ControlType.DynamicTable;
            }

            if (uiControl.ControlType != ControlType.Generic)
            {
                return uiControl.ControlType;
            }

            if (!string.IsNullOrEmpty(uiControl.Action))
            {
                return ControlType.Button;
            }

            if (!string.IsNullOrEmpty(uiControl.List))
            {
                return ControlType.List;
            }

            if (!string.IsNullOrEmpty(uiControl.Series))
            {
                return ControlType.Series;
            }

            if (!string.IsNullOrEmpty(uiControl.GroupName))
            {
                return ControlType.Group;
            }

            // A collection needs a CollectionConfiguration; without one, the configuration falls
            // through to the parameter type checks. The mask decides between the plain and the
            // masked state switch.
            if (!string.IsNullOrEmpty(uiControl.Collection) && uiControl.CollectionConfiguration != null && string.IsNullOrEmpty(uiControl.CollectionConfiguration.Mask))
            {
                return ControlType.StateSwitch;
            }

            if (!string.IsNullOrEmpty(uiControl.Collection) && uiControl.CollectionConfiguration != null && !string.IsNullOrEmpty(uiControl.CollectionConfiguration.Mask))
            {
                return ControlType.StateSwitchMask;
            }

            // Text boxes
            if (string.Equals(uiControl.ParameterType, "string", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.TextBox;
            }

            if (string.Equals(uiControl.ParameterType, "mac", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.MacTextBox;
            }

            if (string.Equals(uiControl.ParameterType, "pin", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.PinTextBox;
            }

            if (string.Equals(uiControl.ParameterType, "lls", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.LlsList;
            }

            // Uses exact double equality. Example: ParameterType double with Min 0, Max 0, MinId 0
            // and MaxId 0 becomes a TextBox, because this check runs before the double check
            // below.
            if (uiControl.Min.Equals(uiControl.Max) && uiControl.Min.Equals(0d) && uiControl.MinId == 0 && uiControl.MaxId == 0)
            {
                return ControlType.TextBox;
            }

            // A double whose Min equals a non-zero Max, say 5 and 5, fails this test and ends up
            // as IntegerUpDown.
            if (!uiControl.Min.Equals(uiControl.Max) && string.Equals(uiControl.ParameterType, "double", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.DoubleUpDown;
            }

            if (string.Equals(uiControl.ParameterType, "bitmask", StringComparison.OrdinalIgnoreCase))
            {
                return ControlType.BitMask;
            }

            // Anything left over, including unknown parameter types, becomes an integer up-down.
            return ControlType.IntegerUpDown;
        }
    }
}
