/*
 * Runs a two-step voucher flow. On navigation it checks a voucher through InquiryTada, and when
 * the user closes after a valid check it redeems the voucher through ChargeTada before raising
 * "Close". Navigated stores the parameter and starts CheckInquiry without awaiting it;
 * CheckInquiry sets Success only when the voucher's status is not used, expired or suspended.
 * ExecuteClose reads that flag to choose between charging and closing at once. After a charge it
 * leaves ChargeResult and Success for whoever handles "Close". Both requests use the same 45
 * second cancel-by-callback timeout.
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

namespace cyleTec.ViewModels
{
    public class PosTadaViewModel : ViewModelBase
    {
        private string _errorMessage;
        private bool _errorVisible;
        private string _successText;
        private bool _okVisible;
        private bool _successVisible;
        private bool _waitingVisible;
        /// <summary>
        /// Unlike the sibling dialogs, the waiting text is a notifying property here, because it
        /// changes between the inquiry and charge steps.
        /// </summary>
        private string _waitingText;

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
                return _waitingText;
            }
            set
            {
                if (_waitingText != value)
                {
                    _waitingText = value;
                    OnPropertyChanged("WaitingText");
                }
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
        /// Plain auto-property without notification. True means the inquiry found a usable voucher
        /// and, after ExecuteClose, that the charge was not reported as failed.
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Filled by ExecuteClose from ChargeVoucher. It stays null if the charge threw or no
        /// charge was attempted.
        /// </summary>
        public TadaChargeResult ChargeResult { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public PosTadaViewModel()
        {
            this.CloseCommand = new DelegateCommand(ExecuteClose);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);            
        }
        /// <summary>
        /// Forces Success to false before closing, so this path reports false and no charge is
        /// made, even after a valid inquiry.
        /// </summary>
        public void ExecuteCancel(object parameter)
        {
            Success = false;
            OnPropertyChanged("Close");
        }
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null && parameter.Data is TadaParameter)
            {
                Parameter = parameter.Data as TadaParameter;   
                // CheckInquiry is not awaited. The waiting text and flags set after it describe
                // the inquiry that is in progress.
                CheckInquiry();     
                WaitingVisible = true;
                WaitingText = "Checking Voucher";
                SuccessVisible = false;
            }
        }
        /// <summary>
        /// With Success false it just closes. Otherwise it hides the success panel, shows the
        /// redeeming text and awaits the charge. It raises "Close" in every outcome, so the dialog
        /// never stays open after a charge attempt.
        /// </summary>
        public async void ExecuteClose(object parameter)
        {
            if (Success)
            {
                try
                {
                    SuccessVisible = false;
                    WaitingVisible = true;
                    OkVisible = false;
                    WaitingText = "Redeeming eVoucher..";
                    ChargeResult = await ChargeVoucher();

                    // A charge counts as failed only when a result exists with a non-empty Error
                    // and no Tada data. A null result, or one that has Tada data, keeps Success
                    // true; for example, Error "x" with Tada set still passes.
                    if (ChargeResult != null && !String.IsNullOrEmpty(ChargeResult.Error) && ChargeResult.Tada == null)
                    {
                        ErrorMessage = "Tada Redeem eVoucher Failed";
                        Logger.Info("Tada Charge Fail", ChargeResult.Error);
                        OkVisible = true;
                        Success = false;
                    }
                    // Closes whether or not the charge failed. Success and ChargeResult carry the
                    // outcome to the handler.
                    OnPropertyChanged("Close");
                }
                catch (Exception ex)
                {
                    // A thrown charge sets Success to false and still closes, leaving ChargeResult
                    // null.
                    Logger.Error("Tada Charge Error", ex);
                    Success = false;
                    OkVisible = true;
                    OnPropertyChanged("Close");
                }

            }
            else
            {
                OnPropertyChanged("Close");
            }
            
        }
        public async void CheckInquiry()
        {
            try
            {
                var result = await InquiryVoucher();
                if (result != null && result.Tada != null)
                {
                    // Status is lowercased before each comparison, so "USED" and "used" match
                    // alike. Any other status, including unknown ones, counts as valid. A null
                    // Status throws here and lands in the catch, which shows the exception
                    // message.
                    if (result.Tada.Status.ToLower() == "used")
                    {
                        ErrorMessage = "eVoucher is already used";
                        ErrorVisible = true;
                    }
                    else if (result.Tada.Status.ToLower() == "expired")
                    {
                        ErrorMessage = "eVoucher is already expired";
                        ErrorVisible = true;
                    }
                    else if (result.Tada.Status.ToLower() == "suspended")
                    {
                        ErrorMessage = "eVoucher is already suspended";
                        ErrorVisible = true;
                    }
                    else
                    {
                        SuccessText = "Voucher valid";
                        SuccessVisible = true;
                        Success = true;
                    }
                }
                else
                {
                    // A null result, or one without Tada data, is reported as not valid. The
                    // failure paths never touch Success, so they leave it as it was.
                    ErrorMessage = "eVoucher not valid";
                    if (result != null)
                    {
                        Logger.Info("Tada Inquiry failed", result.Error);
                    }
                    ErrorVisible = true;
                }
                OkVisible = true;
            }
            catch (Exception ex)
            {
                Logger.Error("Tada Inquiry Error", ex);
                ErrorMessage = ex.Message;
                ErrorVisible = true;
                OkVisible = true;
            }
        }
        /// <summary>
        /// A 45 second ExecuteTimeout callback cancels the token source that is also passed to
        /// InquiryTada. ChargeVoucher below follows the same shape with ChargeTada.
        /// </summary>
        public async Task<cyleTec.DomainModels.Commerce.TadaInquiryResult> InquiryVoucher()
        {
            var service = Container.Current.Resolve<IPaymentRestRepository>();
            var cts = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                cts.Cancel();
            }, TimeSpan.FromSeconds(45), cts);
            return await service.InquiryTada (Parameter, cts);
        }
        public async Task<cyleTec.DomainModels.Commerce.TadaChargeResult> ChargeVoucher()
        {
            var service = Container.Current.Resolve<IPaymentRestRepository>();
            var cts = new CancellationTokenSource();
            ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                cts.Cancel();
            }, TimeSpan.FromSeconds(45), cts);
            return await service.ChargeTada(Parameter, cts);
        }        
    }
}
