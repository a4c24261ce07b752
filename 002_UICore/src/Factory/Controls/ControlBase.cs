/*
 * Common view-model base for generated controls. Each control wraps a DynamicPropertyBase and
 * forwards value reads, updates, commits and resets to it, and it holds validation, visibility,
 * disabled and read-only state for binding. Setting it visible triggers UpdateAllowed, which
 * subclasses override to re-check the current value.
 */
using System.Windows;
using Configuration.Generator.Conventions;
using Jalterex.WPF.Base;
using UI.Core.Factory.DynamicProperties;

namespace UI.Core.Factory.Controls
{
    public abstract class ControlBase : ViewModel
    {
        private DynamicPropertyBase _property;
        private string _validationRule;
        private Visibility _visibility;
        private bool _disabled;
        private bool _readOnly;

        public abstract ControlType ControlType { get; }

        public virtual void UpdateAllowed()
        {
        }

        public DynamicPropertyBase Property
        {
            get => _property;
            // PropertyInitialized is handed to SetProperty as a callback, which gives subclasses a
            // hook tied to assigning the property.
            set => SetProperty(ref _property, value, PropertyInitialized);
        }

        public string ValidationRule
        {
            get => _validationRule;
            set => SetProperty(ref _validationRule, value);
        }

        public Visibility Visibility
        {
            get => _visibility;
            set
            {
                SetProperty(ref _visibility, value);

                // Runs on every assignment of Visible, even when the value is unchanged, because
                // the check reads the field and not the SetProperty result.
                if (_visibility == Visibility.Visible)
                {
                    UpdateAllowed();
                }
            }
        }

        public bool Disabled
        {
            get => _disabled;
            set => SetProperty(ref _disabled, value);
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set => SetProperty(ref _readOnly, value);
        }

        /// <summary>
        /// These forwarders need Property to be set and do not check it for null.
        /// </summary>
        public void CommitValue(object value)
        {
            Property.CommitValue(value);
        }

        public void UpdateValue(object value)
        {
            Property.UpdateValue(value);
        }

        public object GetModelValue()
        {
            return Property.GetValue();
        }

        public void ResetToDefault()
        {
            Property.ResetToDefault();
        }

        public virtual void PropertyInitialized()
        {
        }
    }
}
