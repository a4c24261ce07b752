using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Data;

namespace UI.Core.EventMessenger
{
    /// <summary>
    /// Delivers values sent under an id to the properties subscribed to that id.
    /// </summary>
    public class Messenger
    {
        private readonly Dictionary<int, List<(object Target, PropertyInfo Property, IValueConverter Converter)>> _subscriptions =
            new Dictionary<int, List<(object Target, PropertyInfo Property, IValueConverter Converter)>>();

        public static Messenger Instance { get; } = new Messenger();

        /// <summary>
        /// Values sent under id go to the given property of target, through converter when one is
        /// given.
        /// </summary>
        public void Subscribe<TTarget, TValue>(TTarget target, Expression<Func<TTarget, TValue>> property, int id, IValueConverter converter = null)
        {
            var propertyInfo = (PropertyInfo)((MemberExpression)property.Body).Member;
            if (!_subscriptions.TryGetValue(id, out var subscribers))
            {
                subscribers = new List<(object Target, PropertyInfo Property, IValueConverter Converter)>();
                _subscriptions.Add(id, subscribers);
            }

            subscribers.Add((target, propertyInfo, converter));
        }

        /// <summary>
        /// Sets the value on each subscriber of id through the property's setter.
        /// </summary>
        public void Send(int id, object value)
        {
            if (!_subscriptions.TryGetValue(id, out var subscribers))
            {
                return;
            }

            foreach (var subscriber in subscribers)
            {
                var converted = subscriber.Converter == null
                    ? value
                    : subscriber.Converter.Convert(value, subscriber.Property.PropertyType, null, CultureInfo.InvariantCulture);
                subscriber.Property.SetValue(subscriber.Target, converted);
            }
        }
    }
}
