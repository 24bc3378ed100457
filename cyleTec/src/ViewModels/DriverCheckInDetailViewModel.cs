/*
 * Shows the details of one order during driver check-in. Navigated receives an Order as navigation
 * data and copies the customer, order number, tracking reference, notes and, when present, the
 * delivery driver's name into bindable properties. It then derives three visibility flags from
 * that order. The flags are plain auto-properties that raise no notification themselves, so
 * RaisePropertyChange lets a caller raise one by name.
 */
using cyleTec.Containers;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class DriverCheckInDetailViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        private string _customerName;
        private string _orderNumber;
        private string _orderReference;
        private string _driverName;
        private string _orderNotes;
      
        public string CustomerName
        {
            get { return this._customerName; }
            set
            {
                if (this._customerName != value)
                {
                    this._customerName = value;
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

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

        public string OrderReference
        {
            get { return this._orderReference; }
            set
            {
                if (this._orderReference != value)
                {
                    this._orderReference = value;
                    this.OnPropertyChanged("OrderReference");
                }
            }
        }

        public string DriverName
        {
            get { return this._driverName; }
            set
            {
                if (this._driverName != value)
                {
                    this._driverName = value;
                    this.OnPropertyChanged("DriverName");
                }
            }
        }

        public string OrderNotes
        {
            get { return this._orderNotes; }
            set
            {
                if (this._orderNotes != value)
                {
                    this._orderNotes = value;
                    this.OnPropertyChanged("OrderNotes");
                }
            }
        }

        /// <summary>
        /// These three flags are set only in Navigated and raise no change events when set.
        /// </summary>
        public bool ShowOrderNotes { get; set; }
        public bool ShowOrderDetail { get; set; }
        public bool ShowOrderReference { get; set; }

        public DriverCheckInDetailViewModel() : base()
        {

        }

        /// <summary>
        /// Raises a change notification for whatever property name the caller passes, including
        /// names with no matching property.
        /// </summary>
        public void RaisePropertyChange(string parameter)
        {
            this.OnPropertyChanged(parameter);
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // The "as" cast yields null when the navigation data is not an Order.
            var order = parameter.Data as Order;

            // MetaFieldsModel may be null here, as the later lines also allow.
            CustomerName = order.MetaFieldsModel?.CustomerName;
            // Converted with ToString, so OrderNumber is always text for binding whatever the
            // underlying type.
            OrderNumber = order.OrderNumber.ToString();
            // DriverName is assigned only when the delivery data has a non-empty name; otherwise
            // it keeps its previous value.
            if (order.MetaFieldsModel?.OnlineOrderState?.DeliveryData != null)
            {
                if (!string.IsNullOrEmpty(order.MetaFieldsModel?.OnlineOrderState?.DeliveryData?.Name))
                {
                    DriverName = order.MetaFieldsModel?.OnlineOrderState?.DeliveryData?.Name;
                }
            }
            OrderNotes = order.Notes;
            OrderReference = order.TrackingNumber;
            // Order detail shows when an online order state exists; the notes panel is its exact
            // opposite. For example, an order with no OnlineOrderState gets ShowOrderDetail false
            // and ShowOrderNotes true.
            ShowOrderDetail = order.MetaFieldsModel?.OnlineOrderState != null;
            ShowOrderNotes = !ShowOrderDetail;
            // Based on the TrackingNumber just copied into OrderReference, so null and "" both
            // hide it.
            ShowOrderReference = !string.IsNullOrEmpty(this.OrderReference);
        }
    }
}
