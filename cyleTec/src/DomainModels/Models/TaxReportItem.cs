/*
 * Stores one tax report row as ten values: eight strings, including Day, Year, Month and Hour held
 * as text, plus the two decimals Rate and TotalTaxes. Setters store a value and raise the base
 * class's OnPropertyChanged only when the new value differs from the stored one. The protected
 * SetValue, GetValue, HasPropertyAccessor and GetType overrides let the same ten properties be
 * written, read, recognised and typed by a name string. SetValue assigns through the public
 * setters, so writes by name notify too.
 */
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Class that defines members of the entity TaxReportItem.
    /// </summary>
    public class TaxReportItem : Intersoft.AppFramework.Models.ModelBase
    {
        #region Member Variables
        private string _title;
        private string _tax;
        /// <summary>
        /// Rate and TotalTaxes are stored independently; nothing here computes one from the other.
        /// </summary>
        private decimal _rate;
        private decimal _totalTaxes;
        /// <summary>
        /// These time parts are strings, so "7" and "07" are different values. A change from one to
        /// the other passes the inequality check and notifies.
        /// </summary>
        private string _day;
        private string _year;
        private string _month;
        private string _hour;
        private string _region;
        /// <summary>
        /// The declaration order of fields, properties and case labels has no effect on behaviour;
        /// Channel's property is declared first, but its field is listed last.
        /// </summary>
        private string _channel;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the TaxReportItem class.
        /// </summary>
        public TaxReportItem()
        {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Public property to get and set Channel.
        /// </summary>
        public string Channel
        {
            get
            {
                return _channel;
            }
            set
            {
                // String comparison is by content; assigning an equal string raises nothing, and
                // null over a non-null value counts as a change.
                if (_channel != value)
                {
					_channel = value;					
                    OnPropertyChanged("Channel");
                }
            }
        }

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
        /// Public property to get and set Tax.
        /// </summary>
        public string Tax
        {
            get
            {
                return _tax;
            }
            set
            {
                if (_tax != value)
                {
					_tax = value;					
                    OnPropertyChanged("Tax");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Rate.
        /// </summary>
        public decimal Rate
        {
            get
            {
                return _rate;
            }
            set
            {
                // Decimal comparison ignores scale. With 0.10m stored, assigning 0.1m is equal, so
                // 0.10m is kept and no notification fires.
                if (_rate != value)
                {
					_rate = value;					
                    OnPropertyChanged("Rate");
                }
            }
        }

        /// <summary>
        /// Public property to get and set TotalTaxes.
        /// </summary>
        public decimal TotalTaxes
        {
            get
            {
                return _totalTaxes;
            }
            set
            {
                // The same scale-insensitive check applies to TotalTaxes; there is no sign or
                // range check.
                if (_totalTaxes != value)
                {
					_totalTaxes = value;					
                    OnPropertyChanged("TotalTaxes");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Day.
        /// </summary>
        public string Day
        {
            get
            {
                return _day;
            }
            set
            {
                if (_day != value)
                {
					_day = value;					
                    OnPropertyChanged("Day");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Year.
        /// </summary>
        public string Year
        {
            get
            {
                return _year;
            }
            set
            {
                if (_year != value)
                {
					_year = value;					
                    OnPropertyChanged("Year");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Month.
        /// </summary>
        public string Month
        {
            get
            {
                return _month;
            }
            set
            {
                if (_month != value)
                {
					_month = value;					
                    OnPropertyChanged("Month");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Hour.
        /// </summary>
        public string Hour
        {
            get
            {
                return _hour;
            }
            set
            {
                if (_hour != value)
                {
					_hour = value;					
                    OnPropertyChanged("Hour");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Region.
        /// </summary>
        public string Region
        {
            get
            {
                return _region;
            }
            set
            {
                if (_region != value)
                {
					_region = value;					
                    OnPropertyChanged("Region");
                }
            }
        }        
        #endregion

        #region Protected Methods

		/// <summary>
		/// Unboxes value to the property's exact type before calling its setter. A boxed double 0.2
		/// for "Rate" throws InvalidCastException, null for "Rate" or "TotalTaxes" throws
		/// NullReferenceException, and null for any string property clears it. Unlisted or
		/// differently cased names are ignored without error.
		/// </summary>
		protected override void SetValue(string propertyName, object value)
		{
			switch (propertyName)
			{
                case "Title":
                    Title = (string)value;
                    break;
                case "Tax":
                    Tax = (string)value;
                    break;
                case "Rate":
                    Rate = (decimal)value;
                    break;
                case "TotalTaxes":
                    TotalTaxes = (decimal)value;
                    break;
                case "Day":
                    Day = (string)value;
                    break;
                case "Year":
                    Year = (string)value;
                    break;
                case "Month":
                    Month = (string)value;
                    break;
                case "Hour":
                    Hour = (string)value;
                    break;
                case "Region":
                    Region = (string)value;
                    break;
                case "Channel":
                    Channel = (string)value;
                    break;
				default:
					break;
			}
		}

		/// <summary>
		/// The decimal properties come back boxed as decimal; names not listed are resolved by the
		/// base class.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Title":
					return Title;
				case "Tax":
					return Tax;
				case "Rate":
					return Rate;
				case "TotalTaxes":
					return TotalTaxes;
				case "Day":
					return Day;
				case "Year":
					return Year;
				case "Month":
					return Month;
				case "Hour":
					return Hour;
				case "Region":
					return Region;
				case "Channel":
					return Channel;
				default:
					return base.GetValue(propertyName);
			}
		}
		
		/// <summary>
		/// Returns true for the same ten names that the other three overrides handle, in a
		/// different order, which does not matter; other names go to the base class.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                case "Tax":
                case "Rate":
                case "Day":
                case "Year":
                case "Month":
                case "Hour":
                case "Region":
                case "TotalTaxes":
                case "Channel":
                    return true;
				default:
					return base.HasPropertyAccessor(propertyName);
			}
		}

		/// <summary>
		/// Returns typeof(decimal) only for "Rate" and "TotalTaxes" and typeof(string) for the
		/// other eight listed names; unlisted names go to the base class.
		/// </summary>
		protected override System.Type GetType(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                    return typeof(string);
                case "Tax":
                    return typeof(string);
                case "Rate":
                    return typeof(decimal);
                case "TotalTaxes":
                    return typeof(decimal);
                case "Day":
                    return typeof(string);
                case "Year":
                    return typeof(string);
                case "Month":
                    return typeof(string);
                case "Hour":
                    return typeof(string);
                case "Region":
                    return typeof(string);
                case "Channel":
                    return typeof(string);
				default:
					return base.GetType(propertyName);
			}
		}
		#endregion
    }
}
