// Stand-in for the Fensalix framework's Converter: written from its callers.
using System;
using System.Globalization;

namespace Intersoft.Fensalix.Utilities
{
    public static class Converter
    {
        /// <summary>Converts a value to the type (nullable, enum and Guid types included); throws InvalidCastException when it can't.</summary>
        public static object Convert(Type type, object value)
        {
            if (value == null)
                return null;

            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;

            try
            {
                if (target.IsEnum)
                    return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
                if (target == typeof(Guid))
                    return value is string ? Guid.Parse((string)value) : new Guid(value.ToString());
                return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (FormatException e)
            {
                throw new InvalidCastException(e.Message, e);
            }
            catch (OverflowException e)
            {
                throw new InvalidCastException(e.Message, e);
            }
        }
    }
}
