/*
 * Keeps the order list's channel, status and date filter strings, and each setter raises a change
 * only when the value is new.
 */
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    public class OrderListFilterModel : ModelBase
    {
        #region Models
        string _statusFilter;
        string _dateFilter;
        string _channelFilter;

        public string ChannelFilter
        {
            get { return this._channelFilter; }

            set
            {
                if (this._channelFilter != value)
                {
                    this._channelFilter = value;
                    this.OnPropertyChanged("ChannelFilter");
                }
            }
        }

        public string StatusFilter
        {
            get { return this._statusFilter; }

            set
            {
                if (this._statusFilter != value)
                {
                    this._statusFilter = value;
                    this.OnPropertyChanged("StatusFilter");
                }
            }
        }

        public string DateFilter
        {
            get { return this._dateFilter; }

            set
            {
                if (this._dateFilter != value)
                {
                    this._dateFilter = value;
                    this.OnPropertyChanged("DateFilter");
                    // DateFilterText is derived from DateFilter, so it is announced here too;
                    // without this raise, a bound label would keep the old localized text.
                    OnPropertyChanged("DateFilterText");
                }
            }
        }

        public string DateFilterText
        {
            // Computed on every read: the localization service is fetched and asked for "filter_"
            // plus the date filter, so a DateFilter of "Today" looks up "filter_Today", and a null
            // filter yields the key "filter_".
            get { return Intersoft.Fensalix.ServiceProvider.GetService<ILocalizationService>().GetString("filter_" + this.DateFilter); }
        } 
        #endregion
    }
}
