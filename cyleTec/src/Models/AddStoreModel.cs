using System;

namespace cyleTec.Models
{
    /// <summary>
    /// The add-store dialog: an explanatory message and the store account credentials the owner enters.
    /// </summary>
    public class AddStoreModel : ModelBase
    {
        private string _message;
        public string Message
        {
            get { return _message; }
            set
            {
                if (!Equals(_message, value))
                {
                    _message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set
            {
                if (!Equals(_userName, value))
                {
                    _userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                if (!Equals(_password, value))
                {
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        private string _storeName;
        public string StoreName
        {
            get { return _storeName; }
            set
            {
                if (!Equals(_storeName, value))
                {
                    _storeName = value;
                    OnPropertyChanged("StoreName");
                }
            }
        }
    }
}
