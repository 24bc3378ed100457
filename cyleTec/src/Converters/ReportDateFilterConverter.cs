using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Between a report filter's StartTime/EndTime (DateTime) and the date picker, which may hand the
    /// date back as text: only the date part is kept, and text that is no date leaves today's date.
    /// </summary>
    public class ReportDateFilterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return ((DateTime)value).Date;

            return DateTime.Today;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return ((DateTime)value).Date;

            string text = value as string;
            DateTime date;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date.Date;

            return DateTime.Today;
        }
    }
}
