using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The table check-in form: the number of guests (pax) seated.
    /// </summary>
    public class CheckInModel : ModelBase
    {
        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set
            {
                if (!Equals(_quantity, value))
                {
                    _quantity = value;
                    OnPropertyChanged("Quantity");
                }
            }
        }
    }
}
