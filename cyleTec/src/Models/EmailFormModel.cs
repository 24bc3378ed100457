using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The e-mail receipt form: the address the receipt goes to.
    /// </summary>
    public class EmailFormModel : ModelBase
    {
        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                if (!Equals(_email, value))
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }
    }
}
