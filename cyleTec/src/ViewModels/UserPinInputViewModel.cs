/*
 * Four-digit PIN pad that gates elevation approval, clock-in, clock-out, unlocking the lock
 * screen, changing a user's PIN and confirming a customer's PIN. Navigated picks the gate by
 * checking AppViewModel.WaitingUserElevation, then the sender's type, then whether the data is a
 * Customer, and stores it in Action along with the User to verify. The digit and delete commands
 * edit PIN. ExecuteButtonOK hashes the PIN, compares it with the stored hash or an OTP, runs the
 * step for that Action and closes the view with Accept. ExecuteOtp asks AppViewModel to send a
 * one-time code to the current User.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.FensaLix.Samples.MessagingCenter;
using Intersoft.Fensalix.Input;
using System.ComponentModel;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.ViewModels;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using cyleTec.DomainModels.Infrastructure;
using Intersoft.Fensalix.ImageProcessing;
using Intersoft.AppFramework.Services;

namespace cyleTec.ViewModels
{
    public class UserPinInputViewModel : ViewModelBase
	{
         /// <summary>
         /// These are the values that Navigated stores in Action and that ExecuteClose and
         /// ExecuteButtonOK compare against.
         /// </summary>
         protected static string Elevation = "Elevation";
         protected static string LockScreen = "LockScreen";
         protected static string ClockIn = "ClockIn";
         protected static string ClockOut = "ClockOut";
         protected static string ChangePassword = "ChangePassword";
         protected static string ChangePasswordAndClockIn = "ChangePasswordAndClockIn";
         protected static string CustomerPin = "CustomerPin";

         private string _pin;
         private bool _closeVisible;
         private bool _changeUserVisible;
         private bool _otpVisible;

         private string _imageUrl;
         public string ImageUrl
         {
             get { return _imageUrl; }
             set
             {
                 if (_imageUrl != value)
                 {
                     _imageUrl = value;
                     OnPropertyChanged("ImageUrl");
                 }
             }
         }

         private string _name;
         public string Name
         {
             get { return _name; }
             set
             {
                 if (_name != value)
                 {
                     _name = value;
                     OnPropertyChanged("Name");
                 }
             }
         }
         
         
         public bool OtpVisible
         {
             get { return _otpVisible; }
             set
             {
                 if (_otpVisible != value)
                 {
                     _otpVisible = value;
                     OnPropertyChanged("OtpVisible");
                 }
             }
         }
         
         public bool ChangeUserVisible
         {
             get { return _changeUserVisible; }
             set
             {
                 if (_changeUserVisible != value)
                 {
                     _changeUserVisible = value;
                     OnPropertyChanged("ChangeUserVisible");
                 }
             }
         }

         public bool CloseVisible
         {
             get { return _closeVisible; }
             set
             {
                 if (_closeVisible != value)
                 {
                     _closeVisible = value;
                     OnPropertyChanged("CloseVisible");
                 }
             }
         }

         public DelegateCommand OtpCommand { get; set; }
         public DelegateCommand CloseCommand { get; set; }
         public DelegateCommand ChangeUserCommand { get; set; }

         /// <summary>
         /// Holds one of the action names above, chosen by Navigated.
         /// </summary>
         public string Action { get; set; }
         
		 public AppViewModel AppViewModel {
			 get { return Container.Current.Resolve<AppViewModel>(); }
		 }
		 
         public OrderViewModel OrderViewModel
         {
             get { return Container.Current.Resolve<OrderViewModel>(); }
         }
         
         public bool BackButtonDisabled { get; set; }
		 
		 public DelegateCommand AddNumberCommand { get; set; }
         public DelegateCommand ButtonDeleteCommand { get; set; }
         public DelegateCommand ButtonOKCommand { get; set; }

		 public CommerceAppSettings CommerceAppSettings
		 {
			 get { return Container.Current.Resolve<CommerceAppSettings>(); }
		 }
         
		 public UserPinInputViewModel()
		 {
			 AddNumberCommand = new DelegateCommand(AddNumber);
             ButtonOKCommand = new DelegateCommand(
                 ExecuteButtonOK, CanExecuteOK);


		 	 ButtonDeleteCommand = new DelegateCommand(ExecuteButtonDelete);
             CloseCommand = new DelegateCommand(ExecuteClose);
             ChangeUserCommand = new DelegateCommand(ExecuteChangeUser);
			 OtpCommand = new DelegateCommand(ExecuteOtp);
             
             // Starting from an empty string lets AddNumber and ExecuteButtonDelete read
             // PIN.Length without a null check.
             PIN = "";
         }
		 
		 public string PIN {
			 get { return _pin; }
			 set {
				 if (_pin != value){
					 _pin = value;
					 OnPropertyChanged ("PIN");
                     ButtonOKCommand.RaiseCanExecuteChanged();
				 }
			 }
		 }
		 
		 /// <summary>
		 /// When the container has no registration, this falls back to a new repository built with
		 /// a null argument. Each read goes back to the container.
		 /// </summary>
		 public IRegisterUsageHistoryRepository RegisterUsageHistoryRepository
		 {
			 get
			 {
			     if (Container.Current.CanResolve<IRegisterUsageHistoryRepository>())
			     {
			         return Container.Current.Resolve<IRegisterUsageHistoryRepository>();
			     }
			     return new RegisterUsageHistoryRepository(null);
			 }
		 }



         /// <summary>
         /// Uses the same fallback as above. ChangeUserPin reads it once and keeps that instance
         /// for both Update and SaveChangesAsync.
         /// </summary>
         public IUserRepository UserRepository
         {
             get
             {
                 if (Container.Current.CanResolve<IUserRepository>())
                 {
                     return Container.Current.Resolve<IUserRepository>();
                 }
                 return new UserRepository(null);
             }
         }

         public IViewModel Sender { get; set; }

         public User User { get; set; }

         protected ISynchronizationService SynchronizationService
         {
             get { return this.GetService<ISynchronizationService>(); }
         }
		 
        
         private void ExecuteChangeUser(object parameter)
         {
             NavigationService.Navigate<ChangeUserViewModel>(new NavigationParameter()
             {NavigationMode = NavigationMode.New});
         }
          
         /// <summary>
         /// The lock screen cannot be dismissed this way; every other action closes with Cancel.
         /// </summary>
         private void ExecuteClose(object parameter)
         {
             if(Action != LockScreen) 
             NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
         }
         
         /// <summary>
         /// Appends the pressed digit only while fewer than four are entered. Example: "123" plus 4
         /// gives "1234", and a fifth press is ignored.
         /// </summary>
         private void AddNumber(object number)
         {
            if(PIN.Length < 4) {
                PIN = PIN + number;
            }
         }

         /// <summary>
         /// Removes the last digit, so "123" becomes "12". A one-digit or empty PIN ends up as an
         /// empty string rather than going through Substring.
         /// </summary>
         private void ExecuteButtonDelete(object parameter)
         {
             if (PIN.Length > 1)
             {
                 PIN = PIN.Substring(0, PIN.Length - 1);
             }
             else
             {
                 PIN = "";
             }
         }
         
         /// <summary>
         /// Returns true in every state, so OK stays enabled at any PIN length. Length is checked
         /// only by the two change-PIN actions.
         /// </summary>
         private bool CanExecuteOK(object parameter)
         {
                 return true;
         }
         
		 private async void ExecuteOtp(object parameter)
		 {
             // Navigated leaves User null when no user is clocked in, so no code can be requested.
             if (User == null)
             {
                 if (MessagePresenter != null)
                 {
                     MessagePresenter.Show(Resources.GetString("NoUserClockedIn"));
                 }
                 return;
             }
             // The boolean from RequestOtp only chooses which toast text to show. Without a
             // ToastPresenter, no feedback is shown.
             var confirmResult = await AppViewModel.RequestOtp(User.UserId);
             if (ToastPresenter != null)
             {
                 if (confirmResult)
                 {
                     ToastPresenter.Show("OTP request sent successfully.");
                 }
                 else
                 {
                     ToastPresenter.Show("OTP request failed. Please check your Internet connection.");
                 }
             }
                             
			 
		 }

         /// <summary>
         /// Each failed check below returns early and leaves the view open. Accept is sent only
         /// after verification has passed and the chosen action has run.
         /// </summary>
         private async void ExecuteButtonOK(object parameter)
         {
             // The PIN is hashed with the Sha256 kind and CommerceAuthenticator.HashKeyInternal,
             // the same way ChangeUserPin stores it, so stored and entered hashes compare as plain
             // strings.
             var hashCryptographicService = ServiceProvider.GetService<IHashCryptographicService>();
             var pinHash = hashCryptographicService.CreateSignature(
                 HashAlgorithmKind.Sha256,
                 PIN,
                 CommerceAuthenticator.HashKeyInternal
                 );

             // A customer PIN is checked only against the order customer's stored PinHash. It has
             // no OTP fallback and changes no AppViewModel state.
             if (Action == CustomerPin)
             {
                 if (pinHash != (OrderViewModel.Order.Customer.MetaFieldsModel.PinHash))
                 {
                     if (MessagePresenter != null)
                     {
                         MessagePresenter.Show("The PIN you entered is incorrect.");
                     }
                     return;
                 }
                 NavigationService.Close(new NavigationResult(NavigationResultAction.Accept));
                 return;
             }

             // For every action except the two change-PIN ones, a missing User counts as a wrong
             // PIN and clears the pad.
             if (Action != ChangePassword && Action != ChangePasswordAndClockIn && User == null)
             {
                 if (MessagePresenter != null)
                 {
                     MessagePresenter.Show(Resources.GetString("WrongPin"));
                 }
                 PIN = "";
                 return;
             }

             // The change-PIN actions skip verification because the entered PIN is the new one.
             // For the other actions, a user with no login or a different hash gets a second
             // check: the same hash is tried as an OTP for that user.
             if ((User.UserLogin == null || User.UserLogin.PinHash != pinHash) &&
                 Action != ChangePassword && Action != ChangePasswordAndClockIn)
             {
                 var validOtp = await AppViewModel.ValidateOtp(User.UserId, pinHash);
                 if (!validOtp)
                 {
                     if (MessagePresenter != null)
                     {
                         MessagePresenter.Show(Resources.GetString("WrongPin"));
                     }
                     PIN = "";
                     return;
                 }
                // After a successful OTP check, ValidateOtp is called again with true as an added
                // argument.
                AppViewModel.ValidateOtp(User.UserId, pinHash, true);
             }


             if (Action == Elevation)
             {
                 // ElevationReason decides which approver fields are filled. "Mark Paid" records
                 // the full name, "Refund" records the user name and id, and any other reason only
                 // sets IsElevationSuccess.
                 if (AppViewModel.ElevationReason == "Mark Paid")
                 {
                     AppViewModel.MarkPaidBy = User.FullName;
                 }
                 if (AppViewModel.ElevationReason == "Refund")
                 {
                     AppViewModel.RefundApprovedBy = User.UserName;
                     AppViewModel.RefundApprovedById = User.UserId;
                 }
                 AppViewModel.IsElevationSuccess = true;
             }
             else if (Action == ClockOut)
             {
                 await AppViewModel.ClockOut(User, false);
             }
             else if (Action == ClockIn)
             {
                 await AppViewModel.ChangeUser(User);
             }
             else if (Action == LockScreen)
             {
                 AppViewModel.ResetTimer();
             }
             else if (Action == ChangePassword)
             {
                 // The four-digit rule applies only when setting a new PIN. A shorter entry shows
                 // a message, saves nothing and keeps the pad open.
                 if (PIN.Length != 4 )
                 {
                     if (MessagePresenter != null)
                     {
                         MessagePresenter.Show("PIN must 4 digits");
                     }
                     return;
                 }
                 await ChangeUserPin();
             }
             else if (Action == ChangePasswordAndClockIn)
             {
                 if (PIN.Length != 4)
                 {
                     if (MessagePresenter != null)
                     {
                         MessagePresenter.Show("PIN must 4 digits");
                     }
                     return;
                 }
                 await ChangeUserPin();
                 // The new PIN is saved first, then the same User is clocked in.
                 await AppViewModel.ChangeUser(User);
             }
             // Every path that did not return early reaches this line, including an Action that
             // matched none of the branches above.
             AppViewModel.IsShowingLockScreen = false;

             NavigationService.Close(new NavigationResult(NavigationResultAction.Accept));
         }

          /// <summary>
          /// Stores the hash of the current PIN on User.UserLogin, stamps SyncTime, writes the user
          /// properties back and saves through the repository. It then refreshes the User sync
          /// channel if one exists, and it returns true on every path that completes.
          /// </summary>
          private async Task<bool> ChangeUserPin()
         {
             var hashCryptographicService = ServiceProvider.GetService<IHashCryptographicService>();
             var pinHash = hashCryptographicService.CreateSignature(
                 HashAlgorithmKind.Sha256,
                 PIN,
                 CommerceAuthenticator.HashKeyInternal
                 );
             // UserLogin is dereferenced directly, so the user must already have a login record.
             User.UserLogin.PinHash = pinHash;                 
             User.SyncTime = DateTime.Now;
             User.UserPropertiesModel.Update(User, "Properties");
             var userRepository = UserRepository;
             userRepository.Update( User);
             await userRepository.SaveChangesAsync();
             // When GetSynchronizationChannel returns null, the saved change is not pushed from
             // here.
             var userSyncChannel = SynchronizationService.GetSynchronizationChannel("User");
             if (userSyncChannel != null)
             {
                 await userSyncChannel.Start(SynchronizeAction.Refresh);
             }
             return true;
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins. A pending elevation overrides
        /// the sender type, and a Customer is recognised only when the sender is none of the listed
        /// view models.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // ActiveUser is the default User. Elevation and clock-in replace it with the data
            // passed in, which leaves User null when that data is not a User.
            User = AppViewModel.ActiveUser;
            Sender = parameter.Sender;
			CloseVisible = true;
             OtpVisible = true;
            var isCustomer = false;
            if (AppViewModel.WaitingUserElevation)
            {
                Action = Elevation;
                User = parameter.Data as User;
            }
            else if (parameter.Sender is NavigationViewModel)
            {
                // Clock-out is chosen even when no user is active. The message appears now, and
                // ExecuteButtonOK later rejects the PIN because User is null.
                if(User == null && MessagePresenter != null)
                {
                    MessagePresenter.Show(Resources.GetString("NoUserClockedIn"));
                }
                Action = ClockOut;
            }
            else if (parameter.Sender is ChangeUserViewModel)
            {
                Action = ClockIn;
                User = parameter.Data as User;
            }
            else if (parameter.Sender is RegisterClosedViewModel)
            {
                // From the closed-register screen, the lock screen offers Change User instead of
                // Close and sets BackButtonDisabled.
                ChangeUserVisible = true;
                CloseVisible = false;
                Action = LockScreen;
                BackButtonDisabled = true;
            }
            else if (parameter.Data != null && parameter.Data is Customer)
            {
                Action = CustomerPin;
                // OTP is hidden for customers, since ExecuteOtp would request a code for the staff
                // User.
                OtpVisible = false;

                isCustomer = true;
                var customer = parameter.Data as Customer;
                ImageUrl = customer.ResolvedImageUrl; 
                Name = customer.FullName;
            }
            else 
            {
                // Any other case falls back to the lock screen with Close hidden.
                CloseVisible = false;
                Action = LockScreen;
                BackButtonDisabled = true;
            }

            // The isCustomer check keeps the customer's photo and name from being overwritten by
            // the staff user's.
            if (!isCustomer && User != null)
            {
                ImageUrl = User.ResolvedPhotoUrl;
                Name = User.FirstName;
            }
        }
    }
}
