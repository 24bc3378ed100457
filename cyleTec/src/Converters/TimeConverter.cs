using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Shows the time of day of a date (e.g. "14:05"): format "HH:mm". A value that is no date (null included) shows as empty text.
    /// </summary>
    public class TimeConverter : IValueConverter
    {
        public const string Format = "HH:mm";

        public object Convert(object value)
        {
            return Convert(value, typeof(string), null, CultureInfo.CurrentCulture);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString(Format, culture ?? CultureInfo.CurrentCulture);
            if (value is DateTimeOffset)
                return ((DateTimeOffset)value).ToString(Format, culture ?? CultureInfo.CurrentCulture);

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
