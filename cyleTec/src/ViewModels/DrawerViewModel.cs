/*
 * Sets up the main drawer screen for the running build: a navigation menu on the left (not in
 * cloud kitchen builds) and a build-dependent center view, which the accept-payment setting can
 * override. Services, settings, AppViewModel and OrderViewModel are resolved from the container on
 * each access. On navigation it verifies the account in the background, starts AppViewModel's
 * timer and registers itself there. It logs the register version when it is reached from the
 * import screen. Closing the right drawer can be requested from OrderViewModel through a
 * property-change signal, and Dispose undoes that subscription and the AppViewModel timer.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Services.Social;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using System;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
	public class DrawerViewModel : DrawerViewModelBase
	{
		public DrawerViewModel()
		{
			// The navigation view model is always created and linked back, but in cloud kitchen
			// builds it is not assigned to LeftViewModel, so the cast on the last constructor line
			// hands AppViewModel a null NavigationViewModel.
			var vm = new NavigationViewModel();
			vm.DrawerViewModel = this;
			if(!this.IsCloudKitchen())
			{
				LeftViewModel = vm;
			}

			if(this.IsKitchenDisplay())
			{
					CenterViewModel = new KitchenDisplayViewModel();
			}
			else if(this.IsCloudKitchen())
			{
				CenterViewModel = new CheckerDashboardViewModel();
			}
			else
			{
				CenterViewModel = new ProductListViewModel();
			}

			// Runs after the build-based choice, so when GeneralSettings exists and has
			// UseAcceptPaymentAsDefault set, it replaces any center view chosen above, kitchen
			// display and cloud kitchen included.
			if(CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.UseAcceptPaymentAsDefault)
			{
				CenterViewModel = new PosAcceptPaymentViewModel();
			}

			// The same handler is removed in Dispose.
			OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
			AppViewModel.NavigationViewModel = LeftViewModel as NavigationViewModel;
		}

		private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// OrderViewModel uses this property name as a signal rather than as a real property,
			// so the string must match on both sides.
			if(e.PropertyName == "CloseRightDrawer")
			{
				Close();
			}
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}
		public bool IsDataSynchronizationEnabled
		{
			get 
			{ 
				return Container.Current.Resolve<AppSettings>().EnableDataSynchronization; 
			}
		}
		private ISynchronizationService SynchronizationService
		{
			get
			{
				return GetService<ISynchronizationService>();
			}
		}

		public AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>(); 
			}
		}

		public OrderViewModel OrderViewModel
		{
			get
			{
				return Container.Current.Resolve<OrderViewModel>(); 
			}
		}

		public void ExitApp()
		{
			
			// The chosen index is mapped back into actions and compared by text, so only the Yes
			// button raises CloseApplication for the view to act on, and No does nothing.
			var yesText = Resources.GetString("Yes");
			var noText = Resources.GetString("No");
			string[] actions = new[] { yesText, noText };
			MessagePresenter.Show("Are you sure want to exit the application?", 
			                      Resources.GetString("Confirmation"),
			                      actions, resultIndex =>
			{
				var choiceText = actions[resultIndex];
				if(choiceText == yesText)
				{
					OnPropertyChanged("CloseApplication");
				}
			});	
		}

		public override void Close()
		{
			base.Close();
			// Runs after the base close so AppViewModel can raise Focus once the drawer is shut.
			AppViewModel.RaisePropertyChange("Focus");
		}

		public override void Open(DrawerSide side)
		{
			base.Open(side);
            // Restaurant builds expect RightViewModel to be a SavedCartViewModel, and the cast
            // throws if it is any other type; saved carts are reloaded every time the right drawer
            // opens.
            if (side == DrawerSide.Right && this.IsRestaurant())
            {
                var vm = (SavedCartViewModel)RightViewModel;
                vm.LoadData();
            }
		}

        /// <summary>
        /// Waits for the user to dismiss the message before signing out, then returns to the login
        /// screen.
        /// </summary>
        private async void ForceLogout()
        {
            var accountService = ServiceProvider.GetService<IAccountService>();
            await MessagePresenter.ShowAsync(Resources.GetString("AccountPermissionRevokedNotification"), Resources.GetString("AccountVerificationTitle"), "OK");
            await accountService.SignOutAsync();
            NavigationService.Navigate<LoginViewModel>();
        }
        public override void Navigated(NavigatedParameter parameter)
		{
			// VerifyAccount is async void, so it starts here and the remaining steps run without
			// waiting for it.
			VerifyAccount();
			base.Navigated(parameter);						
			AppViewModel.StartTimer();
			AppViewModel.SetOwner(this);
			AppViewModel.IsNavigatedToDrawer = true;
			AppViewModel.DrawerViewModel = this;

			if(parameter.Sender != null && parameter.Sender is ImportViewModel)
			{
				LogRegisterVersion();
			}
		}

		/// <summary>
		/// A 10-second timer cancels the token if the log call hangs, and any exception is
		/// swallowed. The outlet name and app label fall back to empty strings, for example "...
		/// outlet . App: , Version: 2" when there is no outlet and no known build kind.
		/// </summary>
		public async Task LogRegisterVersion()
		{
			try
			{
				var service = Container.Current.Resolve<IConnectionRestRepository>();
	            var tokenSource = new CancellationTokenSource();
	            var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(_ => tokenSource.Cancel(),
	                                                                                          TimeSpan.FromSeconds(10),
	                                                                                          tokenSource);
				
				var storeName = CommerceAppSettings.Store.Name;
				var version = AppViewModel.GooglePlayVersion;
				var registerName = CommerceAppSettings.Register.Name;
				var outletName = AppViewModel.Outlet == null ? "" : AppViewModel.Outlet.Name;
				var app = "";

				if(this.IsRetail())
				{
					app = "Retail";
				}
				else if(this.IsRestaurant())
				{
					app = "Restaurant";
				}
				else if(this.IsExpress())
				{
					app = "Express";
				}

                var logData = new LoggerData 
				{ 
					Message = "cyleTec started register " + registerName + " store " + storeName + " outlet " + outletName + ". App: " + app + ", Version: " + version
				};

								
				await service.LogRegisterVersion(logData, tokenSource);
				timer.Dispose();
			}
			catch(Exception)
			{
			}
		}

        private async void VerifyAccount()
        {
            var accountService = GetService<IAccountService>();
            try
            {
                await accountService.VerifyAsync();
            }
            catch (Exception exc)
            {
                // Only SocialException with kind InvalidCredential or Generic, or any
                // AuthenticationException, forces a logout; every other failure is ignored.
                var isForceLogout = false;
                if (exc is SocialException)
                {
                    var se = exc as SocialException;

                    if (se.Kind == SocialExceptionKind.InvalidCredential ||
                            se.Kind == SocialExceptionKind.Generic)
                    {
                        //force logout
                        isForceLogout = true;
                    }
                }
                else if (exc is AuthenticationException)
                {
                    isForceLogout = true;
                }

                if (isForceLogout)
                {
                    ForceLogout();
                }
            }
        }

        protected override void Dispose(bool isDisposing)
        {
			// The handler attached in the constructor is detached before the base dispose, and
			// AppViewModel releases its timer and events.
			OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
			AppViewModel.DisposeTimerAndEvent();
			base.Dispose(isDisposing);
        }
    }
}
