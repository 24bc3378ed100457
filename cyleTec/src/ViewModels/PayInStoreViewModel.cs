/*
 * Shows a summary of an order passed in through navigation, with Pay and Print actions. Navigated
 * copies the order's date, table, customer, person count, total and reference into label
 * properties that raise change notifications, then raises IsPaid and IsNotPaid so bindings re-read
 * them. Neither command does the work itself: each stores its name in SelectedCommand and raises a
 * "Close" property change, and the listener reads SelectedCommand after that notification. Paid
 * status depends only on Order.Status being "completed".
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
namespace cyleTec.ViewModels
{
    public class PayInStoreViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        private string _orderReferenceabel;
        private string _dateLabel;
        private string _tableNameLabel;
        private string _customerNameLabel;
        private decimal _totalPriceLabel;
        private string _totalPaxLabel;

        public bool IsPaid
        {
            get
            {
                return !IsNotPaid;
            }
        }


        public bool IsNotPaid
        {
            get
            {
                // The comparison is exact and case-sensitive. A null Order, or any other status
                // such as "Completed", counts as not paid.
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

        /// <summary>
        /// This auto-property raises no change notification. It holds "ViewOrder" or "PrintBill"
        /// and is set just before the Close notification.
        /// </summary>
        public string SelectedCommand { get; set; }

        public string TableNameLabel
        {
            get
            {
                return _tableNameLabel;
            }
            set
            {
                // A notification is raised only when the value changes, so assigning the same text
                // again on a later navigation stays silent.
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
        /// Holds the raw decimal amount, not text, despite the Label suffix. No formatting is
        /// applied here.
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
        public DelegateCommand PrintBillCommand { get; set; }

        /// <summary>
        /// This property raises no notification, so Navigated raises IsPaid and IsNotPaid by hand
        /// after assigning it.
        /// </summary>
        public Order Order { get; set; }

        public PayInStoreViewModel()
        {
            ViewOrderCommand = new DelegateCommand(ExecuteViewOrder);
            PrintBillCommand = new DelegateCommand(ExecutePrintBill);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Null or non-Order data is ignored, and the labels from any earlier order stay in
            // place.
            if (parameter.Data != null && parameter.Data is Order)
            {
                Order = (parameter.Data as Order);
                // IsPaid and IsNotPaid are computed from Order, so they must be raised after Order
                // is assigned for bindings to pick up the new values.
                OnPropertyChanged("IsPaid");
                OnPropertyChanged("IsNotPaid");

                // ToString is called with no format, so the text follows the default format of
                // OrderDate's type.
                DateLabel = Order.OrderDate.ToString();
                TableNameLabel = Order.MetaFieldsModel.Table;
                // CustomerNameLabel is only overwritten when a customer exists. If Customer is
                // null, the name from an earlier navigation stays.
                if (Order.Customer != null)
                    CustomerNameLabel = Order.Customer.FullName;
                TotalPaxLabel = Order.MetaFieldsModel.NumberOfPerson.ToString();
                TotalPriceLabel = Order.TotalAmount;
                OrderReferenceLabel = Order.OrderReference;
            }
        }

        public void ExecuteViewOrder(object parameter)
        {
            // SelectedCommand must be set before Close is raised so the listener sees which button
            // was chosen.
            SelectedCommand = "ViewOrder";
            OnPropertyChanged("Close");
        }

        public void ExecutePrintBill(object parameter)
        {
            SelectedCommand = "PrintBill";
            OnPropertyChanged("Close");
        }
    }
}
