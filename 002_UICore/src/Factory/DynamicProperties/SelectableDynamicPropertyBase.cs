using Jalterex.WPF.Base;

namespace UI.Core.Factory.DynamicProperties
{
    /// <summary>
    /// One option of a choice control: its shown text and the value it selects.
    /// </summary>
    public class SelectableDynamicPropertyBase<T> : ViewModel
    {
        private T _value;

        public SelectableDynamicPropertyBase(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public string Key { get; set; }

        public string CollectionName { get; set; }

        public T Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }
}
