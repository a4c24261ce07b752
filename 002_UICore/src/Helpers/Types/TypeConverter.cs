using System;
using System.Globalization;

namespace UI.Core.Helpers.Types
{
    /// <summary>
    /// Converts values with the invariant culture; null gives the type's default value.
    /// </summary>
    public static class TypeConverter
    {
        public static T Convert<T>(object value)
        {
            return (T)Convert(typeof(T), value);
        }

        public static object Convert(Type type, object value)
        {
            if (value == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }

            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
