/*
 * Signs the current account back in after asking only for a password. Navigated loads the account
 * from IAccountService and fills Email from its username. ExecuteLogin builds a new encrypted
 * account from that username and the typed password, copies over the old account's other
 * properties and signs in. LoginSuccess is set and Close raised only when the service reports
 * being logged in afterwards, and any exception is shown as a message.
 */
using System;
using System.Linq;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Only Email is filled in by this view model.
    /// </summary>
    public class ReloginData
    {
        public string Email { get; set; }

        public string Password { get; set; }
    }

    public class ReloginViewModel : ViewModelBase
    {
        public ReloginViewModel()
        {
            LoginCommand = new DelegateCommand(ExecuteLogin);
            CloseCommand = new DelegateCommand(ExecuteClose);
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
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }


        public ReloginData Data { get; set; }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }


        private string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        private IAccount Account
        {
            get;
            set;
        }


        public DelegateCommand LoginCommand
        {
            get;
            set;
        }

        public DelegateCommand CloseCommand
        {
            get;
            set;
        }

        public bool LoginSuccess
        {
            get;
            set;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var account = GetService<IAccountService>().GetAccount();
            // The account is kept so that ExecuteLogin can reuse its username and properties;
            // Email is only shown and is never read back for the login.
            Account = account;

            this.Data = new ReloginData
            {
                Email = account.Username,
            };

            Email = Data.Email;
        }

        public void ExecuteClose(object parameter)
        {
            OnPropertyChanged("Close");
        }

        public async void ExecuteLogin(object parameter)
        {
            try
            {
                // The new account is built from the stored account's username, not from Email,
                // together with the typed Password.
                var newAccount = this.AccountService.CreateEncryptedAccount(
                    Account.Username,
                    Password
                );

                //Copy other properties from old account
                foreach (var items in Account.Properties)
                {
                    // Old properties are copied except "passwordhash", and keys already present on
                    // the new account keep the new value. Example: with an old account holding
                    // passwordhash and X and a new one holding passwordhash, only X is copied.
                    if (items.Key != "passwordhash" &&
                        !newAccount.Properties.ContainsKey(items.Key))
                    {
                        newAccount.Properties.Add(items.Key, items.Value);
                    }
                }

                await this.AccountService.SignInAsync(newAccount);

                // If sign-in finishes without an exception but IsLoggedIn is false, no message is
                // shown and the view stays open.
                if (this.AccountService.IsLoggedIn())
                {
                    LoginSuccess = true;

                    OnPropertyChanged("Close");

                }
            }
            catch (Exception ex)
            {
                // The failure message is skipped when no MessagePresenter is available.
                if (MessagePresenter != null) MessagePresenter.Show("Login failed : " + ex.Message);
            }
        }
    }
}
