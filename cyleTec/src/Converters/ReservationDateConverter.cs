using System;
using System.Globalization;
using Intersoft.Fensalix;

namespace cyleTec.Converters
{
    /// <summary>
    /// Between a reservation's ReservationDate and the date-time picker: date and time are both kept;
    /// a picker left empty keeps the current time rather than clearing the reservation date.
    /// </summary>
    public class ReservationDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return value;

            return DateTime.Now;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
                return value;

            string text = value as string;
            DateTime date;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date;

            return DateTime.Now;
        }
    }
}
