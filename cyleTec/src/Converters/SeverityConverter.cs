/*
 * Maps a log severity to an icon file name. It compares the value's text, without regard to case,
 * with the SeverityType names: Warning gives the warning icon, Error and Critical give the error
 * icon, and any other value gives the info icon. Value must not be null.
 */
using System;
using System.Globalization;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;

namespace cyleTec.Converters
{
    public class SeverityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string s = value.ToString().ToLowerInvariant();
            if (s == SeverityType.Warning.ToString().ToLowerInvariant())
            {
                return "log_warning.png";
            }
            else if (s == SeverityType.Error.ToString().ToLowerInvariant() || s == SeverityType.Critical.ToString().ToLowerInvariant())
            {
                return "log_error.png";
            }

            return "log_info.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
