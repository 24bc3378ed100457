using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Whether the customer display's ads mode is the one named by the parameter ("Image" or
    /// "Video"): makes the image or the video container visible.
    /// </summary>
    public class AdsModeConverter : IValueConverter
    {
        public static readonly AdsModeConverter Instance = new AdsModeConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return false;

            return string.Equals(value.ToString(), parameter.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
