/*
 * Stores one register report row as thirteen values and raises the base class's OnPropertyChanged
 * when a setter receives a value different from the stored one. The thirteen are nine strings,
 * including four date-named values kept as text, and four decimals. SetValue, GetValue,
 * HasPropertyAccessor and GetType map a property-name string onto these same thirteen properties.
 * SetValue writes through the public setters, so a write by name also runs the equality check and
 * notification. The name literals in the switches and notifications must match the property names
 * for the four lookups to agree.
 */
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Class that defines members of the entity RegisterReportItem.
    /// </summary>
    public class RegisterReportItem : Intersoft.AppFramework.Models.ModelBase
    {
        #region Member Variables
        /// <summary>
        /// With an empty constructor, the strings start as null and the decimals as 0 until a
        /// setter assigns them.
        /// </summary>
        private string _title;
        private string _type;
        /// <summary>
        /// ShiftDate, TransactionDate, OpenDate and CloseDate are plain strings. This class neither
        /// parses nor validates them, so their format is whatever the caller supplies.
        /// </summary>
        private string _shiftDate;
        private string _transactionDate;
        private decimal _amount;
        private string _openDate;
        private string _closeDate;
        /// <summary>
        /// Expected and Counted are stored independently; no difference between them is computed
        /// here.
        /// </summary>
        private decimal _expected;
        private decimal _counted;
        private string _register;
        private string _outlet;
        private string _paymentMethod;
        /// <summary>
        /// Declared decimal here, unlike the int field of the same name in FnBReportItem.
        /// </summary>
        private decimal _rightAmount;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RegisterReportItem class.
        /// </summary>
        public RegisterReportItem()
        {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Public property to get and set Title.
        /// </summary>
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

        /// <summary>
        /// Public property to get and set Type.
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                // Type is an ordinary string property. GetType reports typeof(string) for the name
                // "Type", not System.Type.
                if (_type != value)
                {
					_type = value;					
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Public property to get and set ShiftDate.
        /// </summary>
        public string ShiftDate
        {
            get
            {
                return _shiftDate;
            }
            set
            {
                // The comparison is on text, so two strings describing the same moment in
                // different formats count as different and raise a notification.
                if (_shiftDate != value)
                {
					_shiftDate = value;					
                    OnPropertyChanged("ShiftDate");
                }
            }
        }

        /// <summary>
        /// Public property to get and set TransactionDate.
        /// </summary>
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
        /// Public property to get and set Amount.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                // Decimal equality ignores scale. With 10.0m stored, assigning 10.00m counts as
                // equal, so the stored 10.0m stays and nothing is notified. Negative amounts are
                // stored as given.
                if (_amount != value)
                {
					_amount = value;					
                    OnPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Public property to get and set OpenDate.
        /// </summary>
        public string OpenDate
        {
            get
            {
                return _openDate;
            }
            set
            {
                if (_openDate != value)
                {
					_openDate = value;					
                    OnPropertyChanged("OpenDate");
                }
            }
        }

        /// <summary>
        /// Public property to get and set CloseDate.
        /// </summary>
        public string CloseDate
        {
            get
            {
                return _closeDate;
            }
            set
            {
                if (_closeDate != value)
                {
					_closeDate = value;					
                    OnPropertyChanged("CloseDate");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Expected.
        /// </summary>
        public decimal Expected
        {
            get
            {
                return _expected;
            }
            set
            {
                // Expected and Counted use the same scale-insensitive check as Amount.
                if (_expected != value)
                {
					_expected = value;					
                    OnPropertyChanged("Expected");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Counted.
        /// </summary>
        public decimal Counted
        {
            get
            {
                return _counted;
            }
            set
            {
                if (_counted != value)
                {
					_counted = value;					
                    OnPropertyChanged("Counted");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Register.
        /// </summary>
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

        /// <summary>
        /// Public property to get and set Outlet.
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

        /// <summary>
        /// Public property to get and set PaymentMethod.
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
        /// Public property to get and set RightAmount.
        /// </summary>
        public decimal RightAmount
        {
            get
            {
                return _rightAmount;
            }
            set
            {
                if (_rightAmount != value)
                {
					_rightAmount = value;					
                    OnPropertyChanged("RightAmount");
                }
            }
        }        
        #endregion

        #region Protected Methods

		/// <summary>
		/// The case order differs from the property order, but string switch matching is by value,
		/// so the order has no effect. Each case unboxes to the exact property type. A boxed double
		/// 12.5 for "Amount" throws InvalidCastException, and null for any of the four decimals
		/// throws NullReferenceException; null for a string clears it. A name not listed, or one
		/// with different casing, is ignored.
		/// </summary>
		protected override void SetValue(string propertyName, object value)
		{
			switch (propertyName)
			{
                case "Title":
                    Title = (string)value;
                    break;
                case "ShiftDate":
                    ShiftDate = (string)value;
                    break;
                case "TransactionDate":
                    TransactionDate = (string)value;
                    break;
                case "Type":
                    Type = (string)value;
                    break;
                case "Amount":
                    Amount = (decimal)value;
                    break;
                case "OpenDate":
                    OpenDate = (string)value;
                    break;
                case "CloseDate":
                    CloseDate = (string)value;
                    break;
                case "Expected":
                    Expected = (decimal)value;
                    break;
                case "Counted":
                    Counted = (decimal)value;
                    break;
                case "Register":
                    Register = (string)value;
                    break;
                case "Outlet":
                    Outlet = (string)value;
                    break;
                case "PaymentMethod":
                    PaymentMethod = (string)value;
                    break;
                case "RightAmount":
                    RightAmount = (decimal)value;
                    break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns the property as object, so decimals arrive boxed and must be unboxed as decimal.
		/// Names not listed go to the base class.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Title":
					return Title;
				case "Type":
					return Type;
				case "ShiftDate":
					return ShiftDate;
				case "TransactionDate":
					return TransactionDate;
				case "Amount":
					return Amount;
				case "OpenDate":
					return OpenDate;
				case "CloseDate":
					return CloseDate;
				case "Expected":
					return Expected;
				case "Counted":
					return Counted;
				case "Register":
					return Register;
				case "Outlet":
					return Outlet;
				case "PaymentMethod":
					return PaymentMethod;
				case "RightAmount":
					return RightAmount;
				default:
					return base.GetValue(propertyName);
			}
		}
		
		/// <summary>
		/// True for each of the thirteen names the other three overrides handle; any other name is
		/// answered by the base class.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                case "Type":
                case "ShiftDate":
                case "TransactionDate":
                case "Amount":
                case "OpenDate":
                case "CloseDate":
                case "Expected":
                case "Counted":
                case "Register":
                case "Outlet":
                case "PaymentMethod":
                case "RightAmount":
                    return true;
				default:
					return base.HasPropertyAccessor(propertyName);
			}
		}

		/// <summary>
		/// Returns the type that SetValue unboxes to for each name. For example, "Counted" gives
		/// typeof(decimal), while the four date-named properties give typeof(string).
		/// </summary>
		protected override System.Type GetType(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                    return typeof(string);
                case "Type":
                    return typeof(string);
                case "ShiftDate":
                    return typeof(string);
                case "TransactionDate":
                    return typeof(string);
                case "Amount":
                    return typeof(decimal);
                case "OpenDate":
                    return typeof(string);
                case "CloseDate":
                    return typeof(string);
                case "Expected":
                    return typeof(decimal);
                case "Counted":
                    return typeof(decimal);
                case "Register":
                    return typeof(string);
                case "Outlet":
                    return typeof(string);
                case "PaymentMethod":
                    return typeof(string);
                case "RightAmount":
                    return typeof(decimal);
				default:
					return base.GetType(propertyName);
			}
		}
		#endregion
    }
}
