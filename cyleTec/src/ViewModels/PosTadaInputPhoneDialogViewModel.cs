/*
 * Backs a dialog that collects a phone number and reports which of three exits the user took
 * through CurrentStatus: "submit", "pass" or "cancel". Navigated fills PhoneNo and the
 * replace-visibility flag from a TadaModel. Each command sets CurrentStatus and then raises a
 * "CloseDialog" property notification, which is the signal a listener uses to close the dialog and
 * read the status. Submit and pass first ask for Yes/No confirmation, and leave the dialog open on
 * No.
 */
using System;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class PosTadaInputPhoneDialogViewModel : ViewModelBase
    {
        private string _phoneNo;
        private bool _replaced;
        private bool _isReplacedVisible;


        public TadaParameter Parameter { get; set; }
        /// <summary>
        /// Stays null until a command closes the dialog. The values are plain lowercase strings, so
        /// a listener must compare them exactly.
        /// </summary>
        public string CurrentStatus { get; set; }

        public DelegateCommand SubmitCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }
        public DelegateCommand NoCommand { get; set; }

        public PosTadaInputPhoneDialogViewModel()
        {
            this.SubmitCommand = new DelegateCommand(ExecuteSubmit);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);
            // NoCommand is bound to ExecuteNext, which closes with "pass" rather than "cancel".
            this.NoCommand = new DelegateCommand(ExecuteNext);
        }

        public bool Replaced
        {
            get { return _replaced; }
            set
            {
                if (_replaced != value)
                {
                    _replaced = value;
                    OnPropertyChanged("Replaced");
                }
            }
        }

        public bool IsReplaceVisible
        {
            get
            {
                return _isReplacedVisible;
            }
            set
            {
                if (_isReplacedVisible != value)
                {
                    _isReplacedVisible = value;
                    OnPropertyChanged("IsReplaceVisible");
                }
            }
        }
        public string PhoneNo
        {
            get { return _phoneNo; }
            set
            {
                if (_phoneNo != value)
                {
                    _phoneNo = value;
                    OnPropertyChanged("PhoneNo");
                }
            }
        }
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Only a TadaModel is accepted. Any other data keeps the previous phone number and
            // replace flag.
            if (parameter.Data != null && parameter.Data is TadaModel)
            {
                var data = parameter.Data as TadaModel;
                IsReplaceVisible = data.IsReplaceNo;
                PhoneNo = data.PhoneNo;
            }
        }

        public void ExecuteCancel(object parameter)
        {
            // Cancel closes at once, with no confirmation prompt.
            CurrentStatus = "cancel";
            OnPropertyChanged("CloseDialog");
        }
        public async void ExecuteNext(object parameter)
        {
            String text = Resources.GetString("Yes");
            String text2 = Resources.GetString("No");
            string[] actions = new string[] { text, text2 };

            // The returned index is looked up in the actions array. The close happens only when
            // that entry equals the localized Yes text; any other choice leaves the dialog open
            // with CurrentStatus unchanged.
            int selectedIndex = await MessagePresenter.ShowAsync("Are you sure want to proceed", Resources.GetString("Confirmation"), actions);
            if (actions[selectedIndex] == text)
            {
                CurrentStatus = "pass";
                OnPropertyChanged("CloseDialog");
            }

        }
        public async void ExecuteSubmit(object parameter)
        {
            // A null or empty number shows a prompt and keeps the dialog open, without asking for
            // confirmation.
            if (String.IsNullOrEmpty(PhoneNo))
            {
                MessagePresenter.Show("Please input phone number");
            }
            else
            {
                String text = Resources.GetString("Yes");
                String text2 = Resources.GetString("No");
                string[] actions = new string[] { text, text2 };

                // Same Yes/No pattern as ExecuteNext, but it sets "submit". The number itself is
                // not checked beyond being non-empty.
                int selectedIndex = await MessagePresenter.ShowAsync("Are you sure want to submit", Resources.GetString("Confirmation"), actions);
                if (actions[selectedIndex] == text)
                {
                    CurrentStatus = "submit";
                    OnPropertyChanged("CloseDialog");
                }

            }
        }
    }
}
