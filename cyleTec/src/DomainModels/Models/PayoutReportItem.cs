/*
 * Holds one row of a payout report as a bindable model: a date and a status, text details such as
 * outlet, currency, bank account and recipient, and a set of decimal amounts for transaction
 * totals, fees, adjustments, sales, refunds and shipping. Each property stores into a private
 * field and calls OnPropertyChanged only when the new value differs, so bound views refresh just
 * on real changes. The four overrides at the end let ModelBase-driven code write, read, probe and
 * type-check the same 17 properties by their string names. Writes by name go through the typed
 * setters, so change notification still fires. Names that are not matched fall through to the
 * ModelBase implementation.
 */
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using System;

namespace cyleTec.DomainModels.Models
{
    public class PayoutReportItem : ModelBase
    {
		/// <summary>
		/// Backing storage for the bindable properties. In the shown code each field is assigned
		/// only inside its own property setter, so every change passes the equality guard and
		/// raises notification. All fields start at their defaults: null strings, zero amounts and
		/// DateTime.MinValue for _date.
		/// </summary>
		private string _title;
		private DateTime _date;
        private string _status;
        private decimal _transactionAmount;
        private decimal _fee;
        private decimal _amount;
        private decimal _adjustment;
		private decimal _sales;
        private decimal _refund;
        private decimal _transactionFee;
        private decimal _shippingFee;
        private string _outlet;
        public string Outlet
        {
            get
            {
                return _outlet;
            }
            set
            {
                // This setter pattern is used by every property here: the inequality check skips
                // both the store and OnPropertyChanged when nothing changes. Strings compare by
                // content, so assigning an equal but separate string, or null over null, raises no
                // notification.
                if (_outlet != value)
                {
                    _outlet = value;
                    // The literal must match the property name exactly. It is also the key that
                    // SetValue, GetValue, HasPropertyAccessor and GetType match on, so a rename
                    // must change the property, this string and all four branches together.
                    OnPropertyChanged("Outlet");
                }
            }
        }
        private string _bankTransferCode;
        public string BankTransferCode
        {
            get
            {
                return _bankTransferCode;
            }
            set
            {
                if (_bankTransferCode != value)
                {
                    _bankTransferCode = value;
                    OnPropertyChanged("BankTransferCode");
                }
            }
        }
        private string _currency;
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                if (_currency != value)
                {
                    _currency = value;
                    OnPropertyChanged("Currency");
                }
            }
        }
        private string _bankAccount;
        public string BankAccount
        {
            get
            {
                return _bankAccount;
            }
            set
            {
                if (_bankAccount != value)
                {
                    _bankAccount = value;
                    OnPropertyChanged("BankAccount");
                }
            }
        }
        private string _recipient;
        public string Recipient
        {
            get
            {
                return _recipient;
            }
            set
            {
                if (_recipient != value)
                {
                    _recipient = value;
                    OnPropertyChanged("Recipient");
                }
            }
        }
        /// <summary>
        /// CompletionDate is kept as text, unlike Date, which is a DateTime. Whatever string
        /// arrives is stored unchanged, with no parsing or format check, and GetType reports it as
        /// string.
        /// </summary>
        private string _completionDate;
        public string CompletionDate
        {
            get
            {
                return _completionDate;
            }
            set
            {
                if (_completionDate != value)
                {
                    _completionDate = value;
                    OnPropertyChanged("CompletionDate");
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
		public DateTime Date
		{
			get
			{
				return _date;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind. Assigning the same
				// instant tagged Utc instead of Local, with equal ticks, therefore counts as
				// unchanged: the old value and its Kind stay, and no notification fires.
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged("Date");
				}
			}
		}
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
		public decimal TransactionAmount
		{
			get
			{
				return _transactionAmount;
			}
			set
			{
				// Decimal equality ignores scale. With _transactionAmount at 10.0m, assigning
				// 10.00m compares equal, so the stored value keeps one decimal place and no change
				// is raised. The same holds for every decimal setter in this class.
				if (_transactionAmount != value)
				{
					_transactionAmount = value;
					OnPropertyChanged("TransactionAmount");
				}
			}
		}
		public decimal Fee
		{
			get
			{
				return _fee;
			}
			set
			{
				if (_fee != value)
				{
					_fee = value;
					OnPropertyChanged("Fee");
				}
			}
		}
		/// <summary>
		/// Each amount is stored exactly as assigned. Nothing in this class computes Amount from
		/// TransactionAmount, Fee, Adjustment or the other figures, so any relation between them is
		/// up to whoever fills the item.
		/// </summary>
		public decimal Amount
		{
			get
			{
				return _amount;
			}
			set
			{
				if (_amount != value)
				{
					_amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}
        public decimal Adjustment
        {
            get
            {
                return _adjustment;
            }
            set
            {
                if (_adjustment != value)
                {
                    _adjustment = value;
                    OnPropertyChanged("Adjustment");
                }
            }
        }

		public decimal Sales
		{
			get
			{
				return _sales;
			}
			set
			{
				if (_sales != value)
				{
					_sales = value;
					OnPropertyChanged("Sales");
				}
			}
		}
        public decimal Refund
        {
            get
            {
                return _refund;
            }
            set
            {
                if (_refund != value)
                {
                    _refund = value;
                    OnPropertyChanged("Refund");
                }
            }
        }
        public decimal TransactionFee
        {
            get
            {
                return _transactionFee;
            }
            set
            {
                if (_transactionFee != value)
                {
                    _transactionFee = value;
                    OnPropertyChanged("TransactionFee");
                }
            }
        }
        public decimal ShippingFee
        {
            get
            {
                return _shippingFee;
            }
            set
            {
                if (_shippingFee != value)
                {
                    _shippingFee = value;
                    OnPropertyChanged("ShippingFee");
                }
            }
        }

        #region IBindableProperties Members

        /// <summary>
        /// Writes a property by name by calling its typed setter, so values assigned this way still
        /// pass the equality guard and raise PropertyChanged. Each branch returns at once, so at
        /// most one property is written. The branches test distinct names, so their order does not
        /// change the result.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
		{
			if (propertyName == "Title")
			{
				// Casting to string accepts null, which stores null. Any non-string object, such
				// as a boxed number, throws InvalidCastException.
				Title = (string)value;
				return;
			}
			if (propertyName == "Date")
			{
				// Unboxing needs an actual boxed DateTime. Null throws NullReferenceException, and
				// a date written as text throws InvalidCastException, since nothing here parses.
				Date = (DateTime)value;
				return;
			}
            if (propertyName == "Status")
            {
                Status = (string)value;
                return;
            }
            if (propertyName == "TransactionAmount")
            {
                // Unboxing needs an exact boxed decimal, as for every amount below. A boxed int 12
                // or double 12.5 throws InvalidCastException even though both convert to decimal,
                // so callers must box decimal values.
                TransactionAmount = (decimal)value;
                return;
            }
            if (propertyName == "Fee")
            {
                Fee = (decimal)value;
                return;
            }
            if (propertyName == "Amount")
            {
                Amount = (decimal)value;
                return;
            }
            if (propertyName == "Adjustment")
            {
                Adjustment = (decimal)value;
                return;
            }
			if (propertyName == "Sales")
			{
				Sales = (decimal)value;
				return;
			}
            if (propertyName == "Refund")
            {
                Refund = (decimal)value;
                return;
            }
            if (propertyName == "TransactionFee")
            {
                TransactionFee = (decimal)value;
                return;
            }
            if (propertyName == "ShippingFee")
            {
                ShippingFee = (decimal)value;
                return;
            }
            if (propertyName == "Outlet")
            {
                Outlet = (string)value;
                return;
            }
            if (propertyName == "Currency")
            {
                Currency = (string)value;
                return;
            }
            if (propertyName == "BankAccount")
            {
                BankAccount = (string)value;
                return;
            }
            if (propertyName == "Recipient")
            {
                Recipient = (string)value;
                return;
            }
            if (propertyName == "BankTransferCode")
            {
                BankTransferCode = (string)value;
                return;
            }

            if (propertyName == "CompletionDate")
            {
                CompletionDate = (string)value;
                return;
            }
			// Any name not matched above is handed to ModelBase, so this override only adds
			// properties on top of what the base class handles.
			base.SetValue(propertyName, value);
		}

		/// <summary>
		/// Reads a property by name through its getter. Value-type results come back boxed, for
		/// example Fee as a boxed decimal and Date as a boxed DateTime, so callers unbox with the
		/// type GetType reports.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			if (propertyName == "Title")
			{
				return Title;
			}
			if (propertyName == "Date")
			{
				return Date;
			}
            if (propertyName == "Status")
            {
                return Status;
            }
            if (propertyName == "TransactionAmount")
            {
                return TransactionAmount;
            }
            if (propertyName == "Fee")
            {
                return Fee;
            }
            if (propertyName == "Amount")
            {
                return Amount;
            }
            if (propertyName == "Adjustment")
            {
                return Adjustment;
            }
					if (propertyName == "Sales")
					{
						return Sales;
					}
            if (propertyName == "Refund")
            {
                return Refund;
            }
            if (propertyName == "TransactionFee")
            {
                return TransactionFee;
            }
            if (propertyName == "ShippingFee")
            {
                return ShippingFee;
            }
            if (propertyName == "Outlet")
            {
                return Outlet;
            }
            if (propertyName == "Currency")
            {
                return Currency;
            }
            if (propertyName == "BankAccount")
            {
                return BankAccount;
            }
            if (propertyName == "Recipient")
            {
                return Recipient;
            }
            if (propertyName == "BankTransferCode")
            {
                return BankTransferCode;
            }

            if (propertyName == "CompletionDate")
            {
                return CompletionDate;
            }
            return base.GetValue(propertyName);
		}

		/// <summary>
		/// Reports true for the same 17 names that SetValue and GetValue handle, without reading
		/// any state, and leaves every other name to ModelBase.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
			if (propertyName == "Title")
			{
				return true;
			}
			if (propertyName == "Date")
			{
				return true;
			}
            if (propertyName == "Status")
            {
                return true;
            }
            if (propertyName == "TransactionAmount")
            {
                return true;
            }
            if (propertyName == "Fee")
            {
                return true;
            }
            if (propertyName == "Amount")
            {
                return true;
            }
            if (propertyName == "Adjustment")
            {
                return true;
            }
					if (propertyName == "Sales")
					{
						return true;
					}
            if (propertyName == "Refund")
            {
                return true;
            }
            if (propertyName == "TransactionFee")
            {
                return true;
            }
            if (propertyName == "ShippingFee")
            {
                return true;
            }
            if (propertyName == "Outlet")
            {
                return true;
            }
            if (propertyName == "Currency")
            {
                return true;
            }
            if (propertyName == "BankAccount")
            {
                return true;
            }
            if (propertyName == "Recipient")
            {
                return true;
            }
            if (propertyName == "BankTransferCode")
            {
                return true;
            }

            if (propertyName == "CompletionDate")
            {
                return true;
            }
            return base.HasPropertyAccessor(propertyName);
		}

        /// <summary>
        /// Gives the declared type for each property name. This is an overload that takes a name
        /// and is separate from object.GetType(). The answers agree with SetValue's casts, so a
        /// value created for the reported type, for example a decimal for Fee or a DateTime for
        /// Date, can be passed straight to SetValue.
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            if (propertyName == "Title")
            {
                return typeof(string);
            }
            if (propertyName == "Date")
            {
                return typeof(DateTime);
            }

            if (propertyName == "Status")
            {
                return typeof(string);
            }

            if (propertyName == "TransactionAmount")
            {
                return typeof(decimal);
            }

            if (propertyName == "Fee")
            {
                return typeof(decimal);
            }

            if (propertyName == "Amount")
            {
                return typeof(decimal);
            }

            if (propertyName == "Adjustment")
            {
                return typeof(decimal);
            }

					if (propertyName == "Sales")
					{
						return typeof(decimal);
					}

            if (propertyName == "Refund")
            {
                return typeof(decimal);
            }
            if (propertyName == "TransactionFee")
            {
                return typeof(decimal);
            }
            if (propertyName == "ShippingFee")
            {
                return typeof(decimal);
            }
            if (propertyName == "Outlet")
            {
                return typeof(string);
            }
            if (propertyName == "Recipient")
            {
                return typeof(string);
            }
            if (propertyName == "BankAccount")
            {
                return typeof(string);
            }
            if (propertyName == "Currency")
            {
                return typeof(string);
            }
            if (propertyName == "CompletionDate")
            {
                return typeof(string);
            }
            if (propertyName == "BankTransferCode")
            {
                return typeof(string);
            }
            // Unmatched names defer to ModelBase, as in the other three overrides.
            return base.GetType(propertyName);
        }

        #endregion
    }
}
