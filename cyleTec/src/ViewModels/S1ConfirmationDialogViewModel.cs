/*
 * Backs a Yes, No or Close confirmation dialog. Each command stores its choice in Action and then
 * raises the Close notification, so whoever opened the dialog reads Action afterwards to learn
 * which was picked.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Services;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class S1ConfirmationDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds "Yes", "No" or "Close" once a command has run; until then it is null.
        /// </summary>
        public string Action { get; set;}
        public DelegateCommand NoCommand {get;set;}
        public DelegateCommand YesCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }

        public S1ConfirmationDialogViewModel()
        {
            this.NoCommand = new DelegateCommand(ExecuteNo);
            this.YesCommand = new DelegateCommand(ExecuteYes);
            this.CloseCommand = new DelegateCommand(ExecuteClose);
        }

        public void ExecuteNo(object  parameter)
        {
            this.Action = "No";
            this.OnPropertyChanged("Close");
        }

        public void ExecuteYes(object parameter)
        {
            this.Action = "Yes";
            this.OnPropertyChanged("Close");
        }

        public void ExecuteClose(object parameter)
        {
            this.Action = "Close";
            this.OnPropertyChanged("Close");
        }
    }
}
