// Stand-in for the Fensalix framework's value converter interface: written from its callers (035's converters).
using System;
using System.Globalization;

namespace Intersoft.Fensalix
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
