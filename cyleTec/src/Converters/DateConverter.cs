using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Shows a date as day and month (e.g. "05 Mar"): format "dd MMM". A value that is no date (null included) shows as empty text.
    /// </summary>
    public class DateConverter : IValueConverter
    {
        public const string Format = "dd MMM";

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
