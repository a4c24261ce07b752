using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Data;
using UI.Core.Factory.DynamicProperties;

namespace UI.Core.Converters
{
    /// <summary>
    /// Turns the entries of another list into combo box options: the entry's value as text, its
    /// position as the option's value.
    /// </summary>
    public class ComboBoxItemsSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var items = new ObservableCollection<SelectableDynamicPropertyBase<int>>();
            foreach (DynamicPropertyBase entry in (IEnumerable)value)
            {
                items.Add(new SelectableDynamicPropertyBase<int>(System.Convert.ToString(entry.Value, culture))
                {
                    Value = items.Count
                });
            }

            return items;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
