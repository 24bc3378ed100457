/*
 * Shows one user record, which is replaced by the User passed as navigation data. It offers
 * commands to email the user, call the user and change the user's PIN. The email and phone
 * commands are enabled only when that field is non-empty. A PIN change is allowed for the active
 * user themselves or when the active user has the "full" role.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Validation;
using cyleTec.DomainModels.Commerce;
// ReSharper disable once RedundantUsingDirective
using cyleTec.DomainModels.Common;
using cyleTec.Exceptions;
using cyleTec.Models;
using System;
using System.ComponentModel;

namespace cyleTec.ViewModels {
    public class UserDetailViewModel : DataEditorViewModelBase<User, UserRepository> {
        public UserDetailViewModel() {
            // Item starts as an empty User so the command checks have an object until Navigated
            // replaces it.
            Item = new User();
            ChangePinCommand = new DelegateCommand(ExecuteChangePin);
            // The can-execute checks read Item's current Email and Phone values.
            EmailCommand = new DelegateCommand(ExecuteEmail, CanExecuteEmail);
            PhoneCommand = new DelegateCommand(ExecutePhone, CanExecutePhone);
        }

        public DelegateCommand EmailCommand { get; set; }
        public DelegateCommand PhoneCommand { get; set; }
        public DelegateCommand ChangePinCommand { get; set; }
        public CommerceAppSettings CommerceAppSettings {
            get {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public override Type FormMetadataType {
            get { return typeof(UserFormMetadata); }
        }

        public AppViewModel AppViewModel {
            get {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        private bool CanExecutePhone(object parameter) {
            return !string.IsNullOrEmpty(Item.Phone);
        }

        private bool CanExecuteEmail(object parameter) {
            return !string.IsNullOrEmpty(Item.Email);
        }
        private void ExecutePhone(object parameter) {
        }

        /// <summary>
        /// Places a call to the user's phone number through the mobile telephony service.
        /// </summary>
        public void ExecutePhoneCore() {
            MobileService.Telephony.Call(Item.Phone);
        }
        private void ExecuteEmail(object parameter) {
            // Passes the user's email with empty strings and null for the remaining arguments.
            MobileService.Mail.ComposeMail(Item.Email, "", "", null);
        }

        public async void ExecuteChangePin(object parameter) {
            var curUser = this.Item;
            // Allowed when the shown user equals the active user, or when the active user's roles
            // contain "full". Example: a user without "full" viewing someone else gets the
            // CantChangePin message instead of navigation.
            if (curUser == this.AppViewModel.ActiveUser || (this.AppViewModel.ActiveUser != null && this.AppViewModel.ActiveUser.Roles != null && this.AppViewModel.ActiveUser.Roles.Contains("full") )) {
                await NavigationService.NavigateAsync<ChangeUserPinViewModel>(new NavigationParameter(curUser) { NavigationMode = NavigationMode.Back });
            } else {
                MessagePresenter.Show(Resources.GetString("CantChangePin"));
            }

        }

        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);
            // Data that is not a User leaves Item null.
            Item = parameter.Data as User;
        }
    }
}
