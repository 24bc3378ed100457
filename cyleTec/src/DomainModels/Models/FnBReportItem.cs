/*
 * Stores one report row as fifteen values (eleven strings, two decimals and three ints... see
 * below) and raises the base class's OnPropertyChanged whenever a setter receives a value
 * different from the stored one. The four protected overrides give name-keyed access to the same
 * fifteen properties. SetValue and GetValue route a property-name string to the matching setter or
 * getter, HasPropertyAccessor reports which names this class answers for, and GetType reports each
 * property's CLR type. Every case in SetValue assigns through the public setter, so a write by
 * name runs the same equality check and notification as a direct assignment. The name literals in
 * all four switches and in each OnPropertyChanged call must stay identical to the property names,
 * or the lookups stop agreeing.
 */
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Class that defines members of the entity FnBReportItem.
    /// </summary>
    public class FnBReportItem : Intersoft.AppFramework.Models.ModelBase
    {
        #region Member Variables
        /// <summary>
        /// The constructor sets nothing, so every backing field starts at its default: null for
        /// strings and 0 for numbers. A new instance reports those values until a setter runs, and
        /// no change notification is raised for them.
        /// </summary>
        private string _title;
        /// <summary>
        /// Each value is stored as given. Nothing here derives _grossSales from _basePrice and
        /// _quantitySold, so the three can disagree.
        /// </summary>
        private decimal _basePrice;
        private int _quantitySold;
        private decimal _grossSales;
        private string _productName;
        private string _sku;
        private string _vendor;
        private string _shape;
        private string _seat;
        private string _allocation;
        private string _orderType;
        private string _table;
        private int _peopleServed;
        private int _ordersServed;
        /// <summary>
        /// Declared int here, while RegisterReportItem declares a field and property of the same
        /// name as decimal. Moving a value between the two by name needs a conversion, not a plain
        /// cast.
        /// </summary>
        private int _rightAmount;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FnBReportItem class.
        /// </summary>
        public FnBReportItem()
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
                // String != compares contents, so assigning an equal string (even a different
                // instance) leaves the field alone and raises nothing. Replacing a non-null value
                // with null counts as a change and does notify.
                if (_title != value)
                {
					_title = value;					
                    // This literal matches the case labels below; a rename has to change the
                    // property, this string and all four switch entries together.
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Public property to get and set BasePrice.
        /// </summary>
        public decimal BasePrice
        {
            get
            {
                return _basePrice;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. With 2.50m stored,
                // assigning 2.5m is treated as equal, so the field keeps 2.50m and no notification
                // fires.
                if (_basePrice != value)
                {
					_basePrice = value;					
                    OnPropertyChanged("BasePrice");
                }
            }
        }

        /// <summary>
        /// Public property to get and set QuantitySold.
        /// </summary>
        public int QuantitySold
        {
            get
            {
                return _quantitySold;
            }
            set
            {
                // Only the value comparison guards the write; there is no range check, so 0 and
                // negative counts are stored and notified like any other change.
                if (_quantitySold != value)
                {
					_quantitySold = value;					
                    OnPropertyChanged("QuantitySold");
                }
            }
        }

        /// <summary>
        /// Public property to get and set GrossSales.
        /// </summary>
        public decimal GrossSales
        {
            get
            {
                return _grossSales;
            }
            set
            {
                // Same scale rule as BasePrice: 100.0m and 100.00m compare equal, so the earlier
                // scale is kept.
                if (_grossSales != value)
                {
					_grossSales = value;					
                    OnPropertyChanged("GrossSales");
                }
            }
        }

        /// <summary>
        /// Public property to get and set ProductName.
        /// </summary>
        public string ProductName
        {
            get
            {
                return _productName;
            }
            set
            {
                if (_productName != value)
                {
					_productName = value;					
                    OnPropertyChanged("ProductName");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Sku.
        /// </summary>
        public string Sku
        {
            get
            {
                return _sku;
            }
            set
            {
                if (_sku != value)
                {
					_sku = value;					
                    OnPropertyChanged("Sku");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Vendor.
        /// </summary>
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

        /// <summary>
        /// Public property to get and set Shape.
        /// </summary>
        public string Shape
        {
            get
            {
                return _shape;
            }
            set
            {
                if (_shape != value)
                {
					_shape = value;					
                    OnPropertyChanged("Shape");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Seat.
        /// </summary>
        public string Seat
        {
            get
            {
                return _seat;
            }
            set
            {
                if (_seat != value)
                {
					_seat = value;					
                    OnPropertyChanged("Seat");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Allocation.
        /// </summary>
        public string Allocation
        {
            get
            {
                return _allocation;
            }
            set
            {
                if (_allocation != value)
                {
					_allocation = value;					
                    OnPropertyChanged("Allocation");
                }
            }
        }

        /// <summary>
        /// Public property to get and set OrderType.
        /// </summary>
        public string OrderType
        {
            get
            {
                return _orderType;
            }
            set
            {
                if (_orderType != value)
                {
					_orderType = value;					
                    OnPropertyChanged("OrderType");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Table.
        /// </summary>
        public string Table
        {
            get
            {
                return _table;
            }
            set
            {
                if (_table != value)
                {
					_table = value;					
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Public property to get and set PeopleServed.
        /// </summary>
        public int PeopleServed
        {
            get
            {
                return _peopleServed;
            }
            set
            {
                // Like the other int counters, PeopleServed and OrdersServed are independent;
                // nothing relates either to QuantitySold.
                if (_peopleServed != value)
                {
					_peopleServed = value;					
                    OnPropertyChanged("PeopleServed");
                }
            }
        }

        /// <summary>
        /// Public property to get and set OrdersServed.
        /// </summary>
        public int OrdersServed
        {
            get
            {
                return _ordersServed;
            }
            set
            {
                if (_ordersServed != value)
                {
					_ordersServed = value;					
                    OnPropertyChanged("OrdersServed");
                }
            }
        }

        /// <summary>
        /// Public property to get and set RightAmount.
        /// </summary>
        public int RightAmount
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
		/// Writes a property by name by unboxing value to the property's exact declared type and
		/// calling its setter. Unboxing demands that exact type: a boxed int 5 passed for
		/// "BasePrice" throws InvalidCastException, and null for any int or decimal property throws
		/// NullReferenceException. Null is accepted for the string properties and clears them.
		/// </summary>
		protected override void SetValue(string propertyName, object value)
		{
			switch (propertyName)
			{
                case "Title":
                    Title = (string)value;
                    break;
                case "BasePrice":
                    BasePrice = (decimal)value;
                    break;
                case "QuantitySold":
                    QuantitySold = (int)value;
                    break;
                case "GrossSales":
                    GrossSales = (decimal)value;
                    break;
                case "ProductName":
                    ProductName = (string)value;
                    break;
                case "Sku":
                    Sku = (string)value;
                    break;
                case "Vendor":
                    Vendor = (string)value;
                    break;
                case "Shape":
                    Shape = (string)value;
                    break;
                case "Seat":
                    Seat = (string)value;
                    break;
                case "Allocation":
                    Allocation = (string)value;
                    break;
                case "OrderType":
                    OrderType = (string)value;
                    break;
                case "Table":
                    Table = (string)value;
                    break;
                case "PeopleServed":
                    PeopleServed = (int)value;
                    break;
                case "OrdersServed":
                    OrdersServed = (int)value;
                    break;
                case "RightAmount":
                    RightAmount = (int)value;
                    break;
				// A name not listed, including one that differs only by case such as "title",
				// lands here. Nothing is stored, nothing is notified, and no error is raised.
				default:
					break;
			}
		}

		/// <summary>
		/// Reads a property by name. Int and decimal results come back boxed as object, so a caller
		/// must unbox to the type GetType reports; for example, "QuantitySold" must be unboxed as
		/// int. Any other name is passed to the base class, whose result this class does not
		/// decide.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Title":
					return Title;
				case "BasePrice":
					return BasePrice;
				case "QuantitySold":
					return QuantitySold;
				case "GrossSales":
					return GrossSales;
				case "ProductName":
					return ProductName;
				case "Sku":
					return Sku;
				case "Vendor":
					return Vendor;
				case "Shape":
					return Shape;
				case "Seat":
					return Seat;
				case "Allocation":
					return Allocation;
				case "OrderType":
					return OrderType;
				case "Table":
					return Table;
				case "PeopleServed":
					return PeopleServed;
				case "OrdersServed":
					return OrdersServed;
				case "RightAmount":
					return RightAmount;
				default:
					return base.GetValue(propertyName);
			}
		}
		
		/// <summary>
		/// Returns true for each of the fifteen names handled by SetValue, GetValue and GetType;
		/// any other name is answered by the base class. A new property has to be added to all four
		/// switches, or it will be known to some of these methods and not others.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                case "BasePrice":
                case "QuantitySold":
                case "GrossSales":
                case "ProductName":
                case "Sku":
                case "Vendor":
                case "Shape":
                case "Seat":
                case "Allocation":
                case "OrderType":
                case "Table":
                case "PeopleServed":
                case "OrdersServed":
                case "RightAmount":
                    return true;
				default:
					return base.HasPropertyAccessor(propertyName);
			}
		}

		/// <summary>
		/// Returns the declared type for each name, which is also the type SetValue unboxes to. For
		/// example, "GrossSales" yields typeof(decimal), so a value prepared for SetValue must be a
		/// boxed decimal, not a double. This method takes a name and is separate from the
		/// parameterless object.GetType().
		/// </summary>
		protected override System.Type GetType(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                    return typeof(string);
                case "BasePrice":
                    return typeof(decimal);
                case "QuantitySold":
                    return typeof(int);
                case "GrossSales":
                    return typeof(decimal);
                case "ProductName":
                    return typeof(string);
                case "Sku":
                    return typeof(string);
                case "Vendor":
                    return typeof(string);
                case "Shape":
                    return typeof(string);
                case "Seat":
                    return typeof(string);
                case "Allocation":
                    return typeof(string);
                case "OrderType":
                    return typeof(string);
                case "Table":
                    return typeof(string);
                case "PeopleServed":
                    return typeof(int);
                case "OrdersServed":
                    return typeof(int);
                case "RightAmount":
                    return typeof(int);
				default:
					return base.GetType(propertyName);
			}
		}
		#endregion
    }
}
