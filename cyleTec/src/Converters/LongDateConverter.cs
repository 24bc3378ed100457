using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Shows a date in full (e.g. "Thursday, 05 March 2026"): format "dddd, dd MMMM yyyy". A value that is no date (null included) shows as empty text.
    /// </summary>
    public class LongDateConverter : IValueConverter
    {
        public const string Format = "dddd, dd MMMM yyyy";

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
