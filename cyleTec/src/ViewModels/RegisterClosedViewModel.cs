/*
 * Drives the screen shown while the register is closed: a clock refreshed every minute, the store
 * name and image, and the flow that opens a new register shift. ExecuteOpenRegister disables its
 * button and shows OpenShiftViewModel as a dialog. On OK, it checks that a user is active, that no
 * shift is already open, and that the device date looks right both locally and against the server
 * date. Only after these checks does it save a new RegisterShift and then an "open"
 * RegisterShiftTransaction, store the shift in CommerceAppSettings, log it and close the screen.
 * CheckRegisterShift separately routes a user to the change-user or PIN screen depending on
 * today's shifts.
 */
using cyleTec.DomainModels.Commerce;
using IUserRepository = cyleTec.DomainModels.Commerce.IUserRepository;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.RestClient;

using System.Threading;
using System.Linq;
using Intersoft.Fensalix.UI.Core;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.UI;

using cyleTec.DomainModels.Services;
using System.Dynamic;

namespace cyleTec.ViewModels
{
    public class RegisterClosedViewModel : ViewModelBase
    {
        public RegisterClosedViewModel()
        {
            OpenRegisterCommand = new DelegateCommand(ExecuteOpenRegister);

            // The timer fires at once and then every 60000 ms, each tick calling UpdateTime on a
            // thread-pool thread; Dispose stops it.
            Timer = new Timer(UpdateTime, null, 0, 60000);
            CanExecuteOpenRegister = true;
        }

        private bool _canExecuteOpenRegister;
        /// <summary>
        /// Bound to the open-register button. ExecuteOpenRegister clears it while the dialog flow
        /// runs and sets it back on cancel, on each validation failure and after a successful open.
        /// </summary>
        public bool CanExecuteOpenRegister
        {
            get { return _canExecuteOpenRegister; }
            set
            {
                if (_canExecuteOpenRegister != value)
                {
                    _canExecuteOpenRegister = value;
                    OnPropertyChanged("CanExecuteOpenRegister");
                }
            }
        }

        public IAccountService AccountService
        {
            get
            {
                return GetService<IAccountService>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        DateTime _dateTime;
        public DateTime DateTime
        {
            get { return _dateTime; }
            set
            {
                if (_dateTime != value)
                {
                    _dateTime = value;
                    this.OnPropertyChanged("DateTime");
                }
            }
        }

        public DelegateCommand OpenRegisterCommand
        {
            get;
            set;
        }

        /// <summary>
        /// This and the two repository properties below resolve from the container on every access;
        /// when nothing is registered, the fallback builds a new repository with a null argument on
        /// every access.
        /// </summary>
        private IUserRepository UserRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserRepository>())
                {
                    return Container.Current.Resolve<IUserRepository>();
                }
                else
                {
                    return new UserRepository(null);
                }
            }
        }

        private IRegisterShiftRepository RegisterShiftRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftRepository>())
                {
                    return Container.Current.Resolve<IRegisterShiftRepository>();
                }
                else
                {
                    return new RegisterShiftRepository(null);
                }
            }
        }

        private IRegisterShiftTransactionRepository RegisterShiftTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftTransactionRepository>())
                {
                    return Container.Current.Resolve<IRegisterShiftTransactionRepository>();
                }
                else
                {
                    return new RegisterShiftTransactionRepository(null);
                }
            }
        }

        /// <summary>
        /// Falls back to an empty string when the settings hold no store.
        /// </summary>
        public string StoreName
        {
            get
            {
                if (CommerceAppSettings.Store != null)
                {
                    return CommerceAppSettings.Store.Name;
                }
                return string.Empty;
            }
        }

        public Timer Timer
        {
            get;
            set;
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            OnPropertyChanged("AppViewModel");
            // AppViewModel is re-announced so bindings re-read it. The store image is loaded only
            // when it is not already preloaded, after which an UpdateImage notification is raised.
            if (AppViewModel.GetPreloadedImage("store_image") == null)
            {
                await AppViewModel.LoadStoreImage();
                OnPropertyChanged("UpdateImage");
            }
        }

        public async void CheckRegisterShift(User user)
        {
            var selectParameter = new SelectParameter();
            // Filters on OpenDate and on ClosedDate, each compared against midnight of today's
            // local date.
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OpenDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Today));
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("ClosedDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Today));

            var registerShifts = await RegisterShiftRepository.GetAllAsync(selectParameter);

            // When the query returns no shift, the user is sent to the change-user screen with
            // DontClockIn set; otherwise the user goes to the PIN entry screen.
            if (registerShifts.Items.FirstOrDefault() == null)
            {
                AppViewModel.DontClockIn = true;
                await NavigationService.NavigateAsync<ChangeUserViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
            }
            else
            {
                await NavigationService.NavigateAsync<UserPinInputViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
            // Disposes the minute timer so no more ticks arrive, then drops the reference.
            Timer.Dispose();
            Timer = null;
        }

        public void ExecuteOpenRegister(object parameter)
        {
            // Cleared first to disable the button while the dialog flow runs.
            CanExecuteOpenRegister = false;

            DialogPresenter.Show<OpenShiftViewModel>(new DialogOptions(""), async dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    // Without an active user nothing is saved; the button is re-enabled and a
                    // message is shown if a message presenter exists.
                    if (AppViewModel.ActiveUser == null)
                    {
                        CanExecuteOpenRegister = true;
                        if (MessagePresenter != null)
                        {
                            MessagePresenter.Show("Please select user before open shift");
                        }
                        return;
                    }

                    // This early return sets CanExecuteOpenRegister back to true, so the button is
                    // enabled again after the toast.
                    if (await AppViewModel.IsAnyRegisterShiftOpen(false))
                    {
                        CanExecuteOpenRegister = true;
                        if (ToastPresenter != null)
                        {
                            ToastPresenter.Show("Please close open shift before open another shift");
                        }
                        return;
                    }

                    // Rejects a device clock at DateTime.MinValue or with a UTC year before 2021.
                    // The warning offers only OK and its callback does nothing, so the user must
                    // correct the date and press the button again.
                    if (DateTime.Now == DateTime.MinValue || DateTime.UtcNow == DateTime.MinValue || DateTime.UtcNow.Year < 2021)
                    {
                        string[] actions2 = { "OK" };
                        MessagePresenter.Show("cyleTec POS has detected that your device date might be incorrect " + DateTime.UtcNow.ToString("MMMM dd, yyyy") + ".\nPlease correct the date in Settings before opening shift.", "Warning", actions2, resultIndex =>
                        {
                        });
                        CanExecuteOpenRegister = true;
                        return;
                    }

                    // The server comparison runs only when a server date was returned and is not
                    // MinValue; otherwise opening continues on the local checks alone.
                    var dateResult = await AppViewModel.GetServerDate();

                    if (dateResult != null && dateResult.Date != DateTime.MinValue)
                    {
                        try
                        {
                            // Device UTC time more than 23 hours either side of the server date
                            // blocks the open. Example: a device clock 30 hours ahead gives 30,
                            // which exceeds 23. Any exception raised inside this check is ignored
                            // and opening continues.
                            double diffTimeUTC = (DateTime.UtcNow - dateResult.Date).TotalHours;
                            if (diffTimeUTC > 23 || diffTimeUTC < -23)
                            {
                                string[] actions2 = { "OK" };
                                MessagePresenter.Show("cyleTec POS has detected that your device date might be incorrect " + DateTime.UtcNow.ToString("MMMM dd, yyyy") + ".\nPlease correct the date in Settings before opening shift.", "Warning", actions2, resultIndex =>
                                {
                                });

                                CanExecuteOpenRegister = true;
                                return;
                            }
                        }
                        catch
                        {

                        }
                    }
                    

                    var user = AppViewModel.ActiveUser;
                    // The audit name is the user name, or the email when the user name is null or
                    // empty.
                    string createdBy = user.UserName;
                    if (string.IsNullOrEmpty(createdBy))
                    {
                        createdBy = user.Email;
                    }

                    var openEntity = (OpenShiftViewModel)dialogResult.ViewModel;

                    // The cash drawer opens only when the entered float differs from the amount
                    // carried over by OpenShiftViewModel. For example, a carried 480 and an
                    // entered 500 open it, while two equal values do not.
                    if (openEntity.LastMoneyInRegister != openEntity.Item.FloatAmount)
                    {
                        AppViewModel.OpenCashDrawer();
                    }

                    var registerShift = new RegisterShift();
                    registerShift.RegisterShiftId = Guid.NewGuid();
                    registerShift.RegisterId = Guid.Parse(CommerceAppSettings.RegisterId);
                    registerShift.OpenDate = System.DateTime.Now;
                    registerShift.Notes = openEntity.Item.Note;
                    registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount = openEntity.Item.FloatAmount;
                    registerShift.CreatedBy = createdBy;
                    registerShift.CreatedDate = System.DateTime.Now;
                    registerShift.ModifiedBy = createdBy;
                    registerShift.ModifiedDate = System.DateTime.Now;
                    registerShift.IsDeleted = false;
                    registerShift.RegisterShiftPropertiesModel.Update(registerShift, "Properties");

                    // The shift is inserted and saved before the transaction that references its
                    // RegisterShiftId is created.
                    RegisterShiftRepository.Insert(registerShift);
                    await RegisterShiftRepository.SaveChangesAsync();

                    var registerShiftTransaction = new RegisterShiftTransaction();
                    registerShiftTransaction.RegisterShiftTransactionId = Guid.NewGuid();
                    // The open transaction repeats the shift's float as its Amount and copies its
                    // notes, with the same user name in the audit fields.
                    registerShiftTransaction.Type = "open";
                    registerShiftTransaction.RegisterShiftId = registerShift.RegisterShiftId;
                    registerShiftTransaction.UserId = user.UserId;
                    registerShiftTransaction.Amount = registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount;
                    registerShiftTransaction.Notes = registerShift.Notes;
                    registerShiftTransaction.CreatedBy = createdBy;
                    registerShiftTransaction.CreatedDate = System.DateTime.Now;
                    registerShiftTransaction.ModifiedBy = createdBy;
                    registerShiftTransaction.ModifiedDate = System.DateTime.Now;
                    registerShiftTransaction.IsDeleted = false;
                    registerShiftTransaction.TransactionDate = System.DateTime.Now;

                    RegisterShiftTransactionRepository.Insert(registerShiftTransaction);
                    await RegisterShiftTransactionRepository.SaveChangesAsync();

                    // Only after both saves is the shift recorded as the open one in the settings;
                    // two activity log entries then record the amount and the note under the
                    // shift's id.
                    CommerceAppSettings.OpenRegisterShift = registerShift;
                    AppViewModel.AddActivityLog("Open Register " + registerShiftTransaction.Amount.ToString(), "Register Shift", "RegisterShift", registerShift.RegisterShiftId);
                    AppViewModel.AddActivityLog("Open Register Note " + registerShiftTransaction.Notes, "Register Shift", "RegisterShift", registerShift.RegisterShiftId);
                    // The active user is passed back through ChangeUser and awaited before the
                    // button is re-enabled and the screen is closed.
                    await AppViewModel.ChangeUser(AppViewModel.ActiveUser);

                    CanExecuteOpenRegister = true;
                    NavigationService.Close();
                }
                else
                {
                    // Closing the dialog with any button other than OK just re-enables the button.
                    CanExecuteOpenRegister = true;
                }
            });
        }

        public void UpdateTime(object parameter)
        {
            // System.DateTime names the type explicitly because this class has its own DateTime
            // property.
            DateTime = System.DateTime.Now;
        }

        public void ExitApp()
        {
            // Localised Yes and No labels serve as the buttons; the chosen index is mapped back to
            // its label to detect Yes.
            string yesResource = Resources.GetString("Yes");
            string noResource = Resources.GetString("No");
            string[] actions = { yesResource, noResource };

            MessagePresenter.Show("Are you sure want to exit the application?", Resources.GetString("Confirmation"), actions, resultIndex =>
            {
                if (actions[resultIndex] == yesResource)
                {
                    // The application is not closed here; a CloseApplication change notification
                    // is raised for a listener to act on.
                    OnPropertyChanged("CloseApplication");
                }
            });
        }
    }
}
