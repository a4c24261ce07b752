/*
 * Combo box whose options are integer-valued selectable items and whose allowed values follow
 * those options. It watches one collection instance at a time. Each Add to that instance adds the
 * item's value to AllowedValues, each Remove takes it away, and assigning a whole new collection
 * rebuilds the list from scratch. The two Create factories fill the options from the collection
 * configuration. When a list configuration exists, they also subscribe the control's Collection to
 * the messenger.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Configuration.Generator.Conventions;
using Configuration.Generator.Shared.XmlModels;
using UI.Core.Converters;
using UI.Core.EventMessenger;
using UI.Core.Factory.DynamicProperties;
using UI.Core.Helpers.Types;

namespace UI.Core.Factory.Controls
{
    public class ComboBoxControl : CollectionControlBase<int>
    {
        /// <summary>
        /// Held apart from Collection so the handler can still be detached from the old instance
        /// after Collection has already been replaced.
        /// </summary>
        private ObservableCollection<SelectableDynamicPropertyBase<int>> _watchedCollection;

        public ComboBoxControl()
        {
            // A collection later assigned, for example by the messenger, replaces the watched one
            // and its options become the allowed values.
            WatchCollection();
            // The base constructor assigns Collection before this handler exists, which is why
            // WatchCollection is also called directly above.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(Collection))
                {
                    WatchCollection();
                }
            };
        }

        public override ControlType ControlType => ControlType.ComboBox;

        private void WatchCollection()
        {
            if (_watchedCollection != null)
            {
                _watchedCollection.CollectionChanged -= Collection_CollectionChanged;
            }

            // AllowedValues is rebuilt only from the new items, so values from the old collection
            // do not survive a replacement.
            _watchedCollection = Collection;
            AllowedValues.Clear();
            if (_watchedCollection != null)
            {
                _watchedCollection.CollectionChanged += Collection_CollectionChanged;
                foreach (SelectableDynamicPropertyBase<int> item in _watchedCollection)
                {
                    AddAllowedValue(item.Value);
                }
            }
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are handled; Replace, Move and Reset leave AllowedValues as they
            // are.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (SelectableDynamicPropertyBase<int> item in e.NewItems)
                    {
                        AddAllowedValue(item.Value);
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (SelectableDynamicPropertyBase<int> item in e.OldItems)
                    {
                        RemoveAllowedValue(item.Value);
                    }

                    break;
            }
        }

        /// <summary>
        /// Items are added one at a time to the existing Collection, so each Add event fills
        /// AllowedValues. The Collection setter is never called here, so the base value handling
        /// for a new collection is not reached.
        /// </summary>
        public static ComboBoxControl Create(UiControl uiControl)
        {
            var comboBoxControl = new ComboBoxControl()
            {
                ValidationRule = uiControl.Validate,
                Disabled = uiControl.Disabled,
                ReadOnly = uiControl.ReadOnly,
                Property = PropertyVault.Default.GenerateProperty(uiControl),
                LabelControl = LabelControl.Create(uiControl)
            };

            if (uiControl.CollectionConfiguration != null)
            {
                foreach (CollectionItem collectionItem in uiControl.CollectionConfiguration.CollectionItems)
                {
                    // Each item shows its configured Text and carries its configured Value
                    // converted to int. Its Key ties it to the control's ParameterId.
                    comboBoxControl.Collection.Add(new SelectableDynamicPropertyBase<int>(collectionItem.Text)
                    {
                        Key = uiControl.ParameterId.ToString(CultureInfo.InvariantCulture),
                        CollectionName = uiControl.CollectionConfiguration.Name,
                        Value = TypeConverter.Convert<int>(collectionItem.Value)
                    });
                }
            }

            if (uiControl.ListConfiguration != null)
            {
                // With a list configuration, the control's Collection property is subscribed to
                // messenger updates for StartId.
                Messenger.Instance.Subscribe(comboBoxControl,
                    x => x.Collection, uiControl.ListConfiguration.StartId);
            }

            return comboBoxControl;
        }

        /// <summary>
        /// Unlike the other factory, the item keys and the property come from the given parameterId
        /// and default value, and messenger updates pass through a ComboBoxItemsSourceConverter.
        /// The label is still built from uiControl, so its key is uiControl.ParameterId.
        /// </summary>
        public static ComboBoxControl Create(int parameterId, UiControl uiControl, object defaultValue)
        {
            var comboBoxControl = new ComboBoxControl()
            {
                ValidationRule = uiControl.Validate,
                Disabled = uiControl.Disabled,
                ReadOnly = uiControl.ReadOnly,
                Property = PropertyVault.Default.GenerateProperty(parameterId, uiControl, defaultValue),
                LabelControl = LabelControl.Create(uiControl)
            };

            if (uiControl.CollectionConfiguration != null)
            {
                foreach (CollectionItem collectionItem in uiControl.CollectionConfiguration.CollectionItems)
                {
                    comboBoxControl.Collection.Add(new SelectableDynamicPropertyBase<int>(collectionItem.Text)
                    {
                        Key = parameterId.ToString(CultureInfo.InvariantCulture),
                        CollectionName = uiControl.CollectionConfiguration.Name,
                        Value = TypeConverter.Convert<int>(collectionItem.Value)
                    });
                }
            }

            if (uiControl.ListConfiguration != null)
            {
                Messenger.Instance.Subscribe(comboBoxControl,
                    x => x.Collection, uiControl.ListConfiguration.StartId, new ComboBoxItemsSourceConverter());
            }

            return comboBoxControl;
        }
    }
}
