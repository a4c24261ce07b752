/*
 * Base for controls that pick one value of type T from a collection of selectable items and keep a
 * list of allowed values beside it. Values enter that list through TypeConverter.Convert<T>, so
 * callers may pass any object. UpdateAllowed checks the property's current value against the list
 * and resets the property to its default when the value is absent; an empty list allows every
 * value. Replacing Collection also carries the property value over, but keeps it only when the new
 * collection offers more than one item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UI.Core.Factory.DynamicProperties;
using UI.Core.Helpers.Types;

namespace UI.Core.Factory.Controls
{
    public abstract class CollectionControlBase<T> : LabeledControlBase
    {
        /// <summary>
        /// Duplicates are kept, and an empty list means no restriction.
        /// </summary>
        private List<T> _allowedValues;
        private ObservableCollection<SelectableDynamicPropertyBase<T>> _collection;

        protected CollectionControlBase()
        {
            // Property is still null at this point, so this assignment skips the value handling in
            // the setter.
            Collection = new ObservableCollection<SelectableDynamicPropertyBase<T>>();

            AllowedValues = new List<T>();
        }

        public List<T> AllowedValues
        {
            get => _allowedValues;
            set => SetProperty(ref _allowedValues, value);
        }

        public ObservableCollection<SelectableDynamicPropertyBase<T>> Collection
        {
            get => _collection;
            set
            {
                // The value is read before the swap so it can be written back once the new
                // collection is in place.
                object previousValue = null;
                if (Property != null)
                {
                    previousValue = Property.GetValue();
                }

                SetProperty(ref _collection, value);

                if (Property != null)
                {
                    // Example: a new collection of three items restores the previous value, while
                    // one item, zero items or null set the value to 0.
                    if (_collection != null && _collection.Count > 1)
                    {
                        Property.UpdateValue(previousValue);
                    }
                    else
                    {
                        Property.UpdateValue(0);
                    }
                }
            }
        }

        public void AddAllowedValue(object value)
        {
            if (value == null)
            {
                return;
            }

            AllowedValues.Add(ObjectToValue(value));
        }

        public void RemoveAllowedValue(object value)
        {
            if (value == null)
            {
                return;
            }

            // List.Remove drops only the first equal entry, so a value added twice stays allowed
            // after one removal.
            AllowedValues.Remove(ObjectToValue(value));
        }

        public override void UpdateAllowed()
        {
            // Property must be set before this runs, because GetValue is called on it without a
            // null check.
            if (!ValidateAllowed(ObjectToValue(Property.GetValue())))
            {
                ResetToDefault();
            }
        }

        private bool ValidateAllowed(T value)
        {
            if (AllowedValues.Count == 0)
            {
                return true;
            }
            return AllowedValues.Contains(value);
        }

        private static T ObjectToValue(object value)
        {
            return TypeConverter.Convert<T>(value);
        }
    }
}
