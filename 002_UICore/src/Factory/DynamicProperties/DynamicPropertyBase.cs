/*
 * Holds one parameter's current value beside the default it was created with. Each write path
 * assigns through Value, so PropertyChanged is raised only when the new value differs; UpdateValue
 * and CommitValue currently behave the same.
 */
using Jalterex.WPF.Base;

namespace UI.Core.Factory.DynamicProperties
{
    /// <summary>
    /// One parameter's value, shared by every control of that parameter.
    /// </summary>
    public class DynamicPropertyBase : ViewModel
    {
        private object _value;

        public DynamicPropertyBase(int id, object defaultValue)
        {
            Id = id;
            DefaultValue = defaultValue;
            Value = defaultValue;
        }

        public int Id { get; }

        public object DefaultValue { get; }

        /// <summary>
        /// The comparison is EqualityComparer&lt;object&gt;.Default, so a boxed 5 replacing a boxed
        /// 5 counts as unchanged and raises nothing.
        /// </summary>
        public object Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public object GetValue()
        {
            return Value;
        }

        public void UpdateValue(object value)
        {
            Value = value;
        }

        public void CommitValue(object value)
        {
            Value = value;
        }

        public void ResetToDefault()
        {
            Value = DefaultValue;
        }
    }
}
