/*
 * Holds one row of a sales report as plain stored values: ten decimal money amounts, three int
 * counts and twelve strings, none computed from another. Each property setter compares the new
 * value with its backing field and, only on a difference, writes the field and then calls
 * OnPropertyChanged with the property's name. Four overrides, SetValue, GetValue,
 * HasPropertyAccessor and GetType, list the same twenty-five names as strings, each in its own if
 * chain and in the same order, so a caller can write, read and type-check any property by name.
 * SetValue writes through the public setters, so writes by name raise the same notifications as
 * direct ones.
 */
using System;
using Intersoft.AppFramework.Models;
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// One row of the sales report. Every property raises a change notification, and only when the
    /// new value differs from the stored one. The name-based accessors below look up a property by
    /// its exact name string.
    /// </summary>
    public class OrderSalesReportItem : ModelBase
    {
        /// <summary>
        /// Starts at 0m. It changes only through the Promotion setter, or through
        /// SetValue("Promotion", ...), which calls that setter.
        /// </summary>
        private decimal _promotion;
        public decimal Promotion
        {
            // Returns the stored field as it is. The getter does no rounding or conversion, so the
            // scale kept by the setter is what callers see.
            get { return _promotion; }
            set
            {
                // This guard means assigning an equal value raises no notification. Decimal
                // equality ignores scale: setting 1.00m over 1.0m counts as no change, so the
                // field keeps the old 1.0m and nothing is notified.
                if (_promotion != value)
                {
                    // The field is written before the notification call. A handler that reads
                    // Promotion back during that call gets the new value, not the old one.
                    _promotion = value;
                    // The string passed here must match the property name exactly. Listeners that
                    // filter by name would otherwise never see the change.
                    OnPropertyChanged("Promotion");
                }
            }
        }

        /// <summary>
        /// Null until first set, so GetValue("Title") on a new item returns null, not an empty
        /// string.
        /// </summary>
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                // String != compares contents ordinally, not references. Another string instance
                // with the same characters counts as no change. Going from null to "" is a change
                // and notifies.
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Starts at 0. GetValue("Orders") on a new item returns a boxed 0.
        /// </summary>
        private int _orders;
        public int Orders
        {
            get { return _orders; }
            set
            {
                // Int comparison is exact. Setting 3 and then 3 again calls OnPropertyChanged
                // once.
                if (_orders != value)
                {
                    _orders = value;
                    OnPropertyChanged("Orders");
                }
            }
        }

        /// <summary>
        /// GrossSales, TotalSales and NetSales are separate fields. Nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private decimal _grossSales;
        public decimal GrossSales
        {
            get { return _grossSales; }
            set
            {
                // No other property is recomputed when GrossSales changes. A listener watching
                // NetSales or TotalSales gets no notification from this assignment.
                if (_grossSales != value)
                {
                    _grossSales = value;
                    OnPropertyChanged("GrossSales");
                }
            }
        }

        private decimal _totalSales;
        public decimal TotalSales
        {
            get { return _totalSales; }
            set
            {
                if (_totalSales != value)
                {
                    // As in every setter here, the field is assigned before OnPropertyChanged, so
                    // handlers read the updated TotalSales.
                    _totalSales = value;
                    OnPropertyChanged("TotalSales");
                }
            }
        }

        /// <summary>
        /// An int, while the customer's name, city, country and state are separate string
        /// properties. This class does not link them.
        /// </summary>
        private int _customer;
        public int Customer
        {
            get { return _customer; }
            set
            {
                // Setting 0 on a new item raises nothing, because the field already holds the
                // default 0.
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged("Customer");
                }
            }
        }

        /// <summary>
        /// The setter has no range check. Any decimal, negative or above GrossSales, is stored as
        /// given.
        /// </summary>
        private decimal _discount;
        public decimal Discount
        {
            get { return _discount; }
            set
            {
                // A change of sign, say from 5m to -5m, is a change and notifies. Moving from 0m
                // to 0.00m is not, because the two compare equal.
                if (_discount != value)
                {
                    _discount = value;
                    OnPropertyChanged("Discount");
                }
            }
        }

        private decimal _refunds;
        public decimal Refunds
        {
            get { return _refunds; }
            set
            {
                // Refunds accepts any decimal, including negative amounts. The sign is stored as
                // passed, with no normalising.
                if (_refunds != value)
                {
                    _refunds = value;
                    OnPropertyChanged("Refunds");
                }
            }
        }

        private decimal _netSales;
        public decimal NetSales
        {
            get { return _netSales; }
            set
            {
                // NetSales is stored as given, not derived. A value that disagrees with GrossSales
                // minus Discount and Refunds is kept as is.
                if (_netSales != value)
                {
                    _netSales = value;
                    OnPropertyChanged("NetSales");
                }
            }
        }

        private decimal _additionalCharges;
        public decimal AdditionalCharges
        {
            get { return _additionalCharges; }
            set
            {
                // Same guard as the other decimal setters. Only a value that compares unequal to
                // the stored one writes the field and notifies.
                if (_additionalCharges != value)
                {
                    _additionalCharges = value;
                    OnPropertyChanged("AdditionalCharges");
                }
            }
        }

        private decimal _taxes;
        public decimal Taxes
        {
            get { return _taxes; }
            set
            {
                // Taxes are not added into TotalSales here. Each amount changes only through its
                // own setter.
                if (_taxes != value)
                {
                    _taxes = value;
                    OnPropertyChanged("Taxes");
                }
            }
        }

        private decimal _shipping;
        public decimal Shipping
        {
            get { return _shipping; }
            set
            {
                // A Shipping change notifies only under the name "Shipping". Listeners of totals
                // receive nothing.
                if (_shipping != value)
                {
                    _shipping = value;
                    OnPropertyChanged("Shipping");
                }
            }
        }

        private decimal _rounding;
        public decimal Rounding
        {
            get { return _rounding; }
            set
            {
                // Rounding may be positive or negative. The guard only compares values, so -0.01m
                // replacing 0.01m notifies.
                if (_rounding != value)
                {
                    _rounding = value;
                    OnPropertyChanged("Rounding");
                }
            }
        }

        private string _channel;
        public string Channel
        {
            get { return _channel; }
            set
            {
                // Null and "" are different values here. Clearing Channel from null to "" raises a
                // notification, and so does the reverse.
                if (_channel != value)
                {
                    _channel = value;
                    OnPropertyChanged("Channel");
                }
            }
        }

        private string _outlet;
        public string Outlet
        {
            get { return _outlet; }
            set
            {
                // The string comparison is case-sensitive. "Main" replacing "main" counts as a
                // change and notifies.
                if (_outlet != value)
                {
                    _outlet = value;
                    OnPropertyChanged("Outlet");
                }
            }
        }

        private string _register;
        public string Register
        {
            get { return _register; }
            set
            {
                // Like the other string properties, Register stays null until a setter or SetValue
                // assigns it.
                if (_register != value)
                {
                    _register = value;
                    OnPropertyChanged("Register");
                }
            }
        }

        private string _paymentStatus;
        public string PaymentStatus
        {
            get { return _paymentStatus; }
            set
            {
                // PaymentStatus is free text. The setter accepts any string, with no check against
                // a fixed set of statuses.
                if (_paymentStatus != value)
                {
                    _paymentStatus = value;
                    OnPropertyChanged("PaymentStatus");
                }
            }
        }

        /// <summary>
        /// Backing field for User, null on a new item.
        /// </summary>
        private string _user;

        public string User
        {
            get { return _user; }
            set
            {
                // Equal contents raise nothing, whatever instance is passed. Only a content
                // difference writes the field and notifies.
                if (_user != value)
                {
                    _user = value;
                    OnPropertyChanged("User");
                }
            }
        }

        private string _fulfillmentStatus;

        public string FulfillmentStatus
        {
            get { return _fulfillmentStatus; }
            set
            {
                // FulfillmentStatus and PaymentStatus are independent fields, and setting one
                // leaves the other untouched.
                if (_fulfillmentStatus != value)
                {
                    _fulfillmentStatus = value;
                    OnPropertyChanged("FulfillmentStatus");
                }
            }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set
            {
                // Status is stored apart from PaymentStatus and FulfillmentStatus. None of the
                // three is derived from the others.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        private string _customerName;

        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                // CustomerName changes do not touch the int Customer property, and Customer
                // changes do not touch CustomerName.
                if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        private string _customerCity;

        public string CustomerCity
        {
            get { return _customerCity; }
            set
            {
                // Accepts any string, including null and "", which count as different values.
                if (_customerCity != value)
                {
                    _customerCity = value;
                    OnPropertyChanged("CustomerCity");
                }
            }
        }

        private string _customerCountry;

        public string CustomerCountry
        {
            get { return _customerCountry; }
            set
            {
                // CustomerCountry is stored as given, with no trimming or case folding before the
                // comparison.
                if (_customerCountry != value)
                {
                    _customerCountry = value;
                    OnPropertyChanged("CustomerCountry");
                }
            }
        }

        private string _customerState;

        public string CustomerState
        {
            get { return _customerState; }
            set
            {
                // Like its sibling address fields, CustomerState is independent, and changing it
                // notifies only "CustomerState".
                if (_customerState != value)
                {
                    _customerState = value;
                    OnPropertyChanged("CustomerState");
                }
            }
        }

        /// <summary>
        /// Starts at 0. The setter accepts negative counts, since it does no range check.
        /// </summary>
        private int _itemQuantities;
        public int ItemQuantities
        {
            get { return _itemQuantities; }
            set
            {
                // Plain int comparison. Setting 0 on a new item raises nothing.
                if (_itemQuantities != value)
                {
                    _itemQuantities = value;
                    OnPropertyChanged("ItemQuantities");
                }
            }
        }

        /// <summary>
        /// This sets a property by name. The comparison is ordinal and case-sensitive, so "orders"
        /// will not match "Orders". Each branch unboxes to the declared type. A boxed value of
        /// another numeric type, such as a boxed long for Orders or a boxed double for Discount,
        /// throws InvalidCastException. Null throws for the int and decimal properties. Null is
        /// accepted for the string ones.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
        {
            // Each branch ends in return, so at most one setter runs per call. The names are
            // distinct, so the order of the branches does not change the result.
            if (propertyName == "Orders")
            {
                // The value must be a boxed Int32 exactly. A boxed Int64 or Int16 holding the same
                // number still fails to unbox.
                Orders = (System.Int32)value;
                return;
            }

            if (propertyName == "Promotion")
            {
                // A boxed double such as 5.0 fails here. The caller must pass a decimal, such as
                // 5.0m.
                Promotion = (System.Decimal)value;
                return;
            }

            // A non-string object, such as a boxed int 5, throws InvalidCastException here. The
            // cast does not call ToString.
            if (propertyName == "Title")
            {
                Title = (System.String)value;
                return;
            }

            // Writing by name goes through the AdditionalCharges setter, so the equality guard
            // still applies. Passing the value already stored raises no notification.
            if (propertyName == "AdditionalCharges")
            {
                AdditionalCharges = (System.Decimal)value;
                return;
            }

            if (propertyName == "Channel")
            {
                Channel = (System.String)value;
                return;
            }

            // Customer needs a boxed Int32, like Orders. A boxed decimal holding a whole number,
            // such as 12m, still fails to unbox.
            if (propertyName == "Customer")
            {
                Customer = (System.Int32)value;
                return;
            }

            if (propertyName == "CustomerCity")
            {
                CustomerCity = (System.String)value;
                return;
            }

            if (propertyName == "CustomerCountry")
            {
                CustomerCountry = (System.String)value;
                return;
            }

            if (propertyName == "CustomerName")
            {
                CustomerName = (System.String)value;
                return;
            }

            if (propertyName == "CustomerState")
            {
                CustomerState = (System.String)value;
                return;
            }

            if (propertyName == "Discount")
            {
                Discount = (System.Decimal)value;
                return;
            }

            if (propertyName == "FulfillmentStatus")
            {
                FulfillmentStatus = (System.String)value;
                return;
            }

            if (propertyName == "GrossSales")
            {
                GrossSales = (System.Decimal)value;
                return;
            }

            if (propertyName == "NetSales")
            {
                NetSales = (System.Decimal)value;
                return;
            }

            if (propertyName == "Outlet")
            {
                Outlet = (System.String)value;
                return;
            }

            if (propertyName == "PaymentStatus")
            {
                PaymentStatus = (System.String)value;
                return;
            }

            if (propertyName == "Refunds")
            {
                Refunds = (System.Decimal)value;
                return;
            }

            if (propertyName == "Register")
            {
                Register = (System.String)value;
                return;
            }

            if (propertyName == "Rounding")
            {
                Rounding = (System.Decimal)value;
                return;
            }

            if (propertyName == "Shipping")
            {
                Shipping = (System.Decimal)value;
                return;
            }

            if (propertyName == "Status")
            {
                Status = (System.String)value;
                return;
            }

            if (propertyName == "Taxes")
            {
                Taxes = (System.Decimal)value;
                return;
            }

            if (propertyName == "TotalSales")
            {
                TotalSales = (System.Decimal)value;
                return;
            }

            if (propertyName == "User")
            {
                User = (System.String)value;
                return;
            }

            // The last named branch. A new property needs a branch here and matching branches in
            // GetValue, HasPropertyAccessor and GetType.
            if (propertyName == "ItemQuantities")
            {
                ItemQuantities = (System.Int32)value;
                return;
            }

            // Names not matched above go to the base class. Adding a property here without a
            // branch leaves its handling to the base.
            base.SetValue(propertyName, value);
        }

        /// <summary>
        /// This reads a property by name. The int and decimal properties come back boxed as a new
        /// object on each call, so compare the results with Equals, not ==.
        /// </summary>
        protected override object GetValue(string propertyName)
        {
            // The branches follow the same name order as SetValue. On a new item this one returns
            // a boxed 0.
            if (propertyName == "Orders")
            {
                return this.Orders;
            }

            if (propertyName == "Promotion")
            {
                return this.Promotion;
            }

            // String properties return the stored reference without boxing, so an unset one yields
            // null.
            if (propertyName == "Title")
            {
                return this.Title;
            }

            if (propertyName == "AdditionalCharges")
            {
                return this.AdditionalCharges;
            }

            if (propertyName == "Channel")
            {
                return this.Channel;
            }

            if (propertyName == "Customer")
            {
                return this.Customer;
            }

            if (propertyName == "CustomerCity")
            {
                return this.CustomerCity;
            }

            if (propertyName == "CustomerCountry")
            {
                return this.CustomerCountry;
            }

            if (propertyName == "CustomerName")
            {
                return this.CustomerName;
            }

            if (propertyName == "CustomerState")
            {
                return this.CustomerState;
            }

            // Returns the stored decimal with its scale. After setting 2.50m, the boxed result
            // still carries 2.50m.
            if (propertyName == "Discount")
            {
                return this.Discount;
            }

            if (propertyName == "FulfillmentStatus")
            {
                return this.FulfillmentStatus;
            }

            if (propertyName == "GrossSales")
            {
                return this.GrossSales;
            }

            if (propertyName == "NetSales")
            {
                return this.NetSales;
            }

            if (propertyName == "Outlet")
            {
                return this.Outlet;
            }

            if (propertyName == "PaymentStatus")
            {
                return this.PaymentStatus;
            }

            if (propertyName == "Refunds")
            {
                return this.Refunds;
            }

            if (propertyName == "Register")
            {
                return this.Register;
            }

            if (propertyName == "Rounding")
            {
                return this.Rounding;
            }

            if (propertyName == "Shipping")
            {
                return this.Shipping;
            }

            if (propertyName == "Status")
            {
                return this.Status;
            }

            if (propertyName == "Taxes")
            {
                return this.Taxes;
            }

            if (propertyName == "TotalSales")
            {
                return this.TotalSales;
            }

            if (propertyName == "User")
            {
                return this.User;
            }

            // Keep this branch in step with the ItemQuantities branch in SetValue, so a name that
            // can be written can also be read here.
            if (propertyName == "ItemQuantities")
            {
                return this.ItemQuantities;
            }

            // Names not listed above are resolved by the base class.
            return base.GetValue(propertyName);
        }

        /// <summary>
        /// This returns true for each name listed here, and defers every other name to the base
        /// class.
        /// </summary>
        protected override bool HasPropertyAccessor(string propertyName)
        {
            // Each name listed here has matching branches in SetValue, GetValue and GetType,
            // twenty-five in all. A name added here alone would report an accessor that those
            // methods pass to the base class.
            if (propertyName == "Orders")
            {
                return true;
            }

            if (propertyName == "Promotion")
            {
                return true;
            }

            if (propertyName == "Title")
            {
                return true;
            }

            if (propertyName == "AdditionalCharges")
            {
                return true;
            }

            if (propertyName == "Channel")
            {
                return true;
            }

            if (propertyName == "Customer")
            {
                return true;
            }

            if (propertyName == "CustomerCity")
            {
                return true;
            }

            if (propertyName == "CustomerCountry")
            {
                return true;
            }

            if (propertyName == "CustomerName")
            {
                return true;
            }

            if (propertyName == "CustomerState")
            {
                return true;
            }

            if (propertyName == "Discount")
            {
                return true;
            }

            if (propertyName == "FulfillmentStatus")
            {
                return true;
            }

            if (propertyName == "GrossSales")
            {
                return true;
            }

            if (propertyName == "NetSales")
            {
                return true;
            }

            if (propertyName == "Outlet")
            {
                return true;
            }

            if (propertyName == "PaymentStatus")
            {
                return true;
            }

            if (propertyName == "Refunds")
            {
                return true;
            }

            if (propertyName == "Register")
            {
                return true;
            }

            if (propertyName == "Rounding")
            {
                return true;
            }

            if (propertyName == "Shipping")
            {
                return true;
            }

            if (propertyName == "Status")
            {
                return true;
            }

            if (propertyName == "Taxes")
            {
                return true;
            }

            if (propertyName == "TotalSales")
            {
                return true;
            }

            if (propertyName == "User")
            {
                return true;
            }

            if (propertyName == "ItemQuantities")
            {
                return true;
            }

            // Only names not matched above reach this call, so the result for them depends
            // entirely on the base class.
            return base.HasPropertyAccessor(propertyName);
        }

        /// <summary>
        /// This reports the declared type for a property name. For each name it must agree with the
        /// cast in SetValue, for example Int32 for Orders in both places. Otherwise a value
        /// converted to the reported type would fail to unbox there.
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            // Customer, Orders and ItemQuantities are counts held as Int32, unlike the money
            // fields, which are Decimal.
            if (propertyName == "Orders")
            {
                // This override takes a name, so it is separate from the parameterless
                // object.GetType(), which still returns this class's runtime type.
                return typeof(System.Int32);
            }

            if (propertyName == "Promotion")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Title")
            {
                // The twelve string properties all report String. SetValue takes null for these,
                // since null casts to String.
                return typeof(System.String);
            }

            if (propertyName == "AdditionalCharges")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Channel")
            {
                return typeof(System.String);
            }

            if (propertyName == "Customer")
            {
                // Reported as Int32 to match the cast in the Customer branch of SetValue.
                return typeof(System.Int32);
            }

            if (propertyName == "CustomerCity")
            {
                return typeof(System.String);
            }

            if (propertyName == "CustomerCountry")
            {
                return typeof(System.String);
            }

            if (propertyName == "CustomerName")
            {
                return typeof(System.String);
            }

            if (propertyName == "CustomerState")
            {
                return typeof(System.String);
            }

            if (propertyName == "Discount")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "FulfillmentStatus")
            {
                return typeof(System.String);
            }

            if (propertyName == "GrossSales")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "NetSales")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Outlet")
            {
                return typeof(System.String);
            }

            if (propertyName == "PaymentStatus")
            {
                return typeof(System.String);
            }

            if (propertyName == "Refunds")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Register")
            {
                return typeof(System.String);
            }

            if (propertyName == "Rounding")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Shipping")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "Status")
            {
                return typeof(System.String);
            }

            if (propertyName == "Taxes")
            {
                // All ten money properties report Decimal. A double for any of them has to be
                // turned into a decimal before SetValue, or the unboxing cast throws.
                return typeof(System.Decimal);
            }

            if (propertyName == "TotalSales")
            {
                return typeof(System.Decimal);
            }

            if (propertyName == "User")
            {
                return typeof(System.String);
            }

            if (propertyName == "ItemQuantities")
            {
                // The last of the three Int32 names. Each matching branch in SetValue uses the
                // same Int32 cast.
                return typeof(System.Int32);
            }

            // Names not matched above fall back to the base class.
            return base.GetType(propertyName);
        }
    }
}
