using System;
using System.Globalization;

namespace telriTix.Android
{
    /// <summary>
    /// The kitchen display's order time: the time of day an item was sent to the kitchen ("HH:mm").
    /// Used by KitchenDisplayFragment's order date label.
    /// </summary>
    public class KitchenDisplayDateConverter
    {
        public string Convert(DateTime value)
        {
            return value.ToString("HH:mm", CultureInfo.CurrentCulture);
        }
    }
}
