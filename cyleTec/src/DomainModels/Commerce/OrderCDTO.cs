/*
 * Carries one commerce order and its line items for display. OrderCDTO keeps the order's data
 * fields as plain auto-properties and adds presentation state: button labels, indicator flags and
 * labels, and separator and visibility flags. That state is marked IgnoreDataMember, so
 * data-contract serialization skips it. Many of its setters call ModelBase's OnPropertyChanged
 * only on a real change, and some also raise the names of values derived from them. The product
 * summary and image shown for an order are read from the first OrderDetails entry, whose
 * OrderDetailCDTO items are plain data with a fallback image rule.
 */
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Authentication;
using Intersoft.AppFramework.Models;
using cyleTec.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Threading.Tasks;
using cyleTec.ViewModels.Common;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Extends ModelBase for OnPropertyChanged. The data fields just below have no backing fields
    /// and raise no change notification when set.
    /// </summary>
    public class OrderCDTO : ModelBase
    {
        #region Field properties
        public Guid OrderId { get; set; }
        public int OrderNumber { get; set; }
        public string OrderReference { get; set; }
        public Guid? FulfillmentId { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime OrderDate { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? FullfilmentDate { get; set; }
        public Customer Customer { get; set; }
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
        public bool? IsIntegrated { get; set; }
        public string TrackingUrl { get; set; }
        public OnlineOrderDeliveryData DriverInformation { get; set; }
        /// <summary>
        /// No list is created here, so this stays null until it is assigned.
        /// </summary>
        public List<FulfillmentEventCommerceOrder> FulfillmentEventCommerceOrders { get; set; }
        private bool _showSeparator = false;
        [IgnoreDataMember]
        public bool ShowSeparator
        {
            get
            {
                return _showSeparator;
            }
            set
            {
                // A notification is raised only when the value really changes, so assigning the
                // same value twice fires bindings once. The other backed setters below use the
                // same guard.
                if (_showSeparator != value)
                {
                    _showSeparator = value;
                    OnPropertyChanged("ShowSeparator");
                }
            }
        }



        [IgnoreDataMember]
        public string ProductImage
        {
            get
            {
                // This shows the first line item's image. It gives null when no order detail is
                // present.
                return OrderDetails?.FirstOrDefault()?.ProductImage;
            }
        }

        [IgnoreDataMember]
        public string ProductName
        {
            get
            {
                // Takes the first line item. For example, Quantity 2 and ProductName "Latte" give
                // "2x Latte". The result is null when OrderDetails is null or empty, and a null
                // ProductName gives "2x ". The value is computed on each read.
                return OrderDetails?.FirstOrDefault() == null ? null : OrderDetails.FirstOrDefault().Quantity.ToString() + "x " + OrderDetails.FirstOrDefault().ProductName;
            }
        }

        private string _otherProductNameLabel;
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

        private bool _otherProductVisibility = false;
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

        /// <summary>
        /// Unlike the display state around it, this list has no IgnoreDataMember, so it takes part
        /// in data-contract serialization.
        /// </summary>
        private List<OrderDetailCDTO> _orderDetails;
        public List<OrderDetailCDTO> OrderDetails
        {
            get { return _orderDetails; }
            set
            {
                // This is a reference comparison, so a new list with the same items still raises.
                // Only "OrderDetails" is raised; ProductImage and ProductName get no notification
                // of their own and are recomputed when read.
                if (_orderDetails != value)
                {
                    _orderDetails = value;
                    OnPropertyChanged("OrderDetails");
                }
            }
        }



        [IgnoreDataMember]
        public string LeftButtonLabel { get; set; }

        /// <summary>
        /// Backs RightButtonLabel further down, not the property declared directly below it.
        /// </summary>
        private string _rightButtonLabel;
        [IgnoreDataMember]
        public string RightButton1Label
        {
            get { return _rightButton1Label; }
            set
            {
                if (_rightButton1Label != value)
                {
                    _rightButton1Label = value;
                    // RightButton1Visibility is derived from this label, so its name is raised as
                    // well and bindings re-read it.
                    OnPropertyChanged("RightButton1Label");
                    OnPropertyChanged("RightButton1Visibility");
                }
            }
        }
        /// <summary>
        /// Backs RightButton1Label above.
        /// </summary>
        private string _rightButton1Label;
        [IgnoreDataMember]
        public string RightButtonLabel
        {
            get { return _rightButtonLabel; }
            set
            {
                if (_rightButtonLabel != value)
                {
                    _rightButtonLabel = value;
                    OnPropertyChanged("RightButtonLabel");
                    // RightButtonVisibility depends on this label, so its name is raised too.
                    OnPropertyChanged("RightButtonVisibility");
                }
            }
        }
        [IgnoreDataMember]
        public bool LeftButtonVisibility
        {
            get
            {
                // The test is only for null or empty, so a whitespace-only label such as " "
                // counts as visible, while null or "" hides the button.
                if (!string.IsNullOrEmpty(LeftButtonLabel))
                {
                    return true;
                }
                return false;
            }
        }

        [IgnoreDataMember]
        public bool RightButtonVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(RightButtonLabel))
                {
                    return true;
                }
                return false;
            }
        }

        [IgnoreDataMember]
        public bool RightButton1Visibility
        {
            get
            {
                if (!string.IsNullOrEmpty(RightButton1Label))
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// Any int is accepted; no range is checked here.
        /// </summary>
        private int _indicatorStatus;
        [IgnoreDataMember]
        public int IndicatorStatus
        {
            get
            {
                return _indicatorStatus;
            }
            set
            {
                if (_indicatorStatus != value)
                {
                    _indicatorStatus = value;
                    OnPropertyChanged("IndicatorStatus");
                    // These four names are raised so bindings re-read the flags, but their stored
                    // values are not changed here. Each flag keeps what its own setter last
                    // stored.
                    OnPropertyChanged("PrimaryIndicator");
                    OnPropertyChanged("WarningIndicator");
                    OnPropertyChanged("SuccessIndicator");
                    OnPropertyChanged("DangerIndicator");

                }
            }
        }

        private string _indicatorStatusLabel;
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



        private bool _primaryIndicator;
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
        public string WarningIndicatorLabel { get; set; }
        private bool _warningIndicator;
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
        public string PrimaryIndicatorLabel { get; set; }
        private bool _successIndicator;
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
        public string SuccessIndicatorLabel { get; set; }
        private bool _dangerIndicator;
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
        public string CanceledIndicatorLabel { get; set; }
        private bool _paymentPendingVisible;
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
        public string PaymentPendingIndicatorLabel { get; set; }

        #endregion

    }

    /// <summary>
    /// Plain data for one line item. It has no base class, so changes to its properties raise no
    /// notifications.
    /// </summary>
    public class OrderDetailCDTO
    {
        public Guid OrderId { get; set; }
        public Guid OrderDetailId { get; set; }
        public Guid? ProductId { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public string ProductImage { get; set; }

        [IgnoreDataMember]
        public string ResolvedProductImage
        {
            get
            {
                // StartsWith(string) is a case-sensitive, culture-sensitive prefix test. A value
                // starting "https" passes because it also starts with "http", and "HTTP..." does
                // not pass.
                if (!string.IsNullOrEmpty(ProductImage) && ProductImage.StartsWith("http"))
                {
                    return ProductImage;
                }
                // Fallback for null, empty or non-"http" values: "img.png" gives "produk.png".
                return "produk.png";
            }
        }
        public decimal? BasePrice { get; set; }
    }
}
