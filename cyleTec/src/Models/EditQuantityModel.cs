using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The quantity dialog: the quantity entered and the most that may be entered.
    /// </summary>
    public class EditQuantityModel : ModelBase
    {
        private int _amount;
        public int Amount
        {
            get { return _amount; }
            set
            {
                if (!Equals(_amount, value))
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        private int _maxAmount;
        public int MaxAmount
        {
            get { return _maxAmount; }
            set
            {
                if (!Equals(_maxAmount, value))
                {
                    _maxAmount = value;
                    OnPropertyChanged("MaxAmount");
                }
            }
        }
    }
}
