/*
 * Value converter that turns a color string into StyleAttributes with that background color, and
 * uses a fixed default color when the value is not a non-empty string.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class ModifierConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var styleAttributes = new StyleAttributes();

            if (value is string && !string.IsNullOrEmpty(value.ToString()))
            {
                string htmlColor = value.ToString();
                // A seven-character value such as "#12AB34" gets "FF" inserted after its first
                // character, giving "#FF12AB34"; strings of other lengths go to Color.FromHex as
                // they are.
                if (htmlColor.Length == 7)
                {
                    htmlColor = htmlColor.Substring(0, 1) + "FF" + htmlColor.Substring(1, 6);
                
                }
                styleAttributes.BackgroundColor = Color.FromHex(htmlColor);
            }
            else
            {
                styleAttributes.BackgroundColor = Color.FromHex("#FFAEAEAE");
            }

            return styleAttributes;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
