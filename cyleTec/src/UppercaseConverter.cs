/*
 * Value converter that shows any non-null value as its invariant-culture uppercase string and null
 * as an empty string; converting back always throws.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class UppercaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return value.ToString().ToUpperInvariant();
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
