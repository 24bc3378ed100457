/*
 * Holds one row of a transaction or sales report as a bindable model with many optional columns.
 * These are text details about the product, variant, vendor, channel, outlet, register, user,
 * customer and payment, string dates, integer counts and decimal amounts. Each public property
 * keeps a private backing value and calls OnPropertyChanged only when a new value differs from the
 * stored one. The overrides at the end let name-driven code from ModelBase write, read, probe and
 * type-check properties through chains of string comparisons, each falling back to the base class
 * for names it does not list. Each chain is kept by hand, so which names it covers has to be
 * checked in that chain itself.
 */
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using System;

namespace cyleTec.DomainModels.Models
{
    public class TransactionReportItem : ModelBase
    {
		/// <summary>
		/// Backing storage for the public properties below. All begin at defaults: null for strings
		/// and 0 for the int counts and decimal amounts, so an unset amount reads as zero rather
		/// than as missing.
		/// </summary>
		private string _rightText;
		/// <summary>
		/// _rightAmount is a private auto-property rather than a field. RightAmount reads and
		/// writes it through its accessors, so it acts like the other backing values and starts at
		/// 0.
		/// </summary>
		private decimal _rightAmount { get; set; }
		private string _title;
        private string _type;
        /// <summary>
        /// TransactionDate and TransactionDateHour are plain strings, not DateTime values. They are
        /// stored as supplied, and the setters compare them as text, so "09" and "9" count as
        /// different values and each change between them raises notification.
        /// </summary>
        private string _transactionDate;
        private decimal _orderAmount;
        /// <summary>
        /// _transactions and _totalItems are int counts. SetValue converts incoming values for them
        /// differently, as noted there.
        /// </summary>
        private int _transactions;
        private decimal _transactionsAmount;
        private decimal _paidAmount;
        private decimal _refundAmount;
        private string _productTitle;
        private decimal _basePrice;
        private string _channel;
        private string _outlet;
        private string _register;
        private string _paymentStatus;
        private string _user;
        private string _fulfillmentStatus;
        private string _status;
        private string _customerName;
        private string _customerCity;
        private string _customerCountry;
        private string _customerState;
        private string _productType;
        private string _variantSKU;
        private string _variantTitle;
        private decimal _price;
        private string _vendor;
        private string _transactionDateHour;
        private string _collection;
        private string _tag;
        private string _paymentMethod;
        private int _totalItems;
        public string TransactionDateHour
        {
            get
            {
                return _transactionDateHour;
            }
            set
            {
                // This setter pattern is shared by every property in this class: the inequality
                // test skips both the store and OnPropertyChanged when the value is unchanged.
                // Strings compare by content, so reassigning equal text, or null over null, is
                // silent.
                if (_transactionDateHour != value)
                {
                    _transactionDateHour = value;
                    // This literal is the property's key. It must equal the property name and the
                    // strings tested in the name-based overrides below; otherwise bindings and
                    // name-based access miss the change.
                    OnPropertyChanged("TransactionDateHour");
                }
            }
        }

        public string Collection
        {
            get
            {
                return _collection;
            }
            set
            {
                if (_collection != value)
                {
                    _collection = value;
                    OnPropertyChanged("Collection");
                }
            }
        }

        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                if (_tag != value)
                {
                    _tag = value;
                    OnPropertyChanged("Tag");
                }
            }
        }

        /// <summary>
        /// Text label for how the transaction was paid. It is stored as given and compared by
        /// content in the setter.
        /// </summary>
        public string PaymentMethod
        {
            get
            {
                return _paymentMethod;
            }
            set
            {
                if (_paymentMethod != value)
                {
                    _paymentMethod = value;
                    OnPropertyChanged("PaymentMethod");
                }
            }
        }

        /// <summary>
        /// Count of items as an int. Assigning it through SetValue goes via int.Parse, so text
        /// input also lands here.
        /// </summary>
        public int TotalItems
        {
            get
            {
                return _totalItems;
            }
            set
            {
                if (_totalItems != value)
                {
                    _totalItems = value;
                    OnPropertyChanged("TotalItems");
                }
            }
        }

		
		/// <summary>
		/// RightText and RightAmount are plain stored values like the rest. This class does not
		/// fill either from any other property, so whatever produces the row sets them.
		/// </summary>
		public string RightText
		{
			get
			{
				return _rightText;
			}
			set
			{
				if (_rightText != value)
				{
					_rightText = value;
					OnPropertyChanged("RightText");
				}
			}
		}
        public decimal RightAmount
		{
			get
			{
				return _rightAmount;
			}
			set
			{
				// Decimal equality ignores scale. With RightAmount at 5.0m, assigning 5.00m
				// compares equal, so nothing is stored and no notification fires. The same holds
				// for every decimal setter here.
				if (_rightAmount != value)
				{
					_rightAmount = value;
					OnPropertyChanged("RightAmount");
				}
			}
		}
		/// <summary>
		/// Inside this class, Type in an expression means this string property. In the GetType
		/// override's return type it still means System.Type, because a type position is resolved
		/// only against types.
		/// </summary>
		public string Type
		{
			get
			{
				return _type;
			}
			set
			{
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged("Type");
				}
			}
		}

		
		public string TransactionDate
		{
			get
			{
				return _transactionDate;
			}
			set
			{
				if (_transactionDate != value)
				{
					_transactionDate = value;
					OnPropertyChanged("TransactionDate");
				}
			}
		}
		/// <summary>
		/// OrderAmount, TransactionsAmount, PaidAmount and RefundAmount are independent stored
		/// decimals. No property here is computed from another, so totals stay consistent only if
		/// the producer sets them that way.
		/// </summary>
		public decimal OrderAmount
		{
			get
			{
				return _orderAmount;
			}
			set
			{
				if (_orderAmount != value)
				{
					_orderAmount = value;
					OnPropertyChanged("OrderAmount");
				}
			}
		}

        public string VariantSKU
        {
            get
            {
                return _variantSKU;
            }
            set
            {
                if (_variantSKU != value)
                {
                    _variantSKU = value;
                    OnPropertyChanged("VariantSKU");
                }
            }
        }
        /// <summary>
        /// Number of transactions counted in this row. As an int, it cannot hold a fractional
        /// count.
        /// </summary>
        public int Transactions
        {
            get
            {
                return _transactions;
            }
            set
            {
                if (_transactions != value)
                {
                    _transactions = value;
                    OnPropertyChanged("Transactions");
                }
            }
        }
        public decimal TransactionsAmount
        {
            get
            {
                return _transactionsAmount;
            }
            set
            {
                if (_transactionsAmount != value)
                {
                    _transactionsAmount = value;
                    OnPropertyChanged("TransactionsAmount");
                }
            }
        }
        public decimal PaidAmount
        {
            get
            {
                return _paidAmount;
            }
            set
            {
                if (_paidAmount != value)
                {
                    _paidAmount = value;
                    OnPropertyChanged("PaidAmount");
                }
            }
        }
        public decimal RefundAmount
        {
            get
            {
                return _refundAmount;
            }
            set
            {
                if (_refundAmount != value)
                {
                    _refundAmount = value;
                    OnPropertyChanged("RefundAmount");
                }
            }
        }
        /// <summary>
        /// ProductTitle, VariantTitle, VariantSKU, ProductType and Vendor describe the sold item as
        /// separate strings, and none is derived from another.
        /// </summary>
        public string ProductTitle
        {
            get
            {
                return _productTitle;
            }
            set
            {
                if (_productTitle != value)
                {
                    _productTitle = value;
                    OnPropertyChanged("ProductTitle");
                }
            }
        }
        /// <summary>
        /// BasePrice and Price are separate stored decimals. Neither setter touches the other, so
        /// changing one leaves the other as it was.
        /// </summary>
        public decimal BasePrice
        {
            get
            {
                return _basePrice;
            }
            set
            {
                if (_basePrice != value)
                {
                    _basePrice = value;
                    OnPropertyChanged("BasePrice");
                }
            }
        }
        public string VariantTitle
        {
            get
            {
                return _variantTitle;
            }
            set
            {
                if (_variantTitle != value)
                {
                    _variantTitle = value;
                    OnPropertyChanged("VariantTitle");
                }
            }
        }
        public string Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                if (_vendor != value)
                {
                    _vendor = value;
                    OnPropertyChanged("Vendor");
                }
            }
        }
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                if (_price != value)
                {
                    _price = value;
                    OnPropertyChanged("Price");
                }
            }
        }
        public string ProductType
        {
            get
            {
                return _productType;
            }
            set
            {
                if (_productType != value)
                {
                    _productType = value;
                    OnPropertyChanged("ProductType");
                }
            }
        }
        public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				if (_title != value)
				{
					_title = value;
					OnPropertyChanged("Title");
				}
			}
		}
        public string Channel
        {
            get
            {
                return _channel;
            }
            set
            {
                if (_channel != value)
                {
                    _channel = value;
                    OnPropertyChanged("Channel");
                }
            }
        }
        /// <summary>
        /// Outlet, Register and Channel are separate strings about where the sale happened. Each
        /// notifies only under its own name.
        /// </summary>
        public string Outlet
        {
            get
            {
                return _outlet;
            }
            set
            {
                if (_outlet != value)
                {
                    _outlet = value;
                    OnPropertyChanged("Outlet");
                }
            }
        }
        public string Register
        {
            get
            {
                return _register;
            }
            set
            {
                if (_register != value)
                {
                    _register = value;
                    OnPropertyChanged("Register");
                }
            }
        }
        public string PaymentStatus
        {
            get
            {
                return _paymentStatus;
            }
            set
            {
                if (_paymentStatus != value)
                {
                    _paymentStatus = value;
                    OnPropertyChanged("PaymentStatus");
                }
            }
        }
        public string User
        {
            get
            {
                return _user;
            }
            set
            {
                if (_user != value)
                {
                    _user = value;
                    OnPropertyChanged("User");
                }
            }
        }
        public string FulfillmentStatus
        {
            get
            {
                return _fulfillmentStatus;
            }
            set
            {
                if (_fulfillmentStatus != value)
                {
                    _fulfillmentStatus = value;
                    OnPropertyChanged("FulfillmentStatus");
                }
            }
        }
        /// <summary>
        /// Status is distinct from PaymentStatus and FulfillmentStatus. Each has its own backing
        /// value and notification name, so setting one never raises a change for the others.
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        /// <summary>
        /// The four customer fields are independent strings. Setting one does not clear or update
        /// the others, so partial customer data stays exactly as assigned.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return _customerName;
            }
            set
            {
                if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }
        public string CustomerCity
        {
            get
            {
                return _customerCity;
            }
            set
            {
                if (_customerCity != value)
                {
                    _customerCity = value;
                    OnPropertyChanged("CustomerCity");
                }
            }
        }
        public string CustomerCountry
        {
            get
            {
                return _customerCountry;
            }
            set
            {
                if (_customerCountry != value)
                {
                    _customerCountry = value;
                    OnPropertyChanged("CustomerCountry");
                }
            }
        }
        public string CustomerState
        {
            get
            {
                return _customerState;
            }
            set
            {
                if (_customerState != value)
                {
                    _customerState = value;
                    OnPropertyChanged("CustomerState");
                }
            }
        }


        #region IBindableProperties Members

        /// <summary>
        /// Writes a property by name through its typed setter, so name-based writes still pass the
        /// equality guard and raise PropertyChanged. Each branch returns right after its write, so
        /// only one property changes per call. A name matched nowhere is passed to ModelBase.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
		{
			if (propertyName == "Title")
			{
				// Casting to string accepts null and stores it. A non-string object such as a
				// boxed number throws InvalidCastException.
				Title = (string)value;
				return;
			}
            // TransactionDateHour takes a string through a cast, so unlike TotalItems a non-string
            // value is not converted to text.
            if (propertyName == "TransactionDateHour")
            {
                TransactionDateHour = (string)value;
                return;
            }
            if (propertyName == "Collection")
            {
                Collection = (string)value;
                return;
            }
            if (propertyName == "Tag")
            {
                Tag = (string)value;
                return;
            }
            if (propertyName == "TotalItems")
            {
                // TotalItems is converted through its text form rather than unboxed. A boxed long
                // 42 gives "42" and then 42, and the string "42" works too. Null throws
                // NullReferenceException at ToString, "4.5" or "1,000" throw FormatException, and
                // "3000000000" throws OverflowException because it exceeds int.MaxValue.
                TotalItems = int.Parse(value.ToString());
                return;
            }
			if (propertyName == "RightText")
			{
				RightText = (string)value;
				return;
			}
            if (propertyName == "RightAmount")
            {
                // Unboxing requires an actual boxed decimal, as for every decimal branch here. A
                // boxed int 5 or double 5.5 throws InvalidCastException, so callers must pass
                // decimal values.
                RightAmount = (decimal)value;
                return;
            }
            if (propertyName == "ProductType")
            {
                ProductType = (string)value;
                return;
            }
            if (propertyName == "VariantSKU")
            {
                VariantSKU = (string)value;
                return;
            }
            if (propertyName == "VariantTitle")
            {
                VariantTitle = (string)value;
                return;
            }
            if (propertyName == "Vendor")
            {
                Vendor = (string)value;
                return;
            }
            if (propertyName == "Price")
            {
                Price = (decimal)value;
                return;
            }
            if (propertyName == "Channel")
            {
                Channel = (string)value;
                return;
            }
            if (propertyName == "CustomerCity")
            {
                CustomerCity = (string)value;
                return;
            }
            if (propertyName == "CustomerCountry")
            {
                CustomerCountry = (string)value;
                return;
            }
            if (propertyName == "CustomerName")
            {
                CustomerName = (string)value;
                return;
            }
            if (propertyName == "CustomerState")
            {
                CustomerState = (string)value;
                return;
            }
            if (propertyName == "FulfillmentStatus")
            {
                FulfillmentStatus = (string)value;
                return;
            }
            if (propertyName == "Outlet")
            {
                Outlet = (string)value;
                return;
            }
            if (propertyName == "Register")
            {
                Register = (string)value;
                return;
            }
            if (propertyName == "User")
            {
                User = (string)value;
                return;
            }
            if (propertyName == "PaymentMethod")
            {
                PaymentMethod = (string)value;
                return;
            }
            if (propertyName == "Type")
            {
                // Assigns the string Type property, not a System.Type. A boxed System.Type value
                // passed here throws InvalidCastException.
                Type = (string)value;
                return;
            }
            if (propertyName == "TransactionDate")
            {
                TransactionDate = (string)value;
                return;
            }
            if (propertyName == "OrderAmount")
            {
                // OrderAmount must arrive as a boxed decimal. Its setter then ignores a value
                // equal to the stored one, even if the scale differs.
                OrderAmount = (decimal)value;
                return;
            }
            if (propertyName == "Transactions")
            {
                // Unlike TotalItems, Transactions is unboxed directly, so only a boxed int works.
                // A boxed long 42 or the string "42" throws InvalidCastException, and null throws
                // NullReferenceException.
                Transactions = (int)value;
                return;
            }
            if (propertyName == "TransactionsAmount")
            {
                TransactionsAmount = (decimal)value;
                return;
            }
            if (propertyName == "PaidAmount")
            {
                PaidAmount = (decimal)value;
                return;
            }
            if (propertyName == "RefundAmount")
            {
                RefundAmount = (decimal)value;
                return;
            }
            if (propertyName == "ProductTitle")
            {
                ProductTitle = (string)value;
                return;
            }
            if (propertyName == "BasePrice")
            {
                BasePrice = (decimal)value;
                return;
            }
            // Names not matched above go to ModelBase, so this override only adds to what the base
            // class handles.
            base.SetValue(propertyName, value);
		}

		/// <summary>
		/// Reads a property by name through its getter, testing names in order and returning on the
		/// first match. Int and decimal properties come back boxed, so a caller must unbox
		/// TotalItems as int and Price as decimal, matching the types GetType gives for them.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			if (propertyName == "Title")
			{
				return Title;
			}
            if (propertyName == "TransactionDateHour")
            {
                return TransactionDateHour;
            }
            if (propertyName == "Collection")
            {
                return Collection;
            }
            if (propertyName == "Tag")
            {
                return Tag;
            }
            // PaymentMethod is checked here at a different point than in SetValue. Each branch
            // tests a fixed name and returns that property, so the order of checks does not change
            // what is returned.
            if (propertyName == "PaymentMethod")
            {
                return PaymentMethod;
            }
            if (propertyName == "TotalItems")
            {
                // Returned as a boxed int, even though SetValue accepts any value whose text
                // parses as an int for this name.
                return TotalItems;
            }
			if (propertyName == "RightText")
			{
				return RightText;
			}
            if (propertyName == "RightAmount")
            {
                // RightAmount comes back as a boxed decimal read from the private auto-property
                // behind it.
                return RightAmount;
            }
            if (propertyName == "ProductType")
            {
                return ProductType;
            }
            if (propertyName == "VariantSKU")
            {
                return VariantSKU;
            }
            if (propertyName == "VariantTitle")
            {
                return VariantTitle;
            }
            if (propertyName == "Price")
            {
                return Price;
            }
            if (propertyName == "Vendor")
            {
                return Vendor;
            }
            if (propertyName == "Channel")
            {
                return Channel;
            }
            if (propertyName == "CustomerCity")
            {
                return CustomerCity;
            }
            if (propertyName == "CustomerCountry")
            {
                return CustomerCountry;
            }
            if (propertyName == "CustomerName")
            {
                return CustomerName;
            }
            if (propertyName == "CustomerState")
            {
                return CustomerState;
            }
            if (propertyName == "FulfillmentStatus")
            {
                return FulfillmentStatus;
            }
            if (propertyName == "Outlet")
            {
                return Outlet;
            }
            if (propertyName == "PaymentStatus")
            {
                return PaymentStatus;
            }
            if (propertyName == "Register")
            {
                return Register;
            }
            if (propertyName == "User")
            {
                return User;
            }
            if (propertyName == "Type")
            {
                return Type;
            }
            if (propertyName == "TransactionsAmount")
            {
                return TransactionsAmount;
            }
            if (propertyName == "OrderAmount")
            {
                return OrderAmount;
            }
            if (propertyName == "Transactions")
            {
                // Transactions comes back as a boxed int, so casting the result straight to
                // decimal throws InvalidCastException; unbox it as int first.
                return Transactions;
            }
            if (propertyName == "TransactionsAmount")
            {
                return TransactionsAmount;
            }
            if (propertyName == "PaidAmount")
            {
                return PaidAmount;
            }
            if (propertyName == "RefundAmount")
            {
                return RefundAmount;
            }
            if (propertyName == "ProductTitle")
            {
                return ProductTitle;
            }
            if (propertyName == "BasePrice")
            {
                return BasePrice;
            }
            if (propertyName == "Status")
            {
                return Status;
            }
            // Names not matched above are answered by ModelBase.
            return base.GetValue(propertyName);
		}

		/// <summary>
		/// Answers true for every name in the chain below without reading or changing state, and
		/// asks ModelBase about any other name. The list is kept separately from the SetValue and
		/// GetValue chains, so adding a property means adding its name here as well as in those
		/// methods and in GetType.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
            // Plain string equality is used throughout these overrides, so matching is
            // case-sensitive: "title" is not "Title" and goes to ModelBase.
            if (propertyName == "Title")
			{
				return true;
			}
            if (propertyName == "TransactionDateHour")
            {
                return true;
            }
            if (propertyName == "Collection")
            {
                return true;
            }
            if (propertyName == "Tag")
            {
                return true;
            }
            if (propertyName == "PaymentMethod")
            {
                return true;
            }
            if (propertyName == "TotalItems")
            {
                return true;
            }
			if (propertyName == "RightText")
			{
				return true;
			}
            if (propertyName == "ProductType")
            {
                return true;
            }
            if (propertyName == "RightAmount")
            {
                return true;
            }
            if (propertyName == "VariantSKU")
            {
                return true;
            }
            if (propertyName == "VariantPrice")
            {
                return true;
            }
            if (propertyName == "Price")
            {
                return true;
            }
            if (propertyName == "Vendor")
            {
                return true;
            }
            if (propertyName == "Channel")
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
            if (propertyName == "FulfillmentStatus")
            {
                return true;
            }
            if (propertyName == "Outlet")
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
            if (propertyName == "Type")
            {
                return true;
            }
            if (propertyName == "TransactionsAmount")
            {
                return true;
            }
            if (propertyName == "OrderAmount")
            {
                return true;
            }
            if (propertyName == "Transactions")
            {
                return true;
            }
            if (propertyName == "TransactionsAmount")
            {
                return true;
            }
            if (propertyName == "PaidAmount")
            {
                return true;
            }
            if (propertyName == "RefundAmount")
            {
                return true;
            }
            if (propertyName == "ProductTitle")
            {
                return true;
            }
            if (propertyName == "BasePrice")
            {
                return true;
            }
            if (propertyName == "Status")
            {
                return true;
            }
            // Falls back to the base class for names not listed above.
            return base.HasPropertyAccessor(propertyName);
		}

        /// <summary>
        /// Gives the type for a property name. This overload takes a name and is separate from
        /// object.GetType(). For each name listed both here and in SetValue, the answer matches
        /// SetValue's cast or parse: Price gives typeof(decimal) and SetValue unboxes decimal, and
        /// Transactions gives typeof(int) and SetValue unboxes int.
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            if (propertyName == "Title")
            {
                return typeof(string);
            }
            // Text columns, including the date-like TransactionDate and TransactionDateHour,
            // report typeof(string), so no date conversion happens on the way in.
            if (propertyName == "TransactionDateHour")
            {
                return typeof(string);
            }
            if (propertyName == "TotalItems")
            {
                // TotalItems is reported as int, the type GetValue returns boxed, even though
                // SetValue also takes text that parses to an int.
                return typeof(int);
            }
            if (propertyName == "Collection")
            {
                return typeof(string);
            }
            if (propertyName == "Tag")
            {
                return typeof(string);
            }
            if (propertyName == "PaymentMethod")
            {
                return typeof(string);
            }
            if (propertyName == "RightText")
            {
                return typeof(string);
            }
            if (propertyName == "RightAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "AdditionalCharges")
            {
                return typeof(decimal);
            }
            if (propertyName == "Channel")
            {
                return typeof(string);
            }
            if (propertyName == "ProductType")
            {
                return typeof(string);
            }
            if (propertyName == "VariantSKU")
            {
                return typeof(string);
            }
            if (propertyName == "VariantPrice")
            {
                return typeof(string);
            }
            if (propertyName == "Vendor")
            {
                return typeof(string);
            }
            if (propertyName == "Price")
            {
                return typeof(decimal);
            }
            if (propertyName == "Customer")
            {
                return typeof(int);
            }
            if (propertyName == "CustomerCity")
            {
                return typeof(string);
            }
            if (propertyName == "CustomerCountry")
            {
                return typeof(string);
            }
            if (propertyName == "CustomerName")
            {
                return typeof(string);
            }
            if (propertyName == "CustomerState")
            {
                return typeof(string);
            }
            if (propertyName == "Discount")
            {
                return typeof(decimal);
            }
            if (propertyName == "FulfillmentStatus")
            {
                return typeof(string);
            }
            if (propertyName == "NetSales")
            {
                return typeof(decimal);
            }
            if (propertyName == "Outlet")
            {
                return typeof(string);
            }
            if (propertyName == "Refunds")
            {
                return typeof(decimal);
            }
            if (propertyName == "Rounding")
            {
                return typeof(decimal);
            }
            if (propertyName == "Shipping")
            {
                return typeof(decimal);
            }
            if (propertyName == "Taxes")
            {
                return typeof(decimal);
            }
            if (propertyName == "TotalSales")
            {
                return typeof(decimal);
            }
            if (propertyName == "User")
            {
                return typeof(string);
            }
            if (propertyName == "UnitsSold")
            {
                return typeof(int);
            }
            if (propertyName == "Type")
            {
                return typeof(string);
            }
            if (propertyName == "TransactionsAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "OrderAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "Transactions")
            {
                // Transactions is an int count, while the money columns around it are decimal. A
                // caller building a value from this answer must box an int, since SetValue unboxes
                // it strictly.
                return typeof(int);
            }
            if (propertyName == "TransactionsAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "PaidAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "RefundAmount")
            {
                return typeof(decimal);
            }
            if (propertyName == "ProductTitle")
            {
                return typeof(string);
            }
            // BasePrice reports decimal like Price, matching the decimal unboxing in SetValue.
            if (propertyName == "BasePrice")
            {
                return typeof(decimal);
            }
            if (propertyName == "Status")
            {
                return typeof(string);
            }
            // Any name not listed falls through to ModelBase.
            return base.GetType(propertyName);
        }

        #endregion
    }
}
