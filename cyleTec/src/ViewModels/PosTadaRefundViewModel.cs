/*
 * Sends a refund request for a TadaParameter and shows waiting, success or error state in a
 * dialog. Navigated stores the parameter and starts Refund. Refund awaits RefundTada and sets the
 * bound flags, the Success property and the OK button. ExecuteCancel only raises a "Close"
 * notification and changes no state. RefundTada bounds the request with a 30 second timeout
 * callback that cancels its token source.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using System.Threading;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.ServiceImplementation;

namespace cyleTec.ViewModels
{
    public class PosTadaRefundViewModel : ViewModelBase
    {
        private string _errorMessage;
        private bool _errorVisible;
        private string _successText;
        private bool _okVisible;
        private bool _successVisible;
        private bool _waitingVisible;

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

        public string SuccessText
        {
            get { return _successText; }
            set
            {
                if (_successText != value)
                {
                    _successText = value;
                    OnPropertyChanged("SuccessText");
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

        public string WaitingText
        {
            get
            {
                return "Please wait while we're processing your refund.";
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
        /// Plain auto-property, so changing it raises no notification. It starts false, and Refund
        /// sets it true only when the result carries Tada data.
        /// </summary>
        public bool Success { get; set; }
        public TadaRefundResult RefundResult { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public PosTadaRefundViewModel()
        {
            this.CancelCommand = new DelegateCommand(ExecuteCancel);            
        }
        /// <summary>
        /// Leaves Success as Refund set it, so closing before a result arrives reports false.
        /// </summary>
        public void ExecuteCancel(object parameter)
        {

            OnPropertyChanged("Close");

        }
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Any navigation data other than a TadaParameter leaves the dialog idle, with no
            // refund sent.
            if (parameter.Data != null && parameter.Data is TadaParameter)
            {
                Parameter = parameter.Data as TadaParameter;
                // Refund is not awaited. Navigated continues to the flag setters as soon as Refund
                // reaches an await that has not yet completed.
                Refund();
                WaitingVisible = true;
                SuccessVisible = false;
            }
        }
        public async void Refund()
        {
            try
            {
                var result = await RefundTada();
                // Any result with Tada data counts as success, whatever its Error or Message hold.
                // A null result, or one without Tada data, is a failure.
                if (result != null && result.Tada != null)
                {
                    SuccessText = "Tada Refund success";
                    SuccessVisible = true;
                    Success = true;
                    WaitingVisible = false;
                }
                else
                {
                    WaitingVisible = false;
                    ErrorMessage = "Tada Refund Failed";
                    ErrorVisible = true;
                    Success = false;
                    if (result != null)
                    {
                        // Logged only when a result object exists, so a null result leaves no log
                        // entry.
                        Logger.Error("tada refund failed", result.Error + " " + result.Message);
                    }
                }
                OkVisible = true;
            }
            catch (Exception ex)
            {
                // The exception's own message replaces the fixed failure text. The OK button is
                // shown on every path so the dialog can be dismissed.
                Logger.Error("tada refund error", ex);
                WaitingVisible = false;
                ErrorMessage = ex.Message;
                ErrorVisible = true;
                OkVisible = true;
                Success = false;
            }
        }
        /// <summary>
        /// Same pattern as the other Tada requests, but with a 30 second span. The token source
        /// cancelled by the ExecuteTimeout callback is the one passed to RefundTada.
        /// </summary>
        public async Task<cyleTec.DomainModels.Commerce.TadaRefundResult> RefundTada()
        {
            var service = Container.Current.Resolve<IPaymentRestRepository>();
            var cts = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                cts.Cancel();
            }, TimeSpan.FromSeconds(30), cts);
            return await service.RefundTada(Parameter, cts);
        }
    }
}
