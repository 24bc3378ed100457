// 036's OnlineOrderListFragment shows each online order's time through this converter:
// the order's CreatedDate becomes the row's time label.
using System;
using System.Globalization;

namespace cyleTec.Converters
{
    /// <summary>
    /// Shows the time of day at which an online order came in (e.g. "14:05", format "HH:mm"), in the device's time
    /// when the date is UTC. An unset date shows as empty text.
    /// </summary>
    public class OnlineOrderTimeConverter
    {
        public const string Format = "HH:mm";

        public string Convert(DateTime value)
        {
            if (value == DateTime.MinValue)
                return string.Empty;

            var time = value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;
            return time.ToString(Format, CultureInfo.CurrentCulture);
        }
    }
}
