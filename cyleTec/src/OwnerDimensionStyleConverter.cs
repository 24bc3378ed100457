/*
 * Binding converter that turns any string into style attributes with one fixed background colour,
 * and anything else, including null, into null. The string's text does not change the result, and
 * converting back throws.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using cyleTec.ViewModels;

namespace cyleTec
{
    public class OwnerDimensionStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string)
            {
                var label = value.ToString();

                return new Intersoft.Fensalix.StyleAttributes { BackgroundColor = Color.FromHex("#FF4CAF50") };
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
