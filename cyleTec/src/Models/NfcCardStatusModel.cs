using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The NFC gift card being read or topped up: its number, the balance on the card, the amount to add and the resulting balance, and the card owner shown beside it.
    /// </summary>
    public class NfcCardStatusModel : ModelBase
    {
        private string _cardNumber;
        public string CardNumber
        {
            get { return _cardNumber; }
            set
            {
                if (!Equals(_cardNumber, value))
                {
                    _cardNumber = value;
                    OnPropertyChanged("CardNumber");
                }
            }
        }

        private decimal _currentAmount;
        public decimal CurrentAmount
        {
            get { return _currentAmount; }
            set
            {
                if (!Equals(_currentAmount, value))
                {
                    _currentAmount = value;
                    OnPropertyChanged("CurrentAmount");
                }
            }
        }

        private string _currentAmountText;
        public string CurrentAmountText
        {
            get { return _currentAmountText; }
            set
            {
                if (!Equals(_currentAmountText, value))
                {
                    _currentAmountText = value;
                    OnPropertyChanged("CurrentAmountText");
                }
            }
        }

        private decimal _totalPrice;
        public decimal TotalPrice
        {
            get { return _totalPrice; }
            set
            {
                if (!Equals(_totalPrice, value))
                {
                    _totalPrice = value;
                    OnPropertyChanged("TotalPrice");
                }
            }
        }

        private decimal _amount;
        public decimal Amount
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

        private string _customerName;
        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                if (!Equals(_customerName, value))
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        private string _customerImage;
        public string CustomerImage
        {
            get { return _customerImage; }
            set
            {
                if (!Equals(_customerImage, value))
                {
                    _customerImage = value;
                    OnPropertyChanged("CustomerImage");
                }
            }
        }
    }
}
