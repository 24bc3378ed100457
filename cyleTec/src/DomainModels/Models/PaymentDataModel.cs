/*
 * Holds payment records, dashboard chart figures and report data for a commerce app.
 * PaymentDataModel is built either from a gateway result plus its PaymentInfo, or from the raw
 * response text alone. The report classes share ReportDataBase's metric lists, and each adds an
 * Items list of its own row type. PaymentReportItem's setters raise OnPropertyChanged only when
 * the stored value differs. Its four name-based overrides expose the same sixteen properties
 * through dynamic access.
 */
using Intersoft.AppFramework.Models;
using Intersoft.SecurePayment;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Payment record. Only the response string and the customer and mark-paid fields take part in
    /// data-contract serialization; the rest is runtime state.
    /// </summary>
    [DataContract]
    public class PaymentDataModel : ModelBase
    {
        /// <summary>
        /// Leaves every property at its default: PaidAmount 0, and Id, PaymentInfo and the strings
        /// null.
        /// </summary>
        public PaymentDataModel()
        {
        }

        /// <summary>
        /// PaidAmount defaults to the full PaymentInfo amount, so paymentInfo must not be null when
        /// paidAmount is omitted. For example, an amount of 50.00 with no paidAmount records 50.00
        /// as paid.
        /// </summary>
        public PaymentDataModel(object paymentResult, PaymentInfo paymentInfo, string paymentResponse, decimal? paidAmount = null)
        {
            // The result is kept as a plain object of whatever type the gateway returned, so
            // callers must test its type before using it.
            this.ResultObject = paymentResult;
            this.ResponseString = paymentResponse;
            this.PaymentInfo = paymentInfo;
            // Only null picks the fallback, so an explicit zero is kept. For example, paidAmount 0
            // against an amount of 50.00 records 0, not 50.00.
            if (paidAmount != null)
                this.PaidAmount = (decimal)paidAmount;
            else
                this.PaidAmount = paymentInfo.Amount;

            // Only secure-payment PaymentResult instances carry an id; other result types leave Id
            // null.
            if (paymentResult is Intersoft.SecurePayment.PaymentResult)
            {
                // This cast cannot yield null because the type test above has just passed.
                var paymentResult1 = paymentResult as Intersoft.SecurePayment.PaymentResult;
                // Copies whatever the result carries, so Id can still be null when the result's
                // own Id is null.
                this.Id = paymentResult1.Id;
            }
            // Receives the dictionary value for "Channel" when the lookup below succeeds.
            object obj;
            // A "Channel" entry in a transaction result overwrites the channel on the shared
            // PaymentInfo, and a non-string value sets it to null.
            if (paymentResult is Intersoft.SecurePayment.TransactionResult &&
                (paymentResult as TransactionResult).Properties != null &&
                (paymentResult as TransactionResult).Properties.TryGetValue("Channel", out obj))
            {
                // This line dereferences PaymentInfo, so paymentInfo must be non-null whenever the
                // result carries a Channel entry, even if paidAmount was supplied.
                this.PaymentInfo.Channel = obj as string;
            }
        }

        /// <summary>
        /// Builds a record from the raw response alone; PaymentInfo and Id stay null, and
        /// PaidAmount stays 0 when none is given.
        /// </summary>
        public PaymentDataModel(string paymentResponse, decimal? paidAmount = null)
        {
            this.ResponseString = paymentResponse;
            // Same nullable rule as the other constructor: an explicit 0 is stored as 0.
            if (paidAmount != null)
                this.PaidAmount = (decimal)paidAmount;
        }

        /// <summary>
        /// Because it is not a data member, PaidAmount comes back as 0 after a data-contract round
        /// trip, whatever it held before.
        /// </summary>
        [IgnoreDataMember]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// Both constructors assign this straight from their argument, so it can be null.
        /// </summary>
        [DataMember]
        public string ResponseString { get; set; }

        /// <summary>
        /// Set only by the result-based constructor. It is not serialized, so it is lost on a round
        /// trip.
        /// </summary>
        [IgnoreDataMember]
        public object ResultObject { get; set; }

        /// <summary>
        /// Null when the string-only constructor was used, so any code reading Amount or Channel
        /// must check it first.
        /// </summary>
        [IgnoreDataMember]
        public PaymentInfo PaymentInfo { get; set; }

        /// <summary>
        /// Filled only when the result is a secure-payment PaymentResult. Every other path leaves
        /// it null.
        /// </summary>
        [IgnoreDataMember]
        public string Id { get; set; }

        /// <summary>
        /// No constructor sets this; callers assign it after construction.
        /// </summary>
        [IgnoreDataMember]
        public string PaymentMethodMessage { get; set; }
        /// <summary>
        /// No constructor sets this or the two mark-paid members below, yet all three are
        /// serialized, so callers must assign them before saving.
        /// </summary>
        [DataMember]
        public string CustomerPhoneNumber { get; set; }

        [DataMember]
        public string MarkPaidBy { get; set; }

        /// <summary>
        /// Being nullable, an unassigned admin id serializes as null rather than as an empty Guid.
        /// </summary>
        [DataMember]
        public Guid? MarkPaidByAdminId { get; set; }
    }

    /// <summary>
    /// Sales chart figures per reporting period, keyed by label, each paired with a trend series.
    /// </summary>
    public class OrderChartData
    {
        /// <summary>
        /// No constructor creates these dictionaries, so every period starts null and consumers
        /// must create or null-check each one before use.
        /// </summary>
        public Dictionary<string, decimal> Today { get; set; }
        public Dictionary<string, decimal> ThisWeek { get; set; }
        public Dictionary<string, decimal> ThisMonth { get; set; }
        public Dictionary<string, decimal> ThisThreeMonth { get; set; }
        public Dictionary<string, decimal> Yesterday { get; set; }
        public Dictionary<string, decimal> LastSevenDays { get; set; }
        public Dictionary<string, decimal> LastThirtyDays { get; set; }
        public Dictionary<string, decimal> LastMonth { get; set; }

        /// <summary>
        /// Each trend list pairs with the dictionary of the same period above. The lists also start
        /// null.
        /// </summary>
        public List<OrderTrendData> TodayTrendData { get; set; }
        public List<OrderTrendData> ThisWeekTrendData { get; set; }
        public List<OrderTrendData> ThisMonthTrendData { get; set; }
        public List<OrderTrendData> ThisThreeMonthTrendData { get; set; }
        public List<OrderTrendData> YesterdayTrendData { get; set; }
        public List<OrderTrendData> LastSevenDaysTrendData { get; set; }
        public List<OrderTrendData> LastThirtyDaysTrendData { get; set; }
        public List<OrderTrendData> LastMonthTrendData { get; set; }
    }

    /// <summary>
    /// One point of a trend series. Nothing here computes Trend; whoever builds the series assigns
    /// it alongside Value and Title.
    /// </summary>
    public class OrderTrendData
    {
        public decimal Value { get; set; }
        public string Title { get; set; }
        public decimal Trend { get; set; }
    }

    /// <summary>
    /// Covers the same eight periods as OrderChartData but has no trend lists. Every dictionary
    /// starts null.
    /// </summary>
    public class TopProductBySalesData
    {
        public Dictionary<string, decimal> Today { get; set; }
        public Dictionary<string, decimal> ThisWeek { get; set; }
        public Dictionary<string, decimal> ThisMonth { get; set; }
        public Dictionary<string, decimal> ThisThreeMonth { get; set; }
        public Dictionary<string, decimal> Yesterday { get; set; }
        public Dictionary<string, decimal> LastSevenDays { get; set; }
        public Dictionary<string, decimal> LastThirtyDays { get; set; }
        public Dictionary<string, decimal> LastMonth { get; set; }
    }

    /// <summary>
    /// Best-selling products per period, held as a nested dictionary of decimal values.
    /// </summary>
    public class BestSellingProductData
    {
        /// <summary>
        /// Each period maps an outer key to an inner label-to-value dictionary. Neither level is
        /// created here.
        /// </summary>
        public Dictionary<string, Dictionary<string, decimal>> Today { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> ThisWeek { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> ThisMonth { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> ThisThreeMonth { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> Yesterday { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> LastSevenDays { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> LastThirtyDays { get; set; }
        public Dictionary<string, Dictionary<string, decimal>> LastMonth { get; set; }
    }

    /// <summary>
    /// Name and Value are both strings, so numeric metrics must be formatted to text before they
    /// are stored.
    /// </summary>
    public class MetricItem
    {
        /// <summary>
        /// Leaves Name and Value null.
        /// </summary>
        public MetricItem()
        {
        }

        /// <summary>
        /// Stores both arguments unchanged, nulls included.
        /// </summary>
        public MetricItem(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Shared shape of all report data. The lists are created empty so callers can add to them
    /// directly, but AllMetrics starts null.
    /// </summary>
    public class ReportDataBase
    {
        public ReportDataBase()
        {
            this.Metrics = new List<MetricItem>();
            this.Dimensions = new List<MetricItem>();
            this.ColumnName = new List<string>();
        }
        public List<string> ColumnName { get; set; }
        public List<MetricItem> Dimensions { get; set; }
        public List<MetricItem> Metrics { get; set; }
        public List<MetricItem> AllMetrics { get; set; }
    }

    public class PayoutReportData : ReportDataBase
    {
        /// <summary>
        /// The base constructor runs first, so Metrics, Dimensions and ColumnName already exist
        /// when Items is created.
        /// </summary>
        public PayoutReportData()
        {
            this.Items = new List<PayoutReportItem>();
        }

        public List<PayoutReportItem> Items { get; set; }
    }

    /// <summary>
    /// Follows the same pattern as every other ReportDataBase subclass here: inherited lists plus
    /// its own Items list, created empty.
    /// </summary>
    public class InventoryReportData : ReportDataBase
    {
        public InventoryReportData()
        {
            Items = new List<InventoryReportItem>();
        }

        public List<InventoryReportItem> Items { get; set; }
    }

    public class OrderSalesReportData : ReportDataBase
    {
        public OrderSalesReportData()
        {
            Items = new List<OrderSalesReportItem>();
        }

        public List<OrderSalesReportItem> Items { get; set; }
    }

    public class ProductSalesReportData : ReportDataBase
    {
        public ProductSalesReportData()
        {
            Items = new List<ProductSalesReportItem>();
        }

        public List<ProductSalesReportItem> Items { get; set; }
    }

    public class TransactionReportData : ReportDataBase
    {
        public TransactionReportData()
        {
            Items = new List<TransactionReportItem>();
        }

        public List<TransactionReportItem> Items { get; set; }
    }

    public class PaymentReportData : ReportDataBase
    {
        public PaymentReportData()
        {
            Items = new List<PaymentReportItem>();
        }

        public List<PaymentReportItem> Items { get; set; }
    }

    public class RegisterReportData : ReportDataBase
    {
        public RegisterReportData()
        {
            Items = new List<RegisterReportItem>();
        }

        public List<RegisterReportItem> Items { get; set; }
    }

    public class TaxReportData : ReportDataBase
    {
        public TaxReportData()
        {
            Items = new List<TaxReportItem>();
        }

        public List<TaxReportItem> Items { get; set; }
    }

    public class UsersReportData : ReportDataBase
    {
        public UsersReportData()
        {
            Items = new List<UsersReportItem>();
        }

        public List<UsersReportItem> Items { get; set; }
    }

    /// <summary>
    /// Outlet ids associated with a user.
    /// </summary>
    public class UsersOutletData
    {
        /// <summary>
        /// Does nothing, so OutletId stays null until it is assigned, unlike the Items lists of the
        /// report classes.
        /// </summary>
        public UsersOutletData()
        {
        }

        public List<Guid> OutletId { get; set; }
    }

    public class FnbReportData : ReportDataBase
    {
        public FnbReportData()
        {
            Items = new List<FnBReportItem>();
        }

        public List<FnBReportItem> Items { get; set; }
    }

    /// <summary>
    /// One row of the payment report. The SetValue, GetValue, HasPropertyAccessor and GetType
    /// overrides must list the same property names as the typed properties, or dynamic access will
    /// miss a property.
    /// </summary>
    public class PaymentReportItem : ModelBase
    {
        /// <summary>
        /// May stay null until the property is first read or assigned.
        /// </summary>
        private List<string> _dynamicValuesValue;
        /// <summary>
        /// Lazily created so readers never see null, even after null has been assigned.
        /// </summary>
        public List<string> DynamicValuesValue
        {
            // The first read creates a list and stores it, so later reads return that same
            // instance and items added through the getter persist.
            get { if (this._dynamicValuesValue == null) { this._dynamicValuesValue = new List<string>(); } return this._dynamicValuesValue; }
            set
            {
                // Lists compare by reference. Assigning a new list with the same contents still
                // raises the event, while reassigning the current instance does not.
                if (this._dynamicValuesValue != value)
                {
                    this._dynamicValuesValue = value;
                    // Assigning null after a read raises this event. The next read then creates a
                    // fresh empty list.
                    this.OnPropertyChanged("DynamicValuesValue");
                }
            }
        }

        private List<string> _dynamicValuesTitle;
        public List<string> DynamicValuesTitle
        {
            // Uses the same lazy creation as DynamicValuesValue, so this never returns null.
            get { if (this._dynamicValuesTitle == null) { this._dynamicValuesTitle = new List<string>(); } return this._dynamicValuesTitle; }
            set
            {
                if (this._dynamicValuesTitle != value)
                {
                    this._dynamicValuesTitle = value;
                    this.OnPropertyChanged("DynamicValuesTitle");
                }
            }
        }

        private string _status;
        public string Status
        {
            get { return this._status; }
            set
            {
                // String == compares text, so setting identical text raises no event.
                if (this._status != value)
                {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        private string _title;
        public string Title
        {
            get { return this._title; }
            set
            {
                if (this._title != value)
                {
                    this._title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }

        private int _transactions;
        public int Transactions
        {
            get { return this._transactions; }
            set
            {
                // Transactions defaults to 0, so assigning 0 to a fresh item raises no event.
                if (this._transactions != value)
                {
                    this._transactions = value;
                    this.OnPropertyChanged("Transactions");
                }
            }
        }

        private decimal _refundAmount;
        public decimal RefundAmount
        {
            get { return this._refundAmount; }
            set
            {
                // Decimal equality ignores scale. Setting 1.00 over a stored 1.0 raises no event
                // and keeps 1.0.
                if (this._refundAmount != value)
                {
                    this._refundAmount = value;
                    this.OnPropertyChanged("RefundAmount");
                }
            }
        }

        private decimal _paymentAmount;
        public decimal PaymentAmount
        {
            get { return this._paymentAmount; }
            set
            {
                // Uses the same scale-insensitive comparison as RefundAmount.
                if (this._paymentAmount != value)
                {
                    this._paymentAmount = value;
                    this.OnPropertyChanged("PaymentAmount");
                }
            }
        }

        private string _cardType;
        public string CardType
        {
            get { return this._cardType; }
            set
            {
                if (this._cardType != value)
                {
                    this._cardType = value;
                    this.OnPropertyChanged("CardType");
                }
            }
        }

        private string _type;
        public string Type
        {
            get { return this._type; }
            set
            {
                if (this._type != value)
                {
                    this._type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }

        private string _outlet;
        public string Outlet
        {
            get { return this._outlet; }
            set
            {
                if (this._outlet != value)
                {
                    this._outlet = value;
                    this.OnPropertyChanged("Outlet");
                }
            }
        }

        private string _register;
        public string Register
        {
            get { return this._register; }
            set
            {
                if (this._register != value)
                {
                    this._register = value;
                    this.OnPropertyChanged("Register");
                }
            }
        }

        private string _user;
        public string User
        {
            get { return this._user; }
            set
            {
                if (this._user != value)
                {
                    this._user = value;
                    this.OnPropertyChanged("User");
                }
            }
        }

        private string _customerName;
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

        private string _customerCity;
        public string CustomerCity
        {
            get { return this._customerCity; }
            set
            {
                if (this._customerCity != value)
                {
                    this._customerCity = value;
                    this.OnPropertyChanged("CustomerCity");
                }
            }
        }

        private string _customerCountry;
        public string CustomerCountry
        {
            get { return this._customerCountry; }
            set
            {
                if (this._customerCountry != value)
                {
                    this._customerCountry = value;
                    this.OnPropertyChanged("CustomerCountry");
                }
            }
        }

        private string _customerState;
        public string CustomerState
        {
            get { return this._customerState; }
            set
            {
                if (this._customerState != value)
                {
                    this._customerState = value;
                    this.OnPropertyChanged("CustomerState");
                }
            }
        }

        /// <summary>
        /// Casts are direct, so RefundAmount and PaymentAmount need a boxed decimal; Transactions
        /// is parsed from text, so any value whose text is an integer is accepted. Names that are
        /// not listed are ignored silently rather than passed to the base.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
        {
            // Each branch returns after its setter, so exactly one property changes per call and
            // change notification comes from that setter.
            if (propertyName == "Title")
            {
                // A string cast accepts null. Any non-string value throws InvalidCastException.
                this.Title = (string)value;
                return;
            }
            if ((propertyName == "Transactions"))
            {
                // The value is turned into text first, so a boxed 12 and "12" both give 12. "12.5"
                // throws FormatException, and a null value throws NullReferenceException.
                this.Transactions = int.Parse(value.ToString());
                return;
            }
            if ((propertyName == "RefundAmount"))
            {
                // Unboxing needs an exact decimal. A boxed int 3 or double 3.5 throws
                // InvalidCastException, and null throws NullReferenceException.
                this.RefundAmount = ((decimal)(value));
                return;
            }
            if ((propertyName == "PaymentAmount"))
            {
                this.PaymentAmount = ((decimal)(value));
                return;
            }
            if ((propertyName == "CardType"))
            {
                this.CardType = ((string)(value));
                return;
            }
            if ((propertyName == "Type"))
            {
                this.Type = ((string)(value));
                return;
            }
            if ((propertyName == "Outlet"))
            {
                this.Outlet = ((string)(value));
                return;
            }
            if ((propertyName == "Register"))
            {
                this.Register = ((string)(value));
                return;
            }
            if ((propertyName == "User"))
            {
                this.User = ((string)(value));
                return;
            }
            if ((propertyName == "CustomerCity"))
            {
                this.CustomerCity = ((string)(value));
                return;
            }
            if ((propertyName == "CustomerCountry"))
            {
                this.CustomerCountry = ((string)(value));
                return;
            }
            if ((propertyName == "CustomerName"))
            {
                this.CustomerName = ((string)(value));
                return;
            }
            if ((propertyName == "CustomerState"))
            {
                this.CustomerState = ((string)(value));
                return;
            }
            if (propertyName == "DynamicValuesTitle")
            {
                // The caller's list instance itself is stored, so the caller's later changes to it
                // show through this item.
                this.DynamicValuesTitle = (List<string>)value;
                return;
            }
            if (propertyName == "DynamicValuesValue")
            {
                this.DynamicValuesValue = (List<string>)value;
                return;
            }
            if (propertyName == "Status")
            {
                this.Status = (string)value;
                return;
            }
        }

        /// <summary>
        /// Unlisted names fall through to the base implementation.
        /// </summary>
        protected override object GetValue(string propertyName)
        {
            // Int and decimal properties come back boxed, which is the form SetValue's decimal
            // casts require.
            if ((propertyName == "Title"))
            {
                return this.Title;
            }
            if ((propertyName == "Transactions"))
            {
                return this.Transactions;
            }
            if ((propertyName == "RefundAmount"))
            {
                return this.RefundAmount;
            }
            if ((propertyName == "PaymentAmount"))
            {
                return this.PaymentAmount;
            }
            if ((propertyName == "CardType"))
            {
                return this.CardType;
            }
            if ((propertyName == "Type"))
            {
                return this.Type;
            }
            if ((propertyName == "Outlet"))
            {
                return this.Outlet;
            }
            if ((propertyName == "Register"))
            {
                return this.Register;
            }
            if ((propertyName == "User"))
            {
                return this.User;
            }
            if ((propertyName == "CustomerCity"))
            {
                return this.CustomerCity;
            }
            if ((propertyName == "CustomerCountry"))
            {
                return this.CustomerCountry;
            }
            if ((propertyName == "CustomerName"))
            {
                return this.CustomerName;
            }
            if ((propertyName == "CustomerState"))
            {
                return this.CustomerState;
            }
            if (propertyName == "DynamicValuesTitle")
            {
                // This goes through the lazy getter, so a list is returned even if none was ever
                // set.
                return this.DynamicValuesTitle;
            }
            if (propertyName == "DynamicValuesValue")
            {
                return this.DynamicValuesValue;
            }
            if (propertyName == "Status")
            {
                return this.Status;
            }

            // Only names not matched above reach the base implementation.
            return base.GetValue(propertyName);
        }

        /// <summary>
        /// Answers true for exactly the sixteen names that SetValue and GetValue handle.
        /// </summary>
        protected override bool HasPropertyAccessor(string propertyName)
        {
            if ((propertyName == "Title"))
            {
                return true;
            }
            if ((propertyName == "Transactions"))
            {
                return true;
            }
            if ((propertyName == "RefundAmount"))
            {
                return true;
            }
            if ((propertyName == "PaymentAmount"))
            {
                return true;
            }
            if ((propertyName == "CardType"))
            {
                return true;
            }
            if ((propertyName == "Type"))
            {
                return true;
            }
            if ((propertyName == "Outlet"))
            {
                return true;
            }
            if ((propertyName == "Register"))
            {
                return true;
            }
            if ((propertyName == "User"))
            {
                return true;
            }
            if ((propertyName == "CustomerCity"))
            {
                return true;
            }
            if ((propertyName == "CustomerCountry"))
            {
                return true;
            }
            if ((propertyName == "CustomerName"))
            {
                return true;
            }
            if ((propertyName == "CustomerState"))
            {
                return true;
            }
            if (propertyName == "DynamicValuesTitle")
            {
                return true;
            }
            if (propertyName == "DynamicValuesValue")
            {
                return true;
            }
            if (propertyName == "Status")
            {
                return true;
            }

            // Any other name is decided by the base class.
            return base.HasPropertyAccessor(propertyName);
        }

        /// <summary>
        /// The types returned here must match the casts in SetValue; Transactions reports int even
        /// though SetValue accepts text.
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            // This overload takes a property name, so it is separate from the parameterless
            // object.GetType().
            if ((propertyName == "Title"))
            {
                return typeof(string);
            }
            if ((propertyName == "Transactions"))
            {
                return typeof(int);
            }
            if ((propertyName == "RefundAmount"))
            {
                return typeof(decimal);
            }
            if ((propertyName == "PaymentAmount"))
            {
                return typeof(decimal);
            }
            if ((propertyName == "CardType"))
            {
                return typeof(string);
            }
            if ((propertyName == "Type"))
            {
                return typeof(string);
            }
            if ((propertyName == "Outlet"))
            {
                return typeof(string);
            }
            if ((propertyName == "Register"))
            {
                return typeof(string);
            }
            if ((propertyName == "User"))
            {
                return typeof(string);
            }
            if ((propertyName == "CustomerCity"))
            {
                return typeof(string);
            }
            if ((propertyName == "CustomerCountry"))
            {
                return typeof(string);
            }
            if ((propertyName == "CustomerName"))
            {
                return typeof(string);
            }
            if ((propertyName == "CustomerState"))
            {
                return typeof(string);
            }
            if (propertyName == "DynamicValuesTitle")
            {
                // Both dynamic lists report List<string>, which matches the casts in SetValue.
                return typeof(List<string>);
            }
            if (propertyName == "DynamicValuesValue")
            {
                return typeof(List<string>);
            }
            if (propertyName == "Status")
            {
                return typeof(string);
            }
            // Names not listed above are resolved by the base class.
            return base.GetType(propertyName);
        }
    }
}
