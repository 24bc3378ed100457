/*
 * Two dialog view models for payments. The generic base resets the dialog flags on each
 * navigation, takes the payment data and, when it is present, calls LoadQRCode, a hook that
 * subclasses override along with PrintQRCode. ShowRetryDialog logs a failure and offers OK, which
 * reruns either CheckInquiry or LoadQRCode. The voucher view model runs an inquiry when it
 * receives an UltraVoucherParameter, shows whether the voucher is valid, and redeems it when OK is
 * pressed if it was valid. Both of its commands end by raising a "Close" property change, and the
 * outcome is left in Success and ChargeResult.
 */
using cyleTec.DomainModels.Enums;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using cyleTec.DomainModels.Barcode;
using System.ComponentModel;

using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;
using System.Threading;

using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;

using cyleTec.Models;
using cyleTec.Repositories;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.DomainModels.Notification;
using cyleTec.DomainModels.Models;

using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using cyleTec.DomainModels.Commands;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models.DataServiceEntityModel;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Hardware;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Base for QR-code payment dialogs; subclasses load and print the code and supply the inquiry.
    /// </summary>
    public abstract class QRCodePaymentDialogViewModel<T> : PaymentDialogViewModel<T> where T : PaymentData
    {
        protected QRCodePaymentDialogViewModel() :
            base()
        {
        }

        /// <summary>
        /// Backing field for BarcodeVisible; Navigated resets it to false on every navigation.
        /// </summary>
        private bool _barcodeVisible;
        public bool BarcodeVisible
        {
            get
            {
                return _barcodeVisible;
            }
            set
            {
                if (_barcodeVisible != value)
                {
                    _barcodeVisible = value;
                    OnPropertyChanged("BarcodeVisible");
                }
            }
        }

        /// <summary>
        /// Each navigation resets every visibility flag and clears IsAuthenticated, so a reused
        /// dialog starts again in the retrieving state and a previous success does not carry over.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            CloseButtonText = "Cancel";

            IsAuthenticated = false;
            WaitingVisible = false;
            SuccessVisible = false;
            BarcodeVisible = false;
            RetreivingVisible = true;

            // A parameter that is not a T yields null, so no QR code is loaded and the
            // "retrieving" state stays on.
            PaymentData = parameter.Data as T;

            if (PaymentData != null)
            {
                LoadQRCode();
            }
        }

        /// <summary>
        /// Hook called from Navigated and from the retry dialog; it is empty here, so nothing is
        /// loaded unless a subclass overrides it.
        /// </summary>
        public virtual void LoadQRCode()
        {
        }

        /// <summary>
        /// Hook that receives the QR image bytes; it is empty here and is not called anywhere in
        /// this class.
        /// </summary>
        public virtual void PrintQRCode(byte[] bytes)
        {
        }

        /// <summary>
        /// Logs the error and offers OK; OK retries either the inquiry or the QR load, depending on
        /// isFromInquiry.
        /// </summary>
        public async void ShowRetryDialog(string errorMessage = "", bool isFromInquiry = true)
        {
            try
            {
                // Without resources or a message presenter the method returns silently, with no
                // log and no retry offered.
                if (Resources == null || MessagePresenter == null)
                {
                    return;
                }

                // With a single button the index is always 0, so the Close branch is not reachable
                // from this dialog.
                string[] buttons = new string[] { "OK" };

                string finalErrorMessage = errorMessage;
                // A null or empty message is replaced by the YapRetry resource text, which is then
                // also used in the log and in the connection check below.
                if (string.IsNullOrEmpty(finalErrorMessage))
                {
                    finalErrorMessage = Resources.GetString("YapRetry");
                }

                // Label used only in log text; it defaults to GO-PAY for any subclass not listed
                // here.
                string paymentName = "GO-PAY";
                // These checks test the concrete subclass, so a new QR payment type needs its own
                // branch to get a distinct label.
                if (this is PosYapDialogViewModel)
                {
                    paymentName = "Yap";
                }
                else if (this is PosDanaDialogViewModel)
                {
                    paymentName = "Dana";
                }
                else if (this is PosLinkAjaDialogViewModel)
                {
                    paymentName = "LinkAja";
                }

                // With no Logger set, logging is skipped but the dialog is still shown.
                if (Logger != null)
                {
                    if (isFromInquiry)
                    {
                        Logger.Error("Error while inquiry " + paymentName + " " + finalErrorMessage);
                    }
                    else
                    {
                        Logger.Error("Error while getting " + paymentName + " QRCode " + finalErrorMessage);
                    }
                }

                // The callback runs after the user picks a button and receives that button's
                // index.
                MessagePresenter.Show(finalErrorMessage, "Warning", buttons, index =>
                {
                    if (index == 0)
                    {
                        // An inquiry failure reruns CheckInquiry; a QR-load failure reloads the
                        // code.
                        if (isFromInquiry)
                        {
                            CheckInquiry();
                        }
                        else if (!string.IsNullOrEmpty(finalErrorMessage) && finalErrorMessage.Contains("Internet connection"))
                        {
                            // A message containing "Internet connection" (the match is
                            // case-sensitive) delays the QR reload by 5000 ms instead of retrying
                            // at once.
                            GetService<IViewService>().RunOnUIThread(() =>
                            {
                                LoadQRCode();
                            }, durationInMiliSecond: 5000);
                        }
                        else
                        {
                            LoadQRCode();
                        }
                    }
                    else
                    {
                        Close();
                    }
                });
            }
            catch (Exception ex)
            {
                // The exception is emailed as its full ToString text rather than rethrown, because
                // an async void method has no caller that could observe it.
                SendEmailParameter param = new SendEmailParameter();
                param.Title = "Exception in Apps";
                param.Message = ex.ToString();
                await AppViewModel.SendEmailCore(param);
            }
        }
    }

    /// <summary>
    /// Voucher dialog: checks the voucher on open, then redeems it when OK is pressed if it was
    /// valid.
    /// </summary>
    public class PosUltraVoucherViewModel : ViewModelBase
    {
        public PosUltraVoucherViewModel() :
            base()
        {
            // Close may redeem the voucher before closing, while Cancel always reports failure;
            // both signal the close through a "Close" property change.
            CloseCommand = new DelegateCommand(ExecuteClose);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }


        /// <summary>
        /// Set from the navigation data and shared by the inquiry and the redemption; ChargeVoucher
        /// also writes a new TransactionId into it, so it must be set before either call.
        /// </summary>
        public UltraVoucherParameter Parameter { get; set; }


        private string _errorMessage;
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                    OnPropertyChanged("ErrorMessage");
                }
            }
        }


        private bool _errorVisible;
        public bool ErrorVisible
        {
            get
            {
                return _errorVisible;
            }

            set
            {
                if (_errorVisible != value)
                {
                    _errorVisible = value;
                    OnPropertyChanged("ErrorVisible");
                }
            }
        }

        private string _successText;
        public string SuccessText
        {
            get
            {
                return _successText;
            }

            set
            {
                if (_successText != value)
                {
                    _successText = value;
                    OnPropertyChanged("SuccessText");
                }
            }
        }

        private bool _okVisible;
        public bool OkVisible
        {
            get
            {
                return _okVisible;
            }
            set
            {
                if (_okVisible != value)
                {
                    _okVisible = value;
                    OnPropertyChanged("OkVisible");
                }
            }
        }

        private bool _successVisible;
        public bool SuccessVisible
        {
            get
            {
                return _successVisible;
            }
            set
            {
                if (_successVisible != value)
                {
                    _successVisible = value;
                    OnPropertyChanged("SuccessVisible");
                }
            }
        }

        public string WaitingText { get { return "Checking Voucher"; } }
        private bool _waitingVisible;
        public bool WaitingVisible
        {
            get
            {
                return _waitingVisible;
            }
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
        /// Becomes true only after an inquiry finds an unredeemed voucher; ExecuteClose clears it
        /// if redemption fails, so at close it tells whether the voucher was redeemed.
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Holds the last redemption result; it is not set when the dialog closes without a valid
        /// voucher.
        /// </summary>
        public UltraVoucherChargeResult ChargeResult { get; set; }


        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        /// <summary>
        /// Always reports failure, even after a valid inquiry, and closes without redeeming.
        /// </summary>
        public void ExecuteCancel(object parameter)
        {
            Success = false;
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Redeems only when the inquiry marked the voucher valid; an exception or a result without
        /// a voucher clears Success before closing.
        /// </summary>
        public async void ExecuteClose(object parameter)
        {
            // When Success is false, nothing is redeemed and the dialog closes directly.
            if (Success)
            {
                try
                {
                    // ChargeResult being null throws in the next line, and the catch then treats
                    // it as a failed redemption.
                    ChargeResult = await ChargeVoucher();
                    if (ChargeResult.Voucher == null)
                    {
                        Success = false;
                    }
                }
                catch
                {
                    Success = false;
                }

                // "Close" is raised only after the redemption has completed, so listeners see the
                // final value of Success.
                OnPropertyChanged("Close");
            }
            else
            {
                OnPropertyChanged("Close");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Data of any other type leaves Parameter unset and the waiting flags untouched, so no
            // inquiry runs.
            if (parameter.Data != null)
            {
                if (parameter.Data is UltraVoucherParameter)
                {
                    Parameter = parameter.Data as UltraVoucherParameter;
                    // The waiting flags are set before the inquiry starts, so an inquiry that
                    // ends at once still hides the waiting indicator.
                    WaitingVisible = true;
                    SuccessVisible = false;

                    CheckInquiry();
                }
            }
        }

        public async void CheckInquiry()
        {
            try
            {
                // Exceptions from the inquiry, including a cancellation after its ten-second
                // limit, are caught below and their message is shown as it is.
                var result = await InquiryVoucher();
                if (result != null)
                {
                    if (result.Voucher != null)
                    {
                        // Only IsRedeemed == 0 counts as valid; any other value, a missing voucher
                        // or a null result gives the same "not valid" message.
                        if (result.Voucher.IsRedeemed == 0)
                        {
                            SuccessText = "Voucher valid";
                            SuccessVisible = true;
                            Success = true;
                        }
                        else
                        {
                            ErrorMessage = "Voucher is not valid";
                            ErrorVisible = true;
                        }
                    }
                    else
                    {
                        ErrorMessage = "Voucher is not valid";
                        ErrorVisible = true;
                    }
                }
                else
                {
                    ErrorMessage = "Voucher is not valid";
                    ErrorVisible = true;
                }

                // After every completed inquiry, valid or not, waiting ends and OK is offered.
                WaitingVisible = false;
                OkVisible = true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorVisible = true;
                WaitingVisible = false;
                OkVisible = true;
            }
        }

        /// <summary>
        /// Each call creates its own token source, which the application service timer cancels
        /// after ten seconds.
        /// </summary>
        public async Task<UltraVoucherInquiryResult> InquiryVoucher()
        {
            var storeRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
            CancellationTokenSource token = new CancellationTokenSource();
            var timer = this.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                token.Cancel();
            }, TimeSpan.FromSeconds(10), token);

            // The ten-second timer is never disposed here; it cancels a token that is not reused.
            return await storeRestRepository.InquiryUltraVoucher(Parameter, token);
        }

        /// <summary>
        /// Uses the same ten-second timer pattern as InquiryVoucher.
        /// </summary>
        public async Task<UltraVoucherChargeResult> ChargeVoucher()
        {
            var storeRestRepository = Container.Current.Resolve<IPaymentRestRepository>();
            CancellationTokenSource token = new CancellationTokenSource();
            var timer = this.GetService<IApplicationService>().ExecuteTimeout(state =>
            {
                token.Cancel();
            }, TimeSpan.FromSeconds(10), token);

            // A new TransactionId is assigned on every redemption attempt.
            Parameter.TransactionId = Guid.NewGuid().ToString();
            // ExecuteClose judges success by the result's Voucher; a null result or an exception
            // counts there as a failed redemption.
            return await storeRestRepository.ChargeUltraVoucher(Parameter, token);
        }
    }
}
