/*
 * Holds one product sales row. Typed code can assign the public properties directly, and
 * name-driven callers go through SetValue, which unboxes the object and forwards it to the same
 * setter. Each setter compares the incoming value with its private auto-property, and only when
 * they differ does it store the value and raise OnPropertyChanged with the property's own name.
 * GetValue boxes the current values back out, while HasPropertyAccessor and GetType answer
 * questions about a name without touching data. Each of the four overrides passes unmatched names
 * to ModelBase, so the string literals in the switches must be kept in step with the property
 * names.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Data;

namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Report row for product sales, combining order counts, customer location, order and
    /// fulfilment states and money amounts. Follows the same pattern as InventoryReportItem: notify
    /// only on real change, plus name-based read, write, accessor and type lookup.
    /// </summary>
    public class ProductSalesReportItem : ModelBase
    {
        /// <summary>
        /// Auto-property backing store; setting it directly bypasses OnPropertyChanged.
        /// </summary>
        private string _title { get; set; }
        /// <summary>
        /// On a fresh row Title is null, since nothing here initialises the backing auto-property;
        /// GetValue("Title") then returns null rather than an empty string.
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }

            set
            {
                // Value comparison on strings, so identical text raises nothing, while null and ""
                // count as different.
                if (this._title != value)
                {
                    this._title = value;
                    // The value is stored before the event is raised, so a handler that reads
                    // Title while handling the notification already sees the new text.
                    this.OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Order and unit counts are int; no range check, so negative values are stored as given.
        /// </summary>
        private int _orders { get; set; }
        /// <summary>
        /// A new row starts with Orders at 0, so assigning 0 again compares equal and raises
        /// nothing; a view never hears of an explicit zero on a fresh row.
        /// </summary>
        public int Orders
        {
            get
            {
                return this._orders;
            }

            set
            {
                if (this._orders != value)
                {
                    this._orders = value;
                    // The literal must match the property name exactly; a misspelling still
                    // compiles, but listeners bound to Orders would not refresh.
                    this.OnPropertyChanged("Orders");
                }
            }
        }

        private int _unitsSold { get; set; }
        /// <summary>
        /// UnitsSold is not tied to Orders, and nothing checks one against the other, so a row with
        /// Orders 3 and UnitsSold 1 is stored as given.
        /// </summary>
        public int UnitsSold
        {
            get
            {
                return this._unitsSold;
            }

            set
            {
                if (this._unitsSold != value)
                {
                    this._unitsSold = value;
                    this.OnPropertyChanged("UnitsSold");
                }
            }
        }

        /// <summary>
        /// Amounts use decimal. Equality ignores scale, so 10.0m and 10.00m count as equal and no
        /// event fires.
        /// </summary>
        private decimal _grossSales { get; set; }
        public decimal GrossSales
        {
            get
            {
                return this._grossSales;
            }

            set
            {
                // Skipping the event on equal values avoids redundant refreshes when a whole row
                // is reloaded with unchanged data.
                if (this._grossSales != value)
                {
                    this._grossSales = value;
                    this.OnPropertyChanged("GrossSales");
                }
            }
        }

        private decimal _netSales { get; set; }
        /// <summary>
        /// The comparison is by exact value with no rounding, so 10.005m replacing 10.01m counts as
        /// a change and notifies.
        /// </summary>
        public decimal NetSales
        {
            get
            {
                return this._netSales;
            }

            set
            {
                if (this._netSales != value)
                {
                    this._netSales = value;
                    this.OnPropertyChanged("NetSales");
                }
            }
        }

        private string _channel { get; set; }
        /// <summary>
        /// String inequality is ordinal and case-sensitive, so replacing "web" with "Web" stores
        /// the new text and raises a notification.
        /// </summary>
        public string Channel
        {
            get
            {
                return this._channel;
            }

            set
            {
                if (this._channel != value)
                {
                    this._channel = value;
                    this.OnPropertyChanged("Channel");
                }
            }
        }

        private string _outlet { get; set; }
        /// <summary>
        /// Outlet, Register and User are independent text columns; setting one raises only its own
        /// name and leaves the others untouched.
        /// </summary>
        public string Outlet
        {
            get
            {
                return this._outlet;
            }

            set
            {
                if (this._outlet != value)
                {
                    this._outlet = value;
                    this.OnPropertyChanged("Outlet");
                }
            }
        }

        private string _register { get; set; }
        public string Register
        {
            get
            {
                return this._register;
            }

            set
            {
                if (this._register != value)
                {
                    this._register = value;
                    this.OnPropertyChanged("Register");
                }
            }
        }

        private string _paymentStatus { get; set; }
        /// <summary>
        /// PaymentStatus accepts any text, including empty; no list of allowed states is checked.
        /// </summary>
        public string PaymentStatus
        {
            get
            {
                return this._paymentStatus;
            }

            set
            {
                if (this._paymentStatus != value)
                {
                    this._paymentStatus = value;
                    this.OnPropertyChanged("PaymentStatus");
                }
            }
        }

        private string _user { get; set; }
        /// <summary>
        /// A property named User holds plain text here, like the other descriptive columns.
        /// </summary>
        public string User
        {
            get
            {
                return this._user;
            }

            set
            {
                if (this._user != value)
                {
                    this._user = value;
                    this.OnPropertyChanged("User");
                }
            }
        }

        private string _fulfillmentStatus { get; set; }
        public string FulfillmentStatus
        {
            get
            {
                return this._fulfillmentStatus;
            }

            set
            {
                if (this._fulfillmentStatus != value)
                {
                    this._fulfillmentStatus = value;
                    this.OnPropertyChanged("FulfillmentStatus");
                }
            }
        }

        private string _status { get; set; }
        /// <summary>
        /// Status sits next to PaymentStatus and FulfillmentStatus as a third state column; none of
        /// the three setters reads or updates the others.
        /// </summary>
        public string Status
        {
            get
            {
                return this._status;
            }

            set
            {
                if (this._status != value)
                {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        private string _customerName { get; set; }
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }

            set
            {
                if (this._customerName != value)
                {
                    this._customerName = value;
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        private string _customerCity { get; set; }
        /// <summary>
        /// The customer columns are plain strings with no trimming or normalising, so a city
        /// written with a trailing space differs from the same city without it and raises a change.
        /// </summary>
        public string CustomerCity
        {
            get
            {
                return this._customerCity;
            }

            set
            {
                if (this._customerCity != value)
                {
                    this._customerCity = value;
                    this.OnPropertyChanged("CustomerCity");
                }
            }
        }

        private string _customerCountry { get; set; }
        public string CustomerCountry
        {
            get
            {
                return this._customerCountry;
            }

            set
            {
                if (this._customerCountry != value)
                {
                    this._customerCountry = value;
                    this.OnPropertyChanged("CustomerCountry");
                }
            }
        }

        private string _customerState { get; set; }
        public string CustomerState
        {
            get
            {
                return this._customerState;
            }

            set
            {
                if (this._customerState != value)
                {
                    this._customerState = value;
                    this.OnPropertyChanged("CustomerState");
                }
            }
        }

        private string _orderType { get; set; }
        public string OrderType
        {
            get
            {
                return this._orderType;
            }

            set
            {
                if (this._orderType != value)
                {
                    this._orderType = value;
                    this.OnPropertyChanged("OrderType");
                }
            }
        }

        private string _productType { get; set; }
        public string ProductType
        {
            get
            {
                return this._productType;
            }

            set
            {
                if (this._productType != value)
                {
                    this._productType = value;
                    this.OnPropertyChanged("ProductType");
                }
            }
        }

        private string _variantSKU { get; set; }
        public string VariantSKU
        {
            get
            {
                return this._variantSKU;
            }

            set
            {
                if (this._variantSKU != value)
                {
                    this._variantSKU = value;
                    this.OnPropertyChanged("VariantSKU");
                }
            }
        }

        private string _variantTitle { get; set; }
        public string VariantTitle
        {
            get
            {
                return this._variantTitle;
            }

            set
            {
                if (this._variantTitle != value)
                {
                    this._variantTitle = value;
                    this.OnPropertyChanged("VariantTitle");
                }
            }
        }

        private decimal _price { get; set; }
        /// <summary>
        /// Price is a unit amount kept apart from GrossSales; the row never multiplies Price by
        /// UnitsSold, so GrossSales has to be supplied on its own.
        /// </summary>
        public decimal Price
        {
            get
            {
                return this._price;
            }

            set
            {
                if (this._price != value)
                {
                    this._price = value;
                    this.OnPropertyChanged("Price");
                }
            }
        }

        private string _vendor { get; set; }
        public string Vendor
        {
            get
            {
                return this._vendor;
            }

            set
            {
                if (this._vendor != value)
                {
                    this._vendor = value;
                    this.OnPropertyChanged("Vendor");
                }
            }
        }

        /// <summary>
        /// Discount, Promotion and Tax are stored exactly as supplied; this class does not derive
        /// NetSales from GrossSales or these amounts.
        /// </summary>
        private decimal _discount { get; set; }
        /// <summary>
        /// There is no sign check: a discount given as 5m or as -5m is stored exactly as supplied,
        /// so callers must agree on the convention.
        /// </summary>
        public decimal Discount
        {
            get
            {
                return this._discount;
            }

            set
            {
                if (this._discount != value)
                {
                    this._discount = value;
                    this.OnPropertyChanged("Discount");
                }
            }
        }

        private decimal _promotion { get; set; }
        public decimal Promotion
        {
            get
            {
                return this._promotion;
            }

            set
            {
                if (this._promotion != value)
                {
                    this._promotion = value;
                    this.OnPropertyChanged("Promotion");
                }
            }
        }

        private decimal _tax { get; set; }
        /// <summary>
        /// Tax starts at 0m on a new row; like the other amounts, it holds only what the caller
        /// last assigned.
        /// </summary>
        public decimal Tax
        {
            get
            {
                return this._tax;
            }

            set
            {
                if (this._tax != value)
                {
                    this._tax = value;
                    this.OnPropertyChanged("Tax");
                }
            }
        }


        /// <summary>
        /// Refunded units are kept separately from UnitsSold and not subtracted here.
        /// </summary>
        private int _unitsRefunded { get; set; }
        public int UnitsRefunded
        {
            get
            {
                return this._unitsRefunded;
            }

            set
            {
                if (this._unitsRefunded != value)
                {
                    this._unitsRefunded = value;
                    this.OnPropertyChanged("UnitsRefunded");
                }
            }
        }

        /// <summary>
        /// Writes by name through the public setters so notifications fire. Casts unbox, so the
        /// boxed type must match: an int member given a boxed long throws InvalidCastException, and
        /// null for an int or decimal member throws NullReferenceException. Null string values are
        /// accepted.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
        {
            // Each case goes through the public setter rather than the backing store, so writing
            // an unchanged value by name raises no event, just as a direct assignment would not.
            switch (propertyName)
            {
                // (int)value is an unbox, not a conversion; a caller holding another numeric type
                // must convert first, for example by passing Convert.ToInt32(count) rather than a
                // boxed long.
                case "Orders": this.Orders = (int)value; break;
                case "UnitsSold": this.UnitsSold = (int)value; break;
                // A string cast on a non-string, such as a boxed int 5, throws
                // InvalidCastException instead of producing "5".
                case "Title": this.Title = (string)value; break;
                case "OrderType": this.OrderType = (string)value; break;
                case "ProductType": this.ProductType = (string)value; break;
                case "VariantSKU": this.VariantSKU = (string)value; break;
                case "VariantTitle": this.VariantTitle = (string)value; break;
                case "PaymentStatus": this.PaymentStatus = (string)value; break;
                case "Vendor": this.Vendor = (string)value; break;
                // Requires a boxed decimal; a double such as 12.5 does not unbox to decimal.
                case "Price": this.Price = (decimal)value; break;                
                case "Channel": this.Channel = (string)value; break;
                case "CustomerCity": this.CustomerCity = (string)value; break;
                case "CustomerCountry": this.CustomerCountry = (string)value; break;
                case "CustomerName": this.CustomerName = (string)value; break;
                case "CustomerState": this.CustomerState = (string)value; break;
                case "FulfillmentStatus": this.FulfillmentStatus = (string)value; break;                
                // A boxed decimal is required here: a boxed int 100 throws, even though int
                // converts to decimal implicitly in typed code.
                case "GrossSales": this.GrossSales = (decimal)value; break;                
                case "NetSales": this.NetSales = (decimal)value; break;                
                case "Outlet": this.Outlet = (string)value; break;                
                case "Register": this.Register = (string)value; break;                
                case "User": this.User = (string)value; break;                
                // UnitsRefunded unboxes as int like Orders and UnitsSold, which matches the boxed
                // int that GetValue returns for it.
                case "UnitsRefunded": this.UnitsRefunded = (int)value; break;                
                case "Discount": this.Discount = (decimal)value; break;                
                case "Promotion": this.Promotion = (decimal)value; break;                
                case "Tax": this.Tax = (decimal)value; break;                
                // Unlisted names go to ModelBase, so a new property must be added here to be
                // settable by name.
                default:
                    base.SetValue(propertyName, value);
                    break;
            }
        }

        /// <summary>
        /// Returns boxed values: ints for counts, decimals for amounts and strings, possibly null,
        /// for text.
        /// </summary>
        protected override object GetValue(string propertyName)
        {
            // Each call boxes value-type results into new objects, so a value read here does not
            // follow later changes to the row.
            switch (propertyName)
            {
                case "Orders": return Orders;
                case "UnitsSold": return UnitsSold;
                // Strings come back as the stored reference and may be null on a row that was
                // never filled.
                case "Title": return Title;
                case "OrderType": return OrderType;
                case "ProductType": return ProductType;
                case "VariantSKU": return VariantSKU;
                case "VariantTitle": return VariantTitle;
                // Decimal boxing keeps the scale, so a Price stored as 12.50m is returned as
                // 12.50m and formats with two decimals.
                case "Price": return Price;
                case "Vendor": return Vendor;

                case "Channel": return Channel;
                case "CustomerCity": return CustomerCity;
                case "CustomerCountry": return CustomerCountry;
                case "CustomerName": return CustomerName;
                case "CustomerState": return CustomerState;
                case "FulfillmentStatus": return FulfillmentStatus;
                // GrossSales comes back as a boxed decimal, so passing it straight into
                // SetValue("GrossSales", ...) round-trips without any conversion.
                case "GrossSales": return GrossSales;
                case "NetSales": return NetSales;
                case "Outlet": return Outlet;
                case "PaymentStatus": return PaymentStatus;
                case "Register": return Register;
                case "User": return User;
                case "UnitsRefunded": return UnitsRefunded;
                case "Discount": return Discount;
                case "Promotion": return Promotion;
                case "Tax": return Tax;
                // Falls back to ModelBase for any name not matched above.
                default: return base.GetValue(propertyName);
            }       
        }

        /// <summary>
        /// Reports which names this row handles for name-based access; anything not listed defers
        /// to ModelBase.
        /// </summary>
        protected override bool HasPropertyAccessor(string propertyName)
        {

            // Each case returns true on the name alone; the answer depends only on this list and
            // reads no property values.
            switch (propertyName)
            {
                case "Orders":
                    return true;
                case "UnitsSold":
                    return true;
                case "Title":
                    return true;
                case "OrderType":
                    return true;
                case "ProductType":
                    return true;
                case "VariantSKU":
                    return true;
                case "VariantPrice":
                    return true;
                case "VariantTitle":
                    return true;
                case "Register":
                    return true;
                case "PaymentStatus":
                    return true;
                case "Price":
                    return true;
                case "Vendor":
                    return true;
                case "Channel":
                    return true;
                case "CustomerCity":
                    return true;
                case "CustomerCountry":
                    return true;
                case "CustomerName":
                    return true;
                case "CustomerState":
                    return true;
                case "FulfillmentStatus":
                    return true;
                case "GrossSales":
                    return true;
                case "NetSales":
                    return true;
                case "Outlet":
                    return true;                
                case "TotalSales":
                    return true;
                case "User":
                    return true;
                case "UnitsRefunded":
                    return true;
                case "Discount":
                    return true;
                case "Promotion":
                    return true;
                case "Tax":
                    return true; 
                // Unmatched names are decided by ModelBase, and that includes names that differ
                // only in case, such as "orders".
                default:
                    return base.HasPropertyAccessor(propertyName);
            }
        }

        /// <summary>
        /// Declared type per member name; each entry should match the cast used in SetValue and the
        /// type returned by GetValue, e.g. "Orders" is int in all three.
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            // Matching is exact and case-sensitive; any name not found here gets whatever type
            // ModelBase reports.
            switch (propertyName)
            {
                case "Orders":
                    // int here matches the int unbox in SetValue and the boxed int that GetValue
                    // returns for Orders.
                    return typeof(int);
                case "Title":
                    return typeof(string);
                case "AdditionalCharges":
                    return typeof(decimal);
                case "Channel":
                    return typeof(string);
                case "OrderType":
                    return typeof(string);
                case "ProductType":
                    return typeof(string);
                case "VariantSKU":
                    return typeof(string);
                case "VariantPrice":
                    return typeof(string);
                case "Vendor":
                    return typeof(string);
                case "Price":
                    // decimal for Price agrees with the decimal unbox in SetValue, so a caller
                    // that converts to this type before calling SetValue avoids an
                    // InvalidCastException.
                    return typeof(decimal);
                case "Customer":
                    return typeof(int);
                case "CustomerCity":
                    return typeof(string);
                case "CustomerCountry":
                    return typeof(string);
                case "CustomerName":
                    return typeof(string);
                case "CustomerState":
                    return typeof(string);
                case "Discount":
                    return typeof(decimal);
                case "FulfillmentStatus":
                    return typeof(string);
                case "GrossSales":
                    // GrossSales and NetSales report decimal, the same type their setters compare
                    // and store.
                    return typeof(decimal);
                case "NetSales":
                    return typeof(decimal);
                case "Outlet":
                    return typeof(string);
                case "Refunds":
                    return typeof(decimal);
                case "Rounding":
                    return typeof(decimal);
                case "Shipping":
                    return typeof(decimal);
                case "Taxes":
                    return typeof(decimal);
                case "TotalSales":
                    return typeof(decimal);
                case "User":
                    return typeof(string);
                case "UnitsSold":
                    // UnitsSold and UnitsRefunded report int, matching the int unboxing their
                    // SetValue cases use.
                    return typeof(int);
                case "UnitsRefunded":
                    return typeof(int);
                case "Promotion":
                    return typeof(decimal);
                case "Tax":
                    return typeof(decimal);
                // Unlisted names defer to ModelBase for their type.
                default:
                    return base.GetType(propertyName);
            }
        }

    }   
}
