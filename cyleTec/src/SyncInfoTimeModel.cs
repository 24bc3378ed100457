using System;

namespace cyleTec
{
    /// <summary>
    /// The sync-date form: the date from which data is synchronized again.
    /// </summary>
    public class SyncInfoTimeModel : ModelBase
    {
        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
    }
}
