/*
 * Collects a phone number in a dialog. OK sets IsOk and dismisses while cancel only dismisses, so
 * a caller tells the two apart by IsOk. PhoneNumber is a plain property with no change
 * notification and no validation here.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class PhoneNumberInputViewModel : ViewModelBase
    {
        public PhoneNumberInputViewModel()
        {
            CancelCommand = new DelegateCommand(ExecuteCancel);
            OkCommand = new DelegateCommand(ExecuteOk);
        }

        public String PhoneNumber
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

        public bool IsOk
        {
            get;
            set;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        public void ExecuteCancel(object parameter)
        {
            this.DialogPresenter.Dismiss();
        }

        public void ExecuteOk(object parameter)
        {
            IsOk = true;
            this.DialogPresenter.Dismiss();
        }
    }
}
