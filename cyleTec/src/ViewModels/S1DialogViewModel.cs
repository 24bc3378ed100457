/*
 * Collects a six-digit PIN for the id that arrives as an S1Model on navigation, then checks it by
 * opening an S1StatusViewModel dialog. AddNumberCommand appends digits and ButtonDeleteCommand
 * removes them. The overridden OnPropertyChanged watches PIN and starts validation once it reaches
 * six characters. Success sets Success and closes with Done, failure clears the PIN for another
 * try, and CloseCommand closes with Cancel.
 */
using System;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Services;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Barcode;

namespace cyleTec.ViewModels
{
    public class S1DialogViewModel : ViewModelBase
    {
        private string _pin;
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
        public string PIN
        {
            get { return _pin; }
            set 
            { 
                if (_pin != value) 
                { 
                    _pin = value; 
                    OnPropertyChanged("PIN"); 
                } 
            }
        }

        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand AddNumberCommand { get; set; }
        public DelegateCommand ButtonDeleteCommand { get; set; }
        public bool Success { get; set; }

        public S1DialogViewModel()
        {
            this.AddNumberCommand = new DelegateCommand(this.AddNumber);
            this.ButtonDeleteCommand = new DelegateCommand(this.ExecuteButtonDelete);
            this.CloseCommand =  new DelegateCommand(ExecuteClose);
            // Starting from an empty string keeps PIN non-null, which OnPropertyChanged, AddNumber
            // and ExecuteButtonDelete rely on when reading its Length.
            this.PIN = "";
        }

        void ExecuteClose(object parameter)
        {
            NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter.Data != null)
            {
                if (parameter.Data is S1Model)
                {
                    var model = parameter.Data as S1Model;
                    // The model's Id is kept in Name and later sent as the status dialog's Id.
                    this.Name = model.Id;
                }
                
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Validate is not awaited, so this returns while the status dialog is open. Clearing
            // PIN after a failure raises this again with length 0, which does not validate.
            if (propertyName == "PIN" && this.PIN.Length >= 6)
            {
                Validate();
            }
        }

        /// <summary>
        /// Passes Name and PIN to the status dialog and reads its IsSuccess once that dialog
        /// returns.
        /// </summary>
        public async Task Validate()
        {
            var result = await DialogPresenter.ShowAsync<S1StatusViewModel>
                (new NavigationParameter(new S1StatusParamater()
            {
                Id= Name,Pin = PIN
            }),new DialogOptions() 
            { 
                HideButtons = true
            });
            var viewModel = (S1StatusViewModel)result.ViewModel;
            if (viewModel.IsSuccess)
            {
                this.Success = true;
                NavigationService.Close(new NavigationResult(NavigationResultAction.Done));      
            }
            else
            {
                PIN = "";
            }
        }

        private void AddNumber(object number)
        {
            // Caps input at six digits, so the length check in OnPropertyChanged fires once per
            // full entry.
            if (this.PIN.Length < 6)
            {
                PIN = PIN + number;
            }
        }

        

        private void ExecuteButtonDelete(object parameter)
        {
            // Removes the last digit; a one-character or empty PIN just becomes the empty string.
            if (PIN.Length > 1)
            {
                PIN = PIN.Substring(0, PIN.Length - 1);   
            }
            else
            {
                PIN = "";
            }
        }
    }
}
