namespace cyleTec.Models
{
    /// <summary>
    /// The card payment form (CreditCardFormMetadata): the amount of the cash form plus the card number
    /// (typed, or swiped as raw stripe text) and the authorization code. Each setter raises its change
    /// event only when the value really changes.
    /// </summary>
    public class CreditCardFormModel : CashFormModel
    {
        private string _number;
        private string _authorizationCode;

        public string Number
        {
            get
            {
                return _number;
            }
            set
            {
                if (this._number != value)
                {
                    this._number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }

        public string AuthorizationCode
        {
            get
            {
                return _authorizationCode;
            }
            set
            {
                if (this._authorizationCode != value)
                {
                    this._authorizationCode = value;
                    this.OnPropertyChanged("AuthorizationCode");
                }
            }
        }
    }
}
