/*
 * Value converter that inverts boolean binding values and passes any non-boolean value, including
 * null, through unchanged; converting back always throws.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class BooleanNegateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                return !(bool)value;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
