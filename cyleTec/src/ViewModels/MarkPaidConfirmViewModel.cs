/*
 * Confirms marking an order paid. ExecuteContinue first settles who is marking it paid, requiring
 * elevation when the general settings ask for it. It then opens a PhoneNumberInputViewModel dialog
 * that stays open until a number of at least ten characters is entered, and only then sets
 * CustomerPhoneNumber and IsConfirmed and dismisses. Cancelling either dialog dismisses without
 * setting IsConfirmed.
 */
using System;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class MarkPaidConfirmViewModel : ViewModelBase
    {
        public MarkPaidConfirmViewModel()
        {
            CancelCommand = new DelegateCommand(ExecuteCancel);
            ContinueCommand = new DelegateCommand(ExecuteContinue); 
        }

        public DelegateCommand ContinueCommand
        {
            get;
            set;
        }

        public DelegateCommand CancelCommand
        {
            get;
            set;
        }

        public bool IsConfirmed
        {
            get;
            set;
        }
        
        public string CustomerPhoneNumber
        {
            get;
            set;
        }

        public string MarkPaidBy
        {
            get;
            set;
        }
        

        async void ExecuteContinue(object parameter)
        {
            var appViewModel = Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            appViewModel.HostViewModel = this;

            // When elevation is required, a refused elevation shows a toast and stops before the
            // phone dialog, and the name comes from AppViewModel.MarkPaidBy; otherwise the active
            // user's full name is used.
            if (Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>().GeneralSettings.RequireElevetionToMarkPaid)
            {
                if (!(await appViewModel.OpenElevation("Mark Paid", true)))
                {
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                    return;
                }

                MarkPaidBy = appViewModel.MarkPaidBy; 
            }
            else
            {
                MarkPaidBy = appViewModel.ActiveUser.FullName;                    
            }

            this.DialogPresenter.Show<PhoneNumberInputViewModel>(new DialogOptions(Resources.GetString("EnterCustomerPhoneNumber")) 
                { 
                    HideButtons = true, 
                }, 
                (dialogResult) =>
                {
                    var vm = (PhoneNumberInputViewModel)dialogResult.ViewModel;

                    if (vm != null && vm.IsOk)
                    {
                        // Only the length is checked: a null or empty number, or one under ten
                        // characters, keeps the dialog open through ShouldClose = false. Example:
                        // "555123" (6 characters) is rejected and "5551234567" (10) is accepted.
                        if (string.IsNullOrEmpty(vm.PhoneNumber) || vm.PhoneNumber.Length < 10)
                        {
                            MessagePresenter.Show(Resources.GetString("InvalidPhoneNumber"));
                            dialogResult.ShouldClose = false;
                        }
                        else
                        { 
                            CustomerPhoneNumber = vm.PhoneNumber; 
                            IsConfirmed = true;
                            this.DialogPresenter.Dismiss();
                        }
                    }
                    else
                    {
                        // A missing view model, or a dialog closed without OK, just dismisses and
                        // leaves IsConfirmed unchanged.
                        this.DialogPresenter.Dismiss();
                    }                    
                }
            );
        }

        void ExecuteCancel(object parameter)
        {
            this.DialogPresenter.Dismiss();
        }
    }
}
