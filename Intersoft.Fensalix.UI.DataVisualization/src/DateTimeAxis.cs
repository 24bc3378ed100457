/*
 * A range axis with nullable DateTime bounds and TimeSpan intervals. It carries label format
 * strings at year, month, date and time granularity, plus an int-keyed map of dates.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class DateTimeAxis : RangeAxis<DateTime?, TimeSpan>
    {
        #region Properties

        public string YearFormat { get; set; }
        public string MonthFormat { get; set; }
        public string DateFormat { get; set; }
        public string DateTimeFormat { get; set; }
        public string DateTimeMiliSecondFormat { get; set; }
        public Dictionary<int, DateTime> Date { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// These are .NET custom date format strings, where "hh" is the 12-hour clock and "fff"
        /// gives milliseconds. Date is left null here.
        /// </summary>
        public DateTimeAxis()
        {
            YearFormat = "yyyy";
            MonthFormat = "MMMM-yyyy";
            DateFormat = "dd-MM-yyyy";
            DateTimeFormat = "dd-MM-yyyy hh-mm-ss";
            DateTimeMiliSecondFormat = "dd-MM-yyyy hh-mm-ss-fff";
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so all five format strings stay null.
        /// Only this overload creates Date.
        /// </summary>
        public DateTimeAxis(ChartArea chartArea)
        {
            ChartArea = chartArea;
            Date = new Dictionary<int, DateTime>();
        }

        #endregion
    }
}
