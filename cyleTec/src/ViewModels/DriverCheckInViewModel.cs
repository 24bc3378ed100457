/*
 * Drives a check-in dialog in which a driver enters an order number. Submit with an empty number
 * sets ShowWarning and keeps the dialog open. Otherwise both Submit and Cancel raise a change
 * notification named "Close" for the view to react to. IsSubmit records which of the two paths
 * closed it. The instance listens to its own PropertyChanged so the warning clears as soon as a
 * number is typed.
 */
using cyleTec.Containers;
using Intersoft.Fensalix.Input;
using System;
using System.ComponentModel;

namespace cyleTec.ViewModels
{
    public class DriverCheckInViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        private string _orderNumber;
        private bool _showWarning;
      
        public string OrderNumber
        {
            get { return this._orderNumber; }
            set
            {
                if (this._orderNumber != value)
                {
                    this._orderNumber = value;
                    this.OnPropertyChanged("OrderNumber");
                }
            }
        }
        public bool ShowWarning
        {
            get { return this._showWarning; }
            set
            {
                if (this._showWarning != value)
                {
                    this._showWarning = value;
                    this.OnPropertyChanged("ShowWarning");
                }
            }
        }
        /// <summary>
        /// Set to true at the start of every submit attempt, even one rejected for an empty number,
        /// and to false by cancel.
        /// </summary>
        public bool IsSubmit { get; set; }

        public DelegateCommand SubmitCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public DriverCheckInViewModel() : base()
        {
            SubmitCommand = new DelegateCommand(ExecuteSubmit);
            CancelCommand = new DelegateCommand(ExecuteCancel);
            // Subscribes to its own change events. This handler is removed again in Dispose.
            PropertyChanged += OnItemPropertyChanged;
        }
        public void ExecuteSubmit(object parameter)
        {
            IsSubmit = true;
            // Null and empty strings both count as missing, but whitespace does not.
            if (String.IsNullOrEmpty(this.OrderNumber))
            {
                ShowWarning = true;
                return;
            }
            else
            {
                // "Close" is not a property here; it is a notification name the view observes.
                this.OnPropertyChanged("Close");
            }
           
        }

        public void RaisePropertyChange(string parameter)
        {
            this.OnPropertyChanged(parameter);
        }

        public void ExecuteCancel(object parameter)
        {
            IsSubmit = false;
            // Clears any pending warning so the dialog does not reopen with it showing.
            ShowWarning = false;
            this.OnPropertyChanged("Close");
        }

        protected override void Dispose(bool isDisposing)
        {
            PropertyChanged -= OnItemPropertyChanged;
            base.Dispose(isDisposing);
        }

        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to OrderNumber that leaves it non-empty hides the warning. Clearing
            // the number does not bring the warning back until the next submit.
            if (e.PropertyName == "OrderNumber" && !String.IsNullOrEmpty(this.OrderNumber))
            {
                ShowWarning = false;
            }
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
