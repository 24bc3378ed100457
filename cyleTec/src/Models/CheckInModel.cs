using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The table check-in form: the number of guests (pax) seated, and whether to go on to the menu
    /// (checkout) right after checking in.
    /// </summary>
    public class CheckInModel : ModelBase
    {
        private int _quantity;
        private bool _continueToCheckOut;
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

        public bool ContinueToCheckOut
        {
            get { return _continueToCheckOut; }
            set
            {
                if (!Equals(_continueToCheckOut, value))
                {
                    _continueToCheckOut = value;
                    OnPropertyChanged("ContinueToCheckOut");
                }
            }
        }
    }
}
