using System.Collections.Generic;
using Configuration.Generator.Shared.XmlModels;

namespace UI.Core.Factory.DynamicProperties
{
    /// <summary>
    /// Holds one value per parameter id, so every control of a parameter shares it.
    /// </summary>
    public class PropertyVault
    {
        private readonly Dictionary<int, DynamicPropertyBase> _properties = new Dictionary<int, DynamicPropertyBase>();

        public static PropertyVault Default { get; } = new PropertyVault();

        /// <summary>
        /// Returns the parameter's value, created with defaultValue the first time it is asked for.
        /// </summary>
        public DynamicPropertyBase GenerateProperty(int parameterId, UiControl uiControl, object defaultValue)
        {
            if (!_properties.TryGetValue(parameterId, out var property))
            {
                property = new DynamicPropertyBase(parameterId, defaultValue);
                _properties.Add(parameterId, property);
            }

            return property;
        }

        /// <summary>
        /// Keyed by the description's parameter id, with its default value.
        /// </summary>
        public DynamicPropertyBase GenerateProperty(UiControl uiControl)
        {
            return GenerateProperty(uiControl.ParameterId, uiControl, uiControl.DefaultValue);
        }
    }
}
