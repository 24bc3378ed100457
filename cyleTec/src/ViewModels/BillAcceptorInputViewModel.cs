/*
 * Drives a bill-acceptor payment screen. Navigated copies the order's remaining amount into the
 * BillAcceptorData held by AppViewModel, refreshes the panels and starts AcceptDeposit.
 * AcceptDeposit keeps asking BillAcceptorService for inserted bills and either keeps each one with
 * CashInAsync, adding it to InDeposit, or passes it to CashOutAsync with a message. UpdateState
 * swaps the remaining and success panels, and when nothing remains it marks the order paid and
 * starts a countdown that ends in ExecuteOk. OK and cancel both cancel the deposit through
 * AppViewModel and raise Close.
 */
using System;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Localization;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Models;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.Payment.Extensions;
using Intersoft.Fensalix.Services.Payment.Models;
using Intersoft.Fensalix.UI.Mvvm;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class BillAcceptorPaymentInfo
    {
        public string BillAcceptorModel { get; set; } 
    }

    public class BillAcceptorInputViewModel : ViewModelBase
    {
        /// <summary>
        /// AppViewModel and OrderViewModel are resolved from the container on every read, so each
        /// use below sees whichever instance the container returns at that moment.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// The label texts are looked up from Resources by key on each read and raise no change
        /// notification.
        /// </summary>
        public string InputPayment
        {
            get
            {
                return Resources.GetString("InputTitle");
            }
        }

        public string CancelText
        {
            get
            {
                return Resources.GetString("CancelText");
            }
        }

        public string PayBill
        {
            get
            {
                return Resources.GetString("PayBillText");
            }
        }

        public string UnitBill
        {
            get
            {
                return Resources.GetString("UnitBillText");
            }
        }

        public string DepositAmount
        {
            get
            {
                return Resources.GetString("DepositAmountText");
            }
        }

        public string RemainingAmount
        {
            get
            {
                return Resources.GetString("RemainingAmountText");
            }
        }

        public DelegateCommand TestCommand
        {
            get;
            set;
        }

        public DelegateCommand CancelCommand
        {
            get;
            set;
        }

        public DelegateCommand OkCommand
        {
            get;
            set;
        }


        /// <summary>
        /// These fields back the bound panel flags and message texts; each setter below raises its
        /// notification only when the value actually changes.
        /// </summary>
        private bool _remainingVisible;
         
        private bool _successVisible;

        private bool _errorVisible;

        private bool _warningVisible;

        private string _errorText;

        private string _warningText;

        private string _okText;



        public string OkText
        {
            get { return _okText; }
            set
            {
                if (_okText != value)
                {
                    _okText = value;
                    OnPropertyChanged("OkText");
                }
            }
        }


        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                if (_errorText != value)
                {
                    _errorText = value;
                    OnPropertyChanged("ErrorText");
                }
            }
        }

        public string WarningText
        {
            get { return _warningText; }
            set
            {
                if (_warningText != value)
                {
                    _warningText = value;
                    OnPropertyChanged("WarningText");
                }
            }
        }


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

        public bool WarningVisible
        {
            get
            {
                return _warningVisible;
            }
            set
            {
                if (_warningVisible != value)
                {
                    _warningVisible = value;
                    OnPropertyChanged("WarningVisible");
                }
            }
        }

        public bool RemainingVisible
        {
            get
            {
                return _remainingVisible;
            }
            set 
            {
                if (_remainingVisible != value)
                {
                    _remainingVisible = value;
                    OnPropertyChanged("RemainingVisible");
                }
            }
        }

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

        public BillAcceptorInputViewModel()
        {
            TestCommand = new DelegateCommand(OnCashDetected);
            CancelCommand = new DelegateCommand(ExecuteCancel);
            OkCommand = new DelegateCommand(ExecuteOk);
        }

        /// <summary>
        /// TotalAmount is set before UpdateState and AcceptDeposit so that both the panel choice
        /// and the deposit loop work against the current order. InDeposit is not reset here, so any
        /// amount already held in the shared data counts toward the new total.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.AppViewModel.BillAcceptorData.TotalAmount = (double)this.OrderViewModel.Remaining;
            UpdateState();
            AcceptDeposit();
        }

        /// <summary>
        /// A null BillAcceptorData or a Remaining of zero or less takes the success branch.
        /// Example: a total of 10000 with 10000 deposited gives Remaining 0, so the order is marked
        /// PaymentCompleted, the success panel replaces the remaining panel and the countdown
        /// starts.
        /// </summary>
        private void UpdateState()
        {
            if (this.AppViewModel.BillAcceptorData != null && this.AppViewModel.BillAcceptorData.Remaining > 0)
            {
                RemainingVisible = true;
                SuccessVisible = false;
            }
            else
            {

                if (this.OrderViewModel.Order != null)
                {
                    this.OrderViewModel.Order.PaymentCompleted = true;
                }

                SuccessVisible = true;
                RemainingVisible = false;
                StartTimer();
            }
        } 

        public Timer Timer {
            get;
            set;
        }

        public int RemainingTime
        {
            get;
            set;
        }

        public void StartTimer()
        {
            // Starts the countdown at 3, with UpdateTimer as the timer's callback.
            this.RemainingTime = 3;
            this.Timer = new Timer(UpdateTimer, 0, 0, 1000);
        }

        public void UpdateTimer(object parameter)
        {
            // Trace from 3: the ticks show "OK (3)", "OK (2)", "OK (1)" and "OK (0)", and after
            // the fourth tick RemainingTime is -1 and ExecuteOk runs. Later ticks keep calling
            // ExecuteOk, and OkProcessed makes those calls return at once.
            OkText = "OK (" + this.RemainingTime.ToString() + ")";
            this.RemainingTime -= 1;

            if (this.RemainingTime < 0)
            {
                ExecuteOk(null);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            // Disposing the timer ends the countdown ticks, and clearing the reference makes a
            // second Dispose call skip it.
            if (this.Timer != null)
            {
                this.Timer.Dispose();
                this.Timer = null;
            }

            base.Dispose(isDisposing);
        }


        public async void AcceptDeposit()
        {
            var device = this.AppViewModel.BillAcceptorDevice;
            var data = this.AppViewModel.BillAcceptorData;

            // A new session is opened first and its id is captured from the info read right after
            // it. That info is not read again inside the loop, and .Value requires the id to be
            // present at this point.
            device.NewAcceptDepositSession();

            var info = device.GetBA08Info();
            var sessionId = info.AcceptDepositSessionId.Value;

            // The loop ends once InDeposit reaches TotalAmount or through the session check below;
            // a failed result with an unhandled error code just leads to another
            // AcceptDepositAsync call.
            while (data.InDeposit < data.TotalAmount)
            {
                // If the session id held in info is missing or differs from the one captured
                // above, the deposit is cancelled and the loop is left.
                if (!info.AcceptDepositSessionId.HasValue
                    || info.AcceptDepositSessionId.Value != sessionId)
                {
                    //New session created
                    await this.AppViewModel.CancelDepositAsync();
                    break;
                }

                var result = await this.AppViewModel.BillAcceptorService.AcceptDepositAsync(device);

                if (result.Success)
                {
                    //투입된 돈이 있음
                    if (result.Amount != null)
                    {
                        double amount = result.Amount.Value;
                        // Bills under 2000, and bills that would push the deposit past the total,
                        // go to CashOutAsync with an error; only the rest go to CashInAsync and
                        // are added. Example: with a total of 10000 and 6000 deposited, a 5000
                        // bill would make 11000, so it is returned; a 2000 bill is kept, leaving
                        // Remaining at 2000; a 1000 bill is returned for being under 2000.
                        if (amount < 2000)
                        {
                            await this.AppViewModel.BillAcceptorService.CashOutAsync(device);
                            ShowError(this.Resources.GetString("ErrorLess2000Text"), true);
                        }
                        else if (data.InDeposit + amount > data.TotalAmount)
                        {
                            await this.AppViewModel.BillAcceptorService.CashOutAsync(device);
                            ShowError(this.Resources.GetString("ErrorOverInput"), true);
                        }
                        else
                        {
                            await this.AppViewModel.BillAcceptorService.CashInAsync(device);
                            data.InDeposit += result.Amount.Value;
                            HideErrorLabel();
                        }

                        // A negative Remaining is shown as a warning rather than an error, which
                        // also hides any error label.
                        if (data.Remaining < 0)
                        {
                            ShowError(this.Resources.GetString("ErrorOverText"), false);
                        }
                    }

                    // Runs after every successful result, including returned bills. When Remaining
                    // reaches 0 it marks the order paid and starts the countdown, and the loop
                    // condition then ends the loop.
                    UpdateState(); 
                } 
                else if (result.ErrorCode != null)
                {
                    // Code 501 returns the bill with an unrecognised-bill error and 999 shows the
                    // exception's message; other codes show nothing.
                    if (result.ErrorCode.Value == 501)
                    {
                        await this.AppViewModel.BillAcceptorService.CashOutAsync(device);
                        ShowError(this.Resources.GetString("ErrorUnrecognizedBillText"), true);                        
                    }
                    else if (result.ErrorCode.Value == 999)
                    {
                        ShowError(result.Exception.Message, true);        
                    }
                }
            }
        }

        /// <summary>
        /// IsError picks which label is shown and the other one is hidden, so at most one of the
        /// error and warning labels is visible after this call; the hide methods also clear their
        /// text to an empty string.
        /// </summary>
        public void ShowError(string message, bool IsError)
        {
            if (IsError)
            {
                ErrorVisible = true;
                ErrorText = message;
                HideWarningLabel();
            }
            else
            {
                WarningVisible = true;
                WarningText = message;
                HideErrorLabel();
            }
        }

        public void HideWarningLabel()
        {
            WarningVisible = false;
            WarningText = "";
        }

        public void HideErrorLabel()
        {
            ErrorVisible = false;
            ErrorText = "";
        }

        public void HideWarningErrorLabel()
        {
            HideWarningLabel();
            HideErrorLabel();
        }

        public void OnCashDetected(object parameter)
        {
        }

        /// <summary>
        /// Unlike ExecuteOk this has no OkProcessed guard, so each press cancels the deposit and
        /// raises Close again.
        /// </summary>
        public async void ExecuteCancel(object parameter)
        {
            await AppViewModel.CancelDepositAsync();
            OnPropertyChanged("Close");
        }

        private bool OkProcessed
        {
            get;
            set;
        }

        public async void ExecuteOk(object parameter)
        {
            // Only the first call, whether from the button or the countdown, cancels the deposit
            // and raises Close.
            if (OkProcessed)
                return;

            OkProcessed = true;

            await AppViewModel.CancelDepositAsync();
            OnPropertyChanged("Close");
        }
    }

    public class BillAcceptorData : Intersoft.AppFramework.Models.ModelBase
    {
        /// <summary>
        /// Derived, never stored: a TotalAmount of 10000 with an InDeposit of 7000 gives 3000, and
        /// an overpayment gives a negative value.
        /// </summary>
        public double Remaining
        {
            get
            {
                return TotalAmount - InDeposit;
            }
        }

        private double _totalAmount;
        public double TotalAmount
        {
            get
            {
                return this._totalAmount;
            }
            set
            {
                // Both setters also raise Remaining, because it has no setter of its own to notify
                // bound views.
                if (this._totalAmount != value)
                {
                    this._totalAmount = value;
                    OnPropertyChanged("TotalAmount");
                    OnPropertyChanged("Remaining");
                }
            }
        }


        private double _inDeposit;
        public double InDeposit
        {
            get
            {
                return _inDeposit;
            }
            set
            {
                if (_inDeposit != value)
                {
                    _inDeposit = value;
                    OnPropertyChanged("InDeposit");
                    OnPropertyChanged("Remaining");
                }
            }
        }
    }
}
