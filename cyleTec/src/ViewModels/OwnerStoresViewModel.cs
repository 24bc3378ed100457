/*
 * Manages the stores saved in the store account: it lists their names, deletes a store after
 * confirmation and adds a store through a credentials dialog and a login. Adding runs
 * ExecuteAddStore, which copies the dialog's values into the private Username, Password and Store
 * properties. It then runs ExecuteLogin, which signs in through AppViewModel and on success calls
 * AddStoreAccount to show a busy indicator and change store. OnDataSynchronized, subscribed in the
 * constructor, reloads settings, rebuilds the list and hides the indicator. It unsubscribes after
 * one completed pass, and Dispose also removes the subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Infrastructure;
using cyleTec.Infrastructure;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class OwnerStoresViewModel : Intersoft.Fensalix.ViewModels.EditableListViewModelBase<String>
    {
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

        public DelegateCommand AddStoreCommand { get; set; }

        public IAccountService AccountService
        {
            get
            {
                return this.GetService<IAccountService>();
            }
        }

        public OwnerStoresViewModel()
        {
            this.AddStoreCommand = new DelegateCommand(this.ExecuteAddStore);

            Title = "Stores";
            // The subscription is removed again in Dispose and at the end of OnDataSynchronized's
            // work.
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(this.OnDataSynchronized);
        }

        protected override void ExecuteEditAction(object parameter)
        {
            var editParam = parameter as EditingParameter;
            if (editParam != null)
            {
                // Only the delete action is handled, matched case-insensitively; other custom
                // actions are ignored.
                if (editParam.CustomAction.ToLowerInvariant().Equals("delete"))
                {
                    var storeName = editParam.Item.ToString();

                    var currentStore = this.CommerceAppSettings.Store.Id;
                    // The list entry is compared with the current Store.Id, and when they are
                    // equal the deletion is refused with a toast.
                    if (storeName.Equals(currentStore))
                    {
                        ToastPresenter.Show("You cant delete current store");
                    }
                    else
                    {
                        DeleteStore(storeName);
                    }

                }
            }
        }

        private void DeleteStore(String storeName)
        {
            var yes = this.Resources.GetString("Yes");
            var no = this.Resources.GetString("No");
            var actions = new string[] { yes, no };

            // The callback receives the index of the pressed button in actions, and only the Yes
            // button continues.
            this.MessagePresenter.Show("Are you sure want to delete this store from this app? ",
                this.Resources.GetString("Confirmation"), actions, async resultIndex =>
                {
                    if (actions[resultIndex] == yes)
                    {
                        ActivityPresenter.Show("Deleting Store", ActivityStyle.Busy);

                        var currentService = this.GetService<IAccountService>();

                        var commerceAccountService = currentService as CommerceWebApiAccountService;
                        var currentAccount = currentService.GetAccount();

                        // position counts entries from zero, and positionToBeDeleted keeps the
                        // index of the last entry named storeName. For example, with stores A, B,
                        // C and storeName B it ends at 1, and RemoveAt(1) leaves A, C. With no
                        // match it stays -1 and nothing is removed.
                        var position = -1;
                        var positionToBeDeleted = -1;
                        foreach (var store in this.CommerceAppSettings.StoreAccount.Stores)
                        {
                            position++;
                            if (store["StoreName"].Equals(storeName))
                            {
                                positionToBeDeleted = position;

                                // Only a CommerceWebApiAccountService gets the remote sign-out. A
                                // temporary account for the deleted store, under the current user
                                // name, is set on the rest client and signed in, then signed out
                                // if logged in. The rest client and session are then switched back
                                // to the current account.
                                if (commerceAccountService != null)
                                {
                                    var newAccount = new Intersoft.Fensalix.Account(this.CommerceAppSettings.Account.Username, AccountService.AccountServiceId, store);

                                    this.AppViewModel.SetRestClientAccount(newAccount);

                                    await commerceAccountService.SignInAsync(newAccount);
                                    if (commerceAccountService.IsLoggedIn())
                                    {
                                        await commerceAccountService.SignOutAsync(newAccount);
                                    }

                                    this.AppViewModel.SetRestClientAccount(currentAccount as Intersoft.Fensalix.Account);
                                    await commerceAccountService.SignInAsync(currentAccount);
                                }
                            }
                        }

                        if (positionToBeDeleted >= 0)
                        {
                            // The removal is wrapped in BeginEdit and EndEdit before the store
                            // account is saved, and the list is then rebuilt from the updated
                            // settings.
                            this.CommerceAppSettings.StoreAccount.BeginEdit();

                            this.CommerceAppSettings.StoreAccount.Stores.RemoveAt(positionToBeDeleted);

                            this.CommerceAppSettings.StoreAccount.EndEdit();

                            await
                                GetService<Intersoft.AppFramework.IUserSettingsService>()
                                    .Save(this.CommerceAppSettings.StoreAccount);


                            LoadItems();
                        }

                        // This notification is raised, and the busy indicator hidden, whether or
                        // not a matching store was found.
                        this.AppViewModel.RaisePropertyChange("ChangeStore");

                        ActivityPresenter.Hide();
                    }
                });
        }

        protected override void Dispose(bool isDisposing)
        {
            // Unsubscribing here stops later sync events from reaching this disposed view model.
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(this.OnDataSynchronized);

            base.Dispose(isDisposing);
        }

        private void LoadItems()
        {
            var stores = new List<String>();
            if (this.CommerceAppSettings.StoreAccount != null && this.CommerceAppSettings.StoreAccount.Stores.Any())
            {
                foreach (var store in this.CommerceAppSettings.StoreAccount.Stores)
                {
                    stores.Add(store["StoreName"].ToString());
                }
            }

            this.SourceItems = stores;
            this.Items = this.SourceItems;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            LoadItems();
        }

        public void ExecuteAddStore(object parameter)
        {
            // The callback acts only on OK with an AddStoreFormViewModel whose Item is set. The
            // copied credentials are the only input ExecuteLogin reads besides its parameter.
            DialogPresenter.Show<AddStoreFormViewModel>(new DialogOptions("Add Store"),
                dialogResult =>
                {
                    var vm = dialogResult.ViewModel as AddStoreFormViewModel;
                    if (dialogResult.Button == DialogButton.OK && vm != null && vm.Item != null)
                    {
                        this.Username = vm.Item.UserName;
                        this.Password = vm.Item.Password;
                        this.Store = vm.Item.StoreName;

                        this.ExecuteLogin(null);
                    }
                });
        }

        private String Username { get; set; }

        private String Password { get; set; }

        private String Store { get; set; }

        /// <summary>
        /// Starts false. OnDataSynchronized sets it after the first successful settings load, and
        /// from then on further sync events do nothing.
        /// </summary>
        public Boolean IsNavigatedToDrawer { get; set; }

        protected virtual async void OnDataSynchronized(ISynchronizationResult context)
        {
            if (!this.IsNavigatedToDrawer)
            {
                var syncService = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                // Work proceeds when no SynchronizationService is registered, or when its queue
                // exists and is empty. A service with pending items or a null queue skips this
                // event and keeps the subscription.
                if (syncService == null || (syncService.SynchronizationQueue != null && syncService.SynchronizationQueue.Count == 0))
                {
                    try
                    {
                        var adminAppLoadSettings = new AdminAppLoadSettingsViewModel();
                        // The flag is checked again after the await because the handler can be
                        // entered again while LoadSettings is awaited.
                        await adminAppLoadSettings.LoadSettings(false);

                        if (!this.IsNavigatedToDrawer)
                        {
                            this.IsNavigatedToDrawer = true;

                            var currentStore = this.CommerceAppSettings.Store;
                        }
                    }
                    catch
                    {
                        // If loading settings throws, login info is saved instead and the handler
                        // still carries on with the steps below.
                        await this.AppViewModel.SaveLoginInfo();
                    }

                    await this.AppViewModel.RestoreLastActiveUser();

                    this.AppViewModel.RaisePropertyChange("ChangeStore");

                    // After one completed pass the handler unsubscribes itself, so later sync
                    // events no longer reach it.
                    EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(this.OnDataSynchronized);

                    LoadItems();

                    // Hides the busy indicator that AddStoreAccount shows.
                    if (this.ActivityPresenter != null)
                    {
                        this.ActivityPresenter.Hide();
                    }

                }
            }
        }

        private async void AddStoreAccount(Account account)
        {
            this.ActivityPresenter.Show(this.Resources.GetString("ImportStore"), ActivityStyle.Busy);
            // The indicator is not hidden here; OnDataSynchronized hides it.
            await this.AppViewModel.ExecuteChangeStore(account);
        }

        private async void ExecuteLogin(Object parameter)
        {
            if (!String.IsNullOrEmpty(this.Store))
            {
                // Duplicate check: if a store's StoreName equals the simplified entered name, the
                // login stops with a toast before anything is saved or sent.
                if (this.CommerceAppSettings.StoreAccount != null && this.CommerceAppSettings.StoreAccount.Stores.Where(o => o["StoreName"].ToString() == this.Store.Simplify()).FirstOrDefault() != null)
                {
                    ToastPresenter.Show("This store already in the store account");
                    return;
                }
            }

            // Login info is saved before the credential check, so it is saved even when the user
            // name or password is empty.
            await this.AppViewModel.SaveLoginInfo();

            if(String.IsNullOrEmpty(Username) || String.IsNullOrEmpty(Password))
            {
                MessagePresenter.Show(this.Resources.GetString("EnterUsernameAndPasswordNotification"));
                return;
            }

            // A passed IAccount replaces the account built from the credentials, and the store
            // name and register id below are added to whichever account is used.
            var account = this.AccountService.CreateEncryptedAccount(this.Username, this.Password);

            if (parameter is IAccount)
            {
                account = parameter as IAccount;
            }

            if (!String.IsNullOrEmpty(this.Store))
            {
                account.Properties["StoreName"] = this.Store.Simplify();
            }


            var generalSetting = await this.GetService<Intersoft.AppFramework.IUserSettingsService>().Load<GeneralSetting>();

            // RegisterId is copied from the saved general settings only when they hold login info.
            if (generalSetting.LoginInfo != null)
            {
                account.Properties["RegisterId"] = generalSetting.LoginInfo.RegisterId;
            }

            var isLoggedIn = await this.AppViewModel.ExecuteLogin(account, this);
            if (isLoggedIn)
            {
                // The as cast gives null when the account is not an Account.
                AddStoreAccount(account as Account);
            }

        }
    }
}
