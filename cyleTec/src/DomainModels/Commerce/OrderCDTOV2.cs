/*
 * Carries one commerce order with its totals, payment, shipping, fulfilment, customer and driver
 * data, plus screen state for showing it in a list. The data part is plain auto-properties.
 * Properties marked IgnoreDataMember are left out of data contract serialization and exist only
 * for display. Most display properties keep a backing field and call OnPropertyChanged from
 * ModelBase when an assigned value differs, so bound views refresh. Others are computed on each
 * read from OrderDetails or from the button labels, and some setters also raise notifications for
 * those computed names.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderCDTOV2 : ModelBase
    {
        /// <summary>
        /// Backing fields for the notifying properties below; _orderDetails is also the source that
        /// ProductImage and ProductName read from.
        /// </summary>
        private bool _showSeparator;
        private string _otherProductNameLabel;
        private bool _otherProductVisibility;
        private List<OrderDetailCDTO> _orderDetails;
        private string _rightButtonLabel;
        private string _rightButton1Label;
        private int _indicatorStatus;
        private string _indicatorStatusLabel;
        private bool _primaryIndicator;
        private bool _warningIndicator;
        private bool _successIndicator;
        private bool _dangerIndicator;
        private bool _paymentPendingVisible;

        public Guid OrderId { get; set; }

        public int OrderNumber { get; set; }

        public string OrderReference { get; set; }

        public Guid? FulfillmentId { get; set; }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime OrderDate { get; set; }

        /// <summary>
        /// Also serialized as UTC; nullable, so an order can carry no value here.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? FullfilmentDate { get; set; }

        public decimal Subtotal { get; set; }

        public decimal TotalTaxAmount { get; set; }

        public bool TaxInclusive { get; set; }

        public decimal? TotalOrderAmount { get; set; }

        public decimal TotalAmount { get; set; }

        public string PaymentGateway { get; set; }

        public string PaymentStatus { get; set; }

        public decimal TransactionAmount { get; set; }

        public decimal? ShippingFee { get; set; }

        public string ShippingName { get; set; }

        public string ShippingLogo { get; set; }

        public string TrackingNumber { get; set; }

        public string FullfillmentStatus { get; set; }

        public string OrderFulfilmentStatus { get; set; }

        public string FulfillmentProperties { get; set; }

        public string SecondTrackingNumber { get; set; }

        public string OrderStatus { get; set; }

        public string ShippingAddress { get; set; }

        public string Notes { get; set; }

        public string CustomerFirstName { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerPhone { get; set; }

        public Guid CustomerId { get; set; }

        public bool? IsIntegrated { get; set; }

        public string TrackingUrl { get; set; }

        public OnlineOrderDeliveryData DriverInformation { get; set; }

        public List<FulfillmentEventCommerceOrder> FulfillmentEventCommerceOrders { get; set; }

        [IgnoreDataMember]
        public bool ShowSeparator
        {
            get { return _showSeparator; }
            // The inequality check suppresses the notification when the same value is assigned
            // again, so repeated writes cause no extra view refresh.
            set
            {
                if (_showSeparator != value)
                {
                    _showSeparator = value;
                    OnPropertyChanged("ShowSeparator");
                }
            }
        }

        [IgnoreDataMember]
        public string ProductImage { get { return OrderDetails?.FirstOrDefault()?.ProductImage; } }

        [IgnoreDataMember]
        public string ProductName { get { var first = OrderDetails?.FirstOrDefault(); return first == null ? null : first.Quantity.ToString() + "x " + first.ProductName; } }

        [IgnoreDataMember]
        public string OtherProductNameLabel
        {
            get { return _otherProductNameLabel; }
            set
            {
                if (_otherProductNameLabel != value)
                {
                    _otherProductNameLabel = value;
                    OnPropertyChanged("OtherProductNameLabel");
                }
            }
        }

        [IgnoreDataMember]
        public bool OtherProductVisibility
        {
            get { return _otherProductVisibility; }
            set
            {
                if (_otherProductVisibility != value)
                {
                    _otherProductVisibility = value;
                    OnPropertyChanged("OtherProductVisibility");
                }
            }
        }

        public List<OrderDetailCDTO> OrderDetails
        {
            get
            {
                return _orderDetails;
            }
            // Compares list references: assigning a different list raises OrderDetails, while
            // adding to or removing from the current list raises nothing.
            set
            {
                if (_orderDetails != value)
                {
                    _orderDetails = value;
                    OnPropertyChanged("OrderDetails");
                }
            }
        }

        [IgnoreDataMember]
        public string LeftButtonLabel { get; set; }

        [IgnoreDataMember]
        public string RightButton1Label
        {
            get { return _rightButton1Label; }
            // Also raises RightButton1Visibility, because that property is computed from this
            // label and has no setter of its own to announce a change.
            set
            {
                if(_rightButton1Label != value)
                {
                    _rightButton1Label = value;
                    OnPropertyChanged("RightButton1Label");
                    OnPropertyChanged("RightButton1Visibility");
                }
            }
        }

        [IgnoreDataMember]
        public string RightButtonLabel
        {
            get { return _rightButtonLabel; }
            // Raises RightButtonVisibility too, since that flag is derived from this label.
            set
            {
                if(_rightButtonLabel != value)
                {
                    _rightButtonLabel = value;
                    OnPropertyChanged("RightButtonLabel");
                    OnPropertyChanged("RightButtonVisibility");
                }
            }
        }

        [IgnoreDataMember]
        public bool LeftButtonVisibility { get { return !string.IsNullOrEmpty(LeftButtonLabel); } }

        [IgnoreDataMember]
        public bool RightButtonVisibility { get { return !string.IsNullOrEmpty(RightButtonLabel); } }

        [IgnoreDataMember]
        public bool RightButton1Visibility { get { return !string.IsNullOrEmpty(RightButton1Label); } }

        [IgnoreDataMember]
        public int IndicatorStatus
        {
            get { return _indicatorStatus; }
            // Raising PrimaryIndicator, WarningIndicator, SuccessIndicator and DangerIndicator
            // along with IndicatorStatus makes bound views re-read those flags. Their values live
            // in their own fields and are not changed by this setter, so they must be assigned
            // separately. Assigning the current status again raises nothing.
            set
            {
                if (_indicatorStatus != value)
                {
                    _indicatorStatus = value;
                    OnPropertyChanged("IndicatorStatus");
                    OnPropertyChanged("PrimaryIndicator");
                    OnPropertyChanged("WarningIndicator");
                    OnPropertyChanged("SuccessIndicator");
                    OnPropertyChanged("DangerIndicator");
                }
            }
        }

        [IgnoreDataMember]
        public string IndicatorStatusLabel
        {
            get { return _indicatorStatusLabel; }
            set
            {
                if (_indicatorStatusLabel != value)
                {
                    _indicatorStatusLabel = value;
                    OnPropertyChanged("IndicatorStatusLabel");
                }
            }
        }

        [IgnoreDataMember]
        public bool PrimaryIndicator
        {
            get { return _primaryIndicator; }
            set
            {
                if (_primaryIndicator != value)
                {
                    _primaryIndicator = value;
                    OnPropertyChanged("PrimaryIndicator");
                }
            }
        }

        [IgnoreDataMember]
        public bool WarningIndicator
        {
            get { return _warningIndicator; }
            set
            {
                if (_warningIndicator != value)
                {
                    _warningIndicator = value;
                    OnPropertyChanged("WarningIndicator");
                }
            }
        }

        [IgnoreDataMember]
        public bool SuccessIndicator
        {
            get { return _successIndicator; }
            set
            {
                if (_successIndicator != value)
                {
                    _successIndicator = value;
                    OnPropertyChanged("SuccessIndicator");
                }
            }
        }

        [IgnoreDataMember]
        public bool DangerIndicator
        {
            get { return _dangerIndicator; }
            set
            {
                if (_dangerIndicator != value)
                {
                    _dangerIndicator = value;
                    OnPropertyChanged("DangerIndicator");
                }
            }
        }

        [IgnoreDataMember]
        public bool PaymentPendingVisible
        {
            get { return _paymentPendingVisible; }
            set
            {
                if (_paymentPendingVisible != value)
                {
                    _paymentPendingVisible = value;
                    OnPropertyChanged("PaymentPendingVisible");
                }
            }
        }

        [IgnoreDataMember]
        public string WarningIndicatorLabel { get; set; }

        [IgnoreDataMember]
        public string PrimaryIndicatorLabel { get; set; }

        [IgnoreDataMember]
        public string SuccessIndicatorLabel { get; set; }

        [IgnoreDataMember]
        public string CanceledIndicatorLabel { get; set; }

        [IgnoreDataMember]
        public string PaymentPendingIndicatorLabel { get; set; }
    }
}
