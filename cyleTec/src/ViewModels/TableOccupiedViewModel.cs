/*
 * Shows a summary of the order at an occupied table and lets the user pick one of three actions.
 * When it is navigated to with an Order as data, it copies that order's fields into label
 * properties. Each label raises a change notification only when its value actually changes. Each
 * command stores its choice as a string in SelectedCommand and then raises a change notification
 * named "Close". A listener watching "Close" can then read SelectedCommand to learn which action
 * was chosen.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using System.Linq;
using System.Text;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class TableOccupiedViewModel : ViewModelBase
    {
        private string _orderReferenceabel;

        private string _dateLabel;

        private string _tableNameLabel;

        private string _customerNameLabel;

        private decimal _totalPriceLabel;

        private string _totalPaxLabel;
                
        public bool IsPaid { get { return !IsNotPaid; } }

        /// <summary>
        /// Worked out on every read. The order counts as paid only when Order is set and Status
        /// equals "completed" under case-sensitive string comparison, so a null Order or a status
        /// such as "Completed" gives true here.
        /// </summary>
        public bool IsNotPaid
        {
            get
            {
                if (Order != null && Order.Status == "completed")
                {
                    return false;
                }
                return true;
            }
        }

        public string ViewOrderText
        {
            get
            {
                return this.Resources.GetString("ViewOrder");
            }
        }

        public string PrintBillText
        {
            get
            {
                return this.Resources.GetString("PrintBill");
            }
        }

        public string CheckOutText
        {
            get
            {
                return this.Resources.GetString("CheckOut");
            }
        }

        /// <summary>
        /// Has no change notification. It is null until a command runs, then holds "ViewOrder",
        /// "CheckOut" or "PrintBill".
        /// </summary>
        public string SelectedCommand
        {
            get;
            set;
        }

        public string TableNameLabel
        {
            get
            {
                return _tableNameLabel;
            }
            set
            {
                // Assigning the value it already holds raises no PropertyChanged. The other label
                // setters follow the same pattern.
                if (_tableNameLabel != value)
                {
                    _tableNameLabel = value;
                    OnPropertyChanged("TableNameLabel");
                }
            }
        }

        public string OrderReferenceLabel
        {
            get
            {
                return _orderReferenceabel;
            }
            set
            {
                if (_orderReferenceabel != value)
                {
                    _orderReferenceabel = value;
                    OnPropertyChanged("OrderReferenceLabel");
                }
            }
        }

        public string CustomerNameLabel
        {
            get
            {
                return _customerNameLabel;
            }
            set
            {
                if (_customerNameLabel != value)
                {
                    _customerNameLabel = value;
                    OnPropertyChanged("CustomerNameLabel");
                }
            }
        }

        /// <summary>
        /// Unlike the other labels, this holds the raw decimal amount rather than text.
        /// </summary>
        public decimal TotalPriceLabel
        {
            get
            {
                return _totalPriceLabel;
            }
            set
            {
                if (_totalPriceLabel != value)
                {
                    _totalPriceLabel = value;
                    OnPropertyChanged("TotalPriceLabel");
                }
            }
        }

        public string TotalPaxLabel
        {
            get
            {
                return _totalPaxLabel;
            }
            set
            {
                if (_totalPaxLabel != value)
                {
                    _totalPaxLabel = value;
                    OnPropertyChanged("TotalPaxLabel");
                }
            }
        }

        public string DateLabel
        {
            get
            {
                return _dateLabel;
            }
            set
            {
                if (_dateLabel != value)
                {
                    _dateLabel = value;
                    OnPropertyChanged("DateLabel");
                }
            }
        }

        public DelegateCommand ViewOrderCommand { get; set; }

        public DelegateCommand CheckOutCommand { get; set; }
        
        public DelegateCommand PrintBillCommand { get; set; }
        
        /// <summary>
        /// Setting this raises no change notification, so bindings to IsPaid or IsNotPaid are not
        /// refreshed by this setter.
        /// </summary>
        public DomainModels.Commerce.Order Order { get; set; }

        public TableOccupiedViewModel()
        {
            ViewOrderCommand = new DelegateCommand(ExecuteViewOrder);
            CheckOutCommand = new DelegateCommand(ExecuteCheckOut);
            PrintBillCommand = new DelegateCommand(ExecutePrintBill);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // When Data is not an Order, Order and every label keep the values from any earlier
            // navigation.
            if (parameter.Data != null && parameter.Data is DomainModels.Commerce.Order)
            {
                Order = parameter.Data as DomainModels.Commerce.Order;
                DateLabel = Order.OrderDate.ToString();
                TableNameLabel = Order.MetaFieldsModel.Table;
                // With no customer, CustomerNameLabel is left as it was, which may be a name from
                // an earlier order.
                if (Order.Customer != null)
                {
                    CustomerNameLabel = Order.Customer.FullName;
                }
                TotalPaxLabel = Order.MetaFieldsModel.NumberOfPerson.ToString();
                TotalPriceLabel = Order.TotalAmount;
                OrderReferenceLabel = Order.OrderReference;
            }
        }

        /// <summary>
        /// The parameter is ignored. SelectedCommand is set before "Close" is raised so that a
        /// listener reacting to "Close" already sees the choice.
        /// </summary>
        public void ExecuteViewOrder(object parameter)
        {
            SelectedCommand = "ViewOrder";
                        
            OnPropertyChanged("Close");            
        }
        

        /// <summary>
        /// Follows the same order as ExecuteViewOrder, recording "CheckOut" before raising "Close".
        /// </summary>
        public void ExecuteCheckOut(object parameter)
        {
            SelectedCommand = "CheckOut";

            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Records "PrintBill" and then raises "Close", so printing the bill also ends in the same
        /// "Close" notification.
        /// </summary>
        public void ExecutePrintBill(object parameter)
        {
            SelectedCommand = "PrintBill";

            OnPropertyChanged("Close"); 
        }
    }
}
