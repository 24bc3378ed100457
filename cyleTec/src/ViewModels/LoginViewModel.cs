/*
 * Signs a user in from the entered username and password and then navigates to the owner or main
 * screen. The same method is re-entered with an account parameter when the server asks for an
 * outlet. A "staging/" username prefix switches the app to the staging environment, and every
 * other login switches to production. Connection and input checks come before sign-in, and server
 * DomainException keys select the follow-up: outlet choice, showing the store field, or error
 * dialogs with links. IsLoginClicked blocks repeated taps while a login is in flight. Returning
 * here from the navigation menu signs the current account out.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
#region using directives

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.Mobile;
using cyleTec.ModelServices;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace cyleTec.ViewModels
{
	public class LoginViewModel : ViewModelBase
	{
		string _password;
		string _store;
		/// <summary>
		/// Made visible when the server answers with StoreRequired, so the user can enter a store
		/// name.
		/// </summary>
		bool _storeVisible;
		string _username;

		public LoginViewModel()
		{
			LoginCommand = new DelegateCommand(ExecuteLogin);
		}

		public IAccountService AccountService
		{
			get { return GetService<IAccountService>(); }
		}

		public AppViewModel AppViewModel
		{
			get { return Container.Current.Resolve<AppViewModel>(); }
		}

		public CommerceAppSettings CommerceAppSetting
		{
			get { return Container.Current.Resolve<CommerceAppSettings>(); }
		}

		public DelegateCommand LoginCommand { get; private set; }

		public string Password
		{
			get { return _password; }
			set
			{
				if(_password != value)
				{
					_password = value;
					OnPropertyChanged("Password");
				}
			}
		}

		public string Store
		{
			get { return _store; }
			set
			{
				if(_store != value)
				{
					_store = value;
					OnPropertyChanged("Store");
				}
			}
		}

		public bool StoreVisible
		{
			get { return _storeVisible; }
			set
			{
				if(_storeVisible != value)
				{
					_storeVisible = value;
					OnPropertyChanged("StoreVisible");
				}
			}
		}

		public string Username
		{
			get { return _username; }
			set
			{
				if(_username != value)
				{
					_username = value;
					OnPropertyChanged("Username");
				}
			}
		}

		/// <summary>
		/// Set to true once the environment is chosen and reset to false on every failure path,
		/// while a successful login leaves it set.
		/// </summary>
		public bool IsLoginClicked { get; set; }

		async void ExecuteLogin(object parameter)
		{
			if(IsLoginClicked)
				return;

			try
			{
				var appService = (CommonAppService)GetService<IApplicationService>();
				var userName = Username;
				// The prefix is 8 characters long, so "staging/alice" signs in as "alice" and the
				// staging flag is persisted in GeneralSetting before the environment switch.
				if(userName != null && userName.StartsWith("staging/"))
				{
					var generalSetting = await GetService<IUserSettingsService>().Load<GeneralSetting>();
					generalSetting.BeginEdit();
					generalSetting.IsStaging = true;
					generalSetting.EndEdit();
					await GetService<IUserSettingsService>().Save(generalSetting);

					appService.ChangeAppSetting(CommonAppService.AppEnvironment.Staging);
					userName = userName.Remove(0, 8); // remove staging/
				}
				else
				{
					appService.ChangeAppSetting(CommonAppService.AppEnvironment.Production);
				}

				// Set only after the environment switch, so an exception thrown before this point
				// leaves the guard open.
				IsLoginClicked = true;

				if(GetService<IReachabilityService>().GetConnectionStatus() == NetworkConnectionStatus.NotConnected)
				{
					if(MessagePresenter != null && Resources != null)
						MessagePresenter.Show(Resources.GetString("NoConnection"));
					IsLoginClicked = false;
					return;
				}
				else if(string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(Password))
				{
					if(MessagePresenter != null)
						MessagePresenter.Show(Resources.GetString("EnterUsernameAndPasswordNotification"));
					IsLoginClicked = false;
					return;
				}

				IAccount account = AccountService.CreateEncryptedAccount(userName, Password);

				// Outlet retries pass the earlier account back in, so an OutletId added to it
				// survives, and the freshly encrypted account is dropped.
				if(parameter is IAccount)
				{
					account = parameter as IAccount;
				}

				if(!string.IsNullOrEmpty(Store))
					account.Properties["StoreName"] = Store.Simplify();

				var generalSettings = await GetService<IUserSettingsService>().Load<GeneralSetting>();
				// Sends the saved register id so the server can match this device's register.
				if(generalSettings.LoginInfo != null)
					account.Properties["RegisterId"] = generalSettings.LoginInfo.RegisterId;
				ActivityPresenter.Show(Resources.GetString("LoggingInNotification"), ActivityStyle.Spinner);

				// Tests the connection in the foreground before the sign-in call.
				await AppViewModel.TestHttpConnection(inBackground: false);
				try
				{
					await AccountService.SignInAsync(account);

				    // Installed-app data is loaded only once per app run, and only when sign-in
				    // returned a StoreId.
				    if (AppViewModel.AppsData == null && account.Properties.ContainsKey("StoreId"))
				    {
				        var storeId = account.Properties["StoreId"].ToString();
				        await AppViewModel.LoadInstalledAppDataFromServer(storeId);
				    }
                    
				    if (AccountService.IsLoggedIn())
				    {
				        AppViewModel.LastClockInTime = DateTime.Now;
				        // Clears data left from a previous store before the screen change.
				        await AppViewModel.ClearDataFromPreviousStore(account, generalSettings, false);
				        if (!this.IsAdmin())
				        {
				            this.NavigateToMainViewModel();
				        }
				        else
				        {
				            this.NavigateToOwnerMainViewModel();
				        }
				    }
				}
				catch(Exception ex)
				{
					// Reset before any retry below so the recursive ExecuteLogin calls get past
					// the guard.
					IsLoginClicked = false;
					DomainException domainEx = null;

					// For an AggregateException, the first inner DomainException is used, and
					// others are treated as unexpected.
					if(ex is DomainException)
						domainEx = ex as DomainException;
					else if(ex is AggregateException)
						domainEx = (ex as AggregateException).InnerExceptions.FirstOrDefault(o => o is DomainException) as DomainException;

					if(domainEx != null)
					{
						var domainExResult = domainEx.Result as LoginResult;
						if(domainExResult != null)
						{
							if(domainEx.MessageKey == "OutletRequired")
							{
								var outletList = domainExResult.Outlets;
								if(outletList != null && outletList.Count > 0)
								{
									// Admin and cloud kitchen builds pick the primary outlet
									// without asking, or the first outlet when none is primary.
									if(this.IsAdmin())
									{
										var listOutlet = outletList;
										// With outlets A (IsPrimary null) and B (IsPrimary true),
										// B is chosen; when none is primary, the first outlet is
										// used.
										account.Properties["OutletId"] = (listOutlet.FirstOrDefault(o => o.IsPrimary.HasValue && o.IsPrimary.Value) ?? listOutlet.First()).OutletId;
										ExecuteLogin(account);
									}
									else if(this.IsCloudKitchen())
									{
										var listOutlet = outletList;
										account.Properties["OutletId"] = (listOutlet.FirstOrDefault(o => o.IsPrimary.HasValue && o.IsPrimary.Value) ?? listOutlet.First()).OutletId;
										ExecuteLogin(account);
									}
									else
									{
										// Cleared before the dialog so that, on non-iOS platforms
										// where the dialog hides its buttons, the callback retries
										// only if this flag is true by the time the dialog closes.
										AppViewModel.OkButtonSelectedInOutletList = false;

										if(this.IsiOS())
										{
											// On iOS the dialog shows its own OK button, and any
											// close retries with the selected outlet.
											DialogPresenter.Show<OutletListViewModel>(
											new NavigationParameter(outletList),
											new DialogOptions(title: "Select Outlet", button: DialogButton.OK) { HideButtons = false },
											dialogResult =>
											{
												var viewModel = (OutletListViewModel)dialogResult.ViewModel;
												account.Properties["OutletId"] = viewModel.SelectedItem.OutletId;
												ExecuteLogin(account);
											});
										}
										else
										{
											DialogPresenter.Show<OutletListViewModel>(
											new NavigationParameter(outletList),
											new DialogOptions() { HideButtons = true },
											dialogResult =>
											{
												var viewModel = (OutletListViewModel)dialogResult.ViewModel;
												if(AppViewModel.OkButtonSelectedInOutletList)
												{
													account.Properties["OutletId"] = viewModel.SelectedItem.OutletId;
													ExecuteLogin(account);
												}
											});
										}
									}
								}
								else
								{
									MessagePresenter.Show(ex.GetExceptionMessage(), Resources.GetString("LoginFailedTitle"));
								}
							}
							else if(domainEx.MessageKey == "StoreRequired")
							{
								StoreVisible = true;
							}
							else if(domainEx.MessageKey == "AppEditionMismatch")
							{
								// Both buttons only dismiss the message.
								string[] actions = new[] { Resources.GetString("Download"), Resources.GetString("Close") };
								MessagePresenter.Show(domainExResult.LocalizableMessage,
													  Resources.GetString("Error"),
													  actions, resultIndex =>
													  {
														  return;
													  });
							}
							else if(domainEx.MessageKey == "TrialExpired"
								|| domainEx.MessageKey == "StorePaused"
								|| domainEx.MessageKey == "StoreClosed"
								|| domainEx.MessageKey == "StoreSuspended")
							{
								// Button 0 opens the help chat page, button 1 opens store admin,
								// and Close does nothing.
								string[] actions = new[] { Resources.GetString("Help"), Resources.GetString("GoToStoreAdmin"), Resources.GetString("Close") };
								MessagePresenter.Show(domainExResult.LocalizableMessage,
													  Resources.GetString("Error"),
													  actions, resultIndex =>
													  {
														  if(resultIndex == 0)
														  {
															  var browser = MobileService.Browser;
															  browser.Navigate("http://www.shopapp.example/#livechat/");
														  }
														  else if(resultIndex == 1)
														  {
															  var browser = MobileService.Browser;
															  browser.Navigate("http://my.shopapp.example/");
														  }
													  });
							}
							else
							{
								MessagePresenter.Show(domainEx.GetExceptionMessage(), Resources.GetString("LoginFailedTitle"));
							}
						}
						else
						{
							MessagePresenter.Show(domainEx.GetExceptionMessage(), Resources.GetString("LoginFailedTitle"));
						}
					}
					else
					{
						// A failure that is not a DomainException gets a generic prefix before its
						// message.
						MessagePresenter.Show(Resources.GetString("UnexpectedResponse") + ex.GetExceptionMessage());
					}
				}

				// Runs after both a successful and a handled failed sign-in.
				if(ActivityPresenter != null)
					ActivityPresenter.Hide();
			}
			catch(Exception ex)
			{
				// Catches failures outside the sign-in block, such as settings or service errors,
				// and shows only a toast.
				if(ToastPresenter != null)
					ToastPresenter.Show(ex.Message);
				IsLoginClicked = false;
			}
		}

		public override async void Navigated(NavigatedParameter parameter)
		{
			// Arriving from the navigation menu while still logged in means a logout, so the
			// account is signed out.
			if(parameter != null && parameter.Sender != null && parameter.Sender is NavigationViewModel && AccountService.IsLoggedIn())
			{
				await AccountService.SignOutAsync();
			}
		}
	}
}
