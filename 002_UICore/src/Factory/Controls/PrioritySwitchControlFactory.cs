/*
 * Builds a priority control from a UiControl, with one PrioritySwitchItem per configured
 * collection item keyed by the parameter id, plus a generated property and the configured
 * orientation.
 */
using System.Collections.Generic;
using System.Globalization;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Controls;
using UI.Core.Factory.DynamicProperties;

namespace UI.Core.Factory.Controls
{
    public class PrioritySwitchControlFactory
    {
        public static PriorityControl Create(UiControl uiControl)
        {
            var items = new List<PrioritySwitchItem>();
            // CollectionConfiguration must not be null here. Values are passed on as configured,
            // without the int conversion the combo box applies.
            foreach (CollectionItem collectionItem in uiControl.CollectionConfiguration.CollectionItems)
            {
                items.Add(new PrioritySwitchItem(collectionItem.Text)
                {
                    Key = uiControl.ParameterId.ToString(CultureInfo.InvariantCulture),
                    CollectionName = uiControl.CollectionConfiguration.Name,
                    Value = collectionItem.Value
                });
            }

            return new PriorityControl(items, PropertyVault.Default.GenerateProperty(uiControl), uiControl.Orientation);
        }
    }
}
