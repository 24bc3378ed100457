// Stand-in for the Fensalix framework's property-path evaluation: written for 013's BindingManager.
using System;
using System.Reflection;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Reads and writes dotted property paths ("Order.Customer.Name") by reflection.</summary>
    internal static class BindingPath
    {
        internal static object GetValue(object source, string path)
        {
            if (string.IsNullOrEmpty(path) || path == ".")
                return source;
            var current = source;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                    return null;
                var property = current.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                    return null;
                current = property.GetValue(current);
            }
            return current;
        }

        internal static void SetValue(object source, string path, object value)
        {
            if (source == null || string.IsNullOrEmpty(path))
                return;
            var index = path.LastIndexOf('.');
            var owner = index < 0 ? source : GetValue(source, path.Substring(0, index));
            if (owner == null)
                return;
            var property = owner.GetType().GetProperty(path.Substring(index + 1), BindingFlags.Public | BindingFlags.Instance);
            if (property == null || !property.CanWrite)
                return;
            property.SetValue(owner, ChangeType(value, property.PropertyType));
        }

        internal static object ChangeType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (value is string && ((string)value).Length == 0 && underlying != typeof(string))
                    return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                return underlying.IsEnum ? Enum.Parse(underlying, value.ToString()) : Convert.ChangeType(value, underlying);
            }
            catch (FormatException)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
        }
    }
}
