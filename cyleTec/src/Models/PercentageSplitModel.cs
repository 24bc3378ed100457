/*
 * Holds a percentage share and its upper limit, and raises change notifications when either value
 * changes.
 */
namespace cyleTec.Models
{
    public class PercentageSplitModel : ModelBase
    {
        private int _percentage;
        private int _maxPercentage;

        /// <summary>
        /// Chains to the other constructor with 100, so a new split starts with the full share.
        /// </summary>
        public PercentageSplitModel() : this(100)
        {
        }

        public PercentageSplitModel(int percentage)            
        {
            this.Percentage = percentage;
            // The backing field starts at 0, so this assignment raises one MaxPercentage
            // notification. For example, new PercentageSplitModel(30) raises one event for each
            // property, but passing 0 raises no Percentage event.
            this.MaxPercentage = 100;
        }

        public int MaxPercentage
        {
            get
            {
                return _maxPercentage;
            }
            set
            {
                // The equality check means assigning the current value again sends no
                // notification.
                if (_maxPercentage != value)
                {
                    _maxPercentage = value;
                    OnPropertyChanged("MaxPercentage");
                }
            }
        }
      

        public int Percentage 
        {
            get
            {
                return _percentage;
            }
            set
            {
                if (_percentage != value)
                {
                    _percentage = value;
                    OnPropertyChanged("Percentage");
                }
            }
        }
    }
}
