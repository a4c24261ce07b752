/*
 * Base for labeled controls that show a list of dynamic properties. Every PropertyChanged from an
 * item in Values is relayed as a PropertyChanged for Values itself, so anything observing Values
 * hears about edits inside its items. CollectionChanged on the current collection attaches the
 * relay to items as they arrive and detaches it as they leave.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using UI.Core.Factory.DynamicProperties;
using UI.Core.Localization;

namespace UI.Core.Factory.Controls
{
    public abstract class ListControlBase<T> : LabeledControlBase
        where T : DynamicPropertyBase
    {
        /// <summary>
        /// Kept in a field so the same delegate instance can later be removed from an item.
        /// </summary>
        private readonly PropertyChangedEventHandler _notifyValuesPropertyChanged;
        private ObservableCollection<T> _values;

        protected ListControlBase()
        {
            _notifyValuesPropertyChanged = (sender, args) => { Update(); };
            _values = new ObservableCollection<T>();
            _values.CollectionChanged += Values_CollectionChanged;
        }

        public ObservableCollection<T> Values
        {
            get => _values;
            set
            {
                // Moves the CollectionChanged hook to the new collection but does not attach the
                // relay to items already in it, since no event names them.
                if (_values != null)
                    _values.CollectionChanged -= Values_CollectionChanged;

                SetProperty(ref _values, value);

                if (value != null)
                    value.CollectionChanged += Values_CollectionChanged;
            }
        }

        private void Values_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items that leave the collection are detached, and items that enter it are attached.
            // A reset (Clear) names no items, so cleared items keep their handler.
            if (e.OldItems != null)
            {
                foreach (T dynamicProperty in e.OldItems)
                {
                    if (dynamicProperty != null)
                    {
                        dynamicProperty.PropertyChanged -= _notifyValuesPropertyChanged;
                    }
                }
            }

            if (e.NewItems != null)
            {
                foreach (T dynamicProperty in e.NewItems)
                {
                    if (dynamicProperty != null)
                    {
                        // Removing first keeps an item that is added again while already attached
                        // from getting the relay twice.
                        dynamicProperty.PropertyChanged -= _notifyValuesPropertyChanged;
                        dynamicProperty.PropertyChanged += _notifyValuesPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged for Values without changing it, so listeners treat the list as
        /// changed.
        /// </summary>
        public void Update()
        {
            OnPropertyChanged(nameof(Values));
        }
    }
}
