/*
 * Shows a payment failure screen with a fixed failure image and a message. The message starts as
 * the localized failure text, and Navigated replaces it with the string form of any non-null
 * navigation data.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class CyleTecPayFailedViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        string _message;

        public CyleTecPayFailedViewModel()
        {
            Item = new CyleTecPayModel();
            this.Item.Image = "failed.png";
            Message = Resources.GetString("CyleTecPayFailed");
        }

        public string Message
        {
            get { return _message; }
            set
            {
                // Notification fires only when the text actually changes.
                if (_message != value)
                {
                    _message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CyleTecPayFailedFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null)
            {
                // Any object is accepted and converted with ToString; null data keeps the
                // localized default.
                var message = parameter.Data.ToString();
                Message = message;
            }
        }
    }
}
