using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Between a customer's DateOfBirth (DateTime?) and the date editor: only the date part is kept,
    /// and an empty editor clears the date of birth.
    /// </summary>
    public class DateOfBirthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return ((DateTime)value).Date;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return (DateTime?)((DateTime)value).Date;

            string text = value as string;
            DateTime date;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return (DateTime?)date.Date;

            return null;
        }
    }
}
