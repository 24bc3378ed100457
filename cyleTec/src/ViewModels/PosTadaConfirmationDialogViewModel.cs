/*
 * Drives a dialog that sends a TadaParameter to the payment repository's SendPhoneTada call and
 * shows the outcome as a waiting, error or success panel. Navigated stores the parameter, shows
 * the waiting panel and starts SendPhone without awaiting it. SendPhone awaits SendPhoneServer,
 * then sets the visibility flags and customer fields the view binds to. The Success flag and the
 * "Close" property notification carry the dialog's result and its request to close. Each bindable
 * setter raises a change notification only when the value actually changes.
 */
using System;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using System.Threading;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class PosTadaConfirmationDialogViewModel : ViewModelBase
    {
        private string _errorMessage;
        private bool _errorVisible;
        private bool _okVisible;
        private bool _successVisible;
        private bool _waitingVisible;
        private string _totalPoint;
        private decimal _pointAdded;
        private string _customerNo;
        private string _customerName;
        private bool _success;

        /// <summary>
        /// Set from navigation data in Navigated and read by SendPhoneServer. SendPhone also reads
        /// its CustomerName on success, so it must be set before SendPhone runs.
        /// </summary>
        public TadaParameter Parameter { get; set; }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                    OnPropertyChanged("ErrorMessage");
                }
            }
        }

        public bool ErrorVisible
        {
            get { return _errorVisible; }
            set
            {
                if (_errorVisible != value)
                {
                    _errorVisible = value;
                    OnPropertyChanged("ErrorVisible");
                }
            }
        }

        public string TotalPoint
        {
            get { return _totalPoint; }
            set
            {
                if (_totalPoint != value)
                {
                    _totalPoint = value;
                    OnPropertyChanged("TotalPoint");
                }
            }
        }

        public decimal PointAdded
        {
            get { return _pointAdded; }
            set
            {
                if (_pointAdded != value)
                {
                    _pointAdded = value;
                    OnPropertyChanged("PointAdded");
                }
            }
        }

        public string CustomerNo
        {
            get { return _customerNo; }
            set
            {
                if (_customerNo != value)
                {
                    _customerNo = value;
                    OnPropertyChanged("CustomerNo");
                }
            }
        }

        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        public bool OkVisible
        {
            get { return _okVisible; }
            set
            {
                if (_okVisible != value)
                {
                    _okVisible = value;
                    OnPropertyChanged("OkVisible");
                }
            }
        }

        public bool SuccessVisible
        {
            get { return _successVisible; }
            set
            {
                if (_successVisible != value)
                {
                    _successVisible = value;
                    OnPropertyChanged("SuccessVisible");
                }
            }
        }

        /// <summary>
        /// Fixed text with no backing field, so it never raises a change notification.
        /// </summary>
        public string WaitingText
        {
            get
            {
                return "Please wait while we're processing your points.";
            }
        }

        public bool WaitingVisible
        {
            get { return _waitingVisible; }
            set
            {
                if (_waitingVisible != value)
                {
                    _waitingVisible = value;
                    OnPropertyChanged("WaitingVisible");
                }
            }
        }
        /// <summary>
        /// Set true after a successful send and by ExecuteCancel. Set false on every failure path,
        /// including exceptions.
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                if (_success != value)
                {
                    _success = value;
                    OnPropertyChanged("Success");
                }
            }
        }
        public DelegateCommand CancelCommand { get; set; }

        public PosTadaConfirmationDialogViewModel()
        {
            this.CancelCommand = new DelegateCommand(ExecuteCancel);
        }
        /// <summary>
        /// Sets Success to true before raising "Close", so a caller reading Success after this path
        /// sees true whatever the send returned.
        /// </summary>
        public void ExecuteCancel(object parameter)
        {
            Success = true;
            OnPropertyChanged("Close");
        }
        
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Navigation data of any other type leaves the dialog untouched and sends no request.
            if (parameter.Data != null && parameter.Data is TadaParameter)
            {
                Parameter = parameter.Data as TadaParameter;
                // The waiting panel is set before SendPhone starts. SendPhone is async void, so
                // this method returns while the request is still pending, and the panel stays up
                // until SendPhone clears it.
                WaitingVisible = true;
                SuccessVisible = false;
                SendPhone();
            }
        }
        /// <summary>
        /// Async void so Navigated can start it without awaiting. Every exception is caught below,
        /// because an exception escaping an async void method has no caller to receive it.
        /// </summary>
        public async void SendPhone()
        {
            try
            {
                var result = await SendPhoneServer();
                // Three outcomes. Tada data with a non-empty Message is a server-reported error,
                // shown verbatim. Tada data with no message is a success. A null result, or one
                // without Tada data, gets a generic error, and Error plus Message are logged only
                // when the result exists.
                if (result != null && result.Tada != null)
                {
                    if (!String.IsNullOrEmpty(result.Message))
                    {
                        Logger.Info("Tada Phone send", result.Error + " " + result.Message);
                        ErrorMessage = result.Message;
                        ErrorVisible = true;
                        Success = false;
                        WaitingVisible = false;
                    }
                    else
                    {
                        // The phone number and points come from the server reply, while the name
                        // comes from the request parameter. The balance is converted to text for
                        // TotalPoint.
                        CustomerNo = result.Tada.PhoneNo;
                        CustomerName = Parameter.CustomerName;
                        PointAdded = result.Tada.Reward;
                        TotalPoint = result.Tada.Balance.ToString();
                        SuccessVisible = true;
                        Success = true;
                        WaitingVisible = false;
                    }
                }
                else
                {
                    if (result != null)
                    {
                        Logger.Info("Tada Phone send", result.Error + " " + result.Message);
                    }
                    ErrorMessage = "Can't send phone no";
                    ErrorVisible = true;
                    Success = false;
                    WaitingVisible = false;
                }
                // The OK button is shown after either branch, so the user can dismiss the dialog
                // once any answer has arrived.
                OkVisible = true;
            }
            catch (Exception ex)
            {
                // The exception's own message is shown. This path also clears the success panel,
                // which the other error paths leave as Navigated set it.
                Logger.Info("Tada Phone Error", ex);
                ErrorMessage = ex.Message;
                ErrorVisible = true;
                OkVisible = true;
                WaitingVisible = false;
                SuccessVisible = false;
                Success = false;
            }
        }
        /// <summary>
        /// The same token source goes to ExecuteTimeout, whose callback cancels it with a 45 second
        /// span, and to SendPhoneTada. That lets the request be cut off once the callback runs.
        /// </summary>
        public async Task<cyleTec.DomainModels.Commerce.TadaTopUpResult> SendPhoneServer()
        {
            var service = Container.Current.Resolve<IPaymentRestRepository>();
            var cts = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                cts.Cancel();
            }, TimeSpan.FromSeconds(45), cts);
            return await service.SendPhoneTada(Parameter, cts);
        }
    }
}
