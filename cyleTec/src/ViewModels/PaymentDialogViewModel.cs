/*
 * Base view model for payment dialogs: it keeps the texts and visibility flags for the retrieving,
 * waiting, success and mark-paid states, and asks its view to close by raising a change
 * notification named "Close". Turning WaitingVisible on starts a one-second timer that counts
 * RemainingTime down from 10 and reveals the mark-paid option once the count goes below zero. A
 * confirmed mark-paid dialog records the customer phone number and the marker, sets IsPending and
 * closes; a cancelled one calls the CheckInquiry hook instead. A second timer writes a five-second
 * countdown into WaitingStatusText.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Barcode;
using cyleTec.DomainModels.Enums;
using System.Text;

using System.Threading;

using Intersoft.AppFramework;
using cyleTec.DomainModels;
using cyleTec.Models;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public abstract class PaymentDialogViewModel<T> : ViewModelBase where T : PaymentData
    {
        public PaymentDialogViewModel() :
            base()
        {
            CloseCommand = new DelegateCommand(ExecuteClose);
            MarkPaidCommand = new DelegateCommand(ExecuteMarkPaid);
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand MarkPaidCommand { get; set; }

        #region Status Timer

        /// <summary>
        /// Ticks once a second while the status countdown runs; StatusTimerTime holds the seconds
        /// still to show.
        /// </summary>
        public Timer StatusTimer { get; set; }
        public int StatusTimerTime { get; set; }

        /// <summary>
        /// Drives the mark-paid countdown; RemainingTime starts at 10 and keeps going negative
        /// after the option is shown.
        /// </summary>
        public Timer Timer { get; set; }
        public int RemainingTime { get; set; }

        private string _waitingStatusText;
        public string WaitingStatusText
        {
            get
            {
                return _waitingStatusText;
            }
            set
            {
                if (_waitingStatusText != value)
                {
                    _waitingStatusText = value;
                    OnPropertyChanged("WaitingStatusText");
                }
            }
        }

        #endregion

        #region proporties

        private string _closeButtonText;
        public string CloseButtonText
        {
            get
            {
                return _closeButtonText;
            }
            set
            {
                if (_closeButtonText != value)
                {
                    _closeButtonText = value;
                    OnPropertyChanged("CloseButtonText");
                }
            }
        }

        private string _data;
        public string Data
        {
            get
            {
                return _data;
            }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("Data");
                }
            }
        }

        /// <summary>
        /// Set to true only by a confirmed mark-paid dialog, together with CustomerPhoneNumber and
        /// MarkPaidBy.
        /// </summary>
        internal bool IsPending { get; set; }
        internal string CustomerPhoneNumber { get; set; }
        internal string MarkPaidBy { get; set; }
        internal bool IsAuthenticated { get; set; }
        internal bool IsDisposed { get; set; }

        internal T PaymentData { get; set; }


        private bool _retreivingVisible;
        public string RetreivingText { get { return Resources.GetString("PosYapRetreiving"); } }
        public bool RetreivingVisible
        {
            get
            {
                return _retreivingVisible;
            }
            set
            {
                if (_retreivingVisible != value)
                {
                    _retreivingVisible = value;
                    OnPropertyChanged("RetreivingVisible");
                }
            }
        }


        private bool _successVisible;
        /// <summary>
        /// The base setter discards any value, so assigning here has no effect unless a subclass
        /// overrides it with its own storage.
        /// </summary>
        public virtual string SuccessText { get { return Resources.GetString("PosYapSuccess"); } set { } }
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

        private bool _waitingVisible;
        public string WaitingText { get { return Resources.GetString("PosYapWaiting"); } }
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

                    // Because of the equality guard, the timer starts only on a change from false
                    // to true; setting the flag back to false leaves the countdown running.
                    if (value)
                    {
                        StartTimer();
                    }

                    OnPropertyChanged("WaitingVisible");
                }
            }
        }

        private bool _MarkPaidVisible;
        public bool MarkPaidVisible
        {
            get
            {
                return _MarkPaidVisible;
            }
            set
            {
                if (_MarkPaidVisible != value)
                {
                    _MarkPaidVisible = value;
                    OnPropertyChanged("MarkPaidVisible");
                }
            }
        }

        public bool MarkPaidShowing { get; set; }
        #endregion

        public virtual void Close()
        {
            // The notification is posted through the view service's RunOnUIThread with a 1000 ms
            // duration, unlike ExecuteClose, which raises it at once on the calling thread.
            GetService<IViewService>().RunOnUIThread(() =>
            {
                OnPropertyChanged("Close");
            }, durationInMiliSecond: 1000);
        }

        protected override void Dispose(bool isDisposing)
        {
            // Only Timer is released here; StatusTimer is released solely through
            // DisposeStatusTimer.
            IsDisposed = true;

            if (Timer != null)
            {
                Timer.Dispose();
                Timer = null;
            }

            base.Dispose(isDisposing);
        }

        #region close dialog

        public virtual void ExecuteClose(object parameter)
        {
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Empty hook, called after the mark-paid confirmation is cancelled so that a subclass can
        /// resume checking the payment.
        /// </summary>
        public virtual void CheckInquiry()
        {

        }

        #endregion

        #region Mark As Paid

        public virtual void ExecuteMarkPaid(object parameter)
        {
            // Set before the dialog opens, so the flag covers the whole time it is on screen; a
            // confirmed dialog leaves it true.
            MarkPaidShowing = true;
            DialogPresenter.Show<MarkPaidConfirmViewModel>(new DialogOptions(Resources.GetString("Confirmation"))
            {
                HideButtons = true,
            },
                dialogResult =>
                {
                    var viewModel = (MarkPaidConfirmViewModel)dialogResult.ViewModel;
                    if (viewModel.IsConfirmed)
                    {
                        // Results are stored before Close is raised, so whatever handles Close can
                        // read IsPending, CustomerPhoneNumber and MarkPaidBy.
                        IsPending = true;
                        CustomerPhoneNumber = viewModel.CustomerPhoneNumber;
                        MarkPaidBy = viewModel.MarkPaidBy;
                        OnPropertyChanged("Close");
                    }
                    else
                    {
                        // A declined confirmation clears the flag and hands control back to the
                        // subclass through CheckInquiry.
                        MarkPaidShowing = false;
                        CheckInquiry();
                    }
                });
        }

        #endregion

        #region status timer

        public void StartStatusTimer()
        {
            // Releasing any running status timer first keeps a restart from leaving two timers
            // writing the same text.
            DisposeStatusTimer();

            StatusTimerTime = 5;

            // A System.Threading.Timer with no initial delay and a 1000 ms period, so the first
            // tick runs at once on a thread-pool thread.
            StatusTimer = new Timer(UpdateStatusTimer, 0, 0, 1000);
        }

        public void UpdateStatusTimer(object parameter)
        {
            // Example: the count starts at 5, so ticks at 0 to 4 s show 5s, 4s, 3s, 2s and 1s; the
            // tick at 5 s finds 0 and stops the timer, leaving the "(1s)" text on screen.
            if (StatusTimerTime < 1)
            {
                DisposeStatusTimer();
                return;
            }
            else
            {
                WaitingStatusText = "Received response, still waiting for payment status. (" + StatusTimerTime + "s)";
            }
            StatusTimerTime -= 1;
        }

        public void DisposeStatusTimer()
        {
            if (StatusTimer != null)
            {
                StatusTimer.Dispose();
            }
            StatusTimer = null;
        }
        #endregion

        public void StartTimer()
        {
            RemainingTime = 10;

            // Callbacks run on thread-pool threads, so the MarkPaidVisible change is raised off
            // the UI thread.
            Timer = new Timer(UpdateTimer, 0, 0, 1000);
        }

        public void UpdateTimer(object parameter)
        {
            // Example: the first tick fires at once and leaves 9, so the tick about 10 s later
            // takes the count to -1 and shows the mark-paid option; later ticks change nothing
            // visible because the setter ignores repeated true values.
            RemainingTime -= 1;

            if (RemainingTime < 0)
            {
                MarkPaidVisible = true;
            }
        }
    }

}
