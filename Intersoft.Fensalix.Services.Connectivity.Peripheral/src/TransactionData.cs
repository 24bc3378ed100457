/*
 * Collects the fields of one payment transaction in a string-keyed dictionary, with typed
 * properties that read and write named entries through GetValue and SetValue. When a key is
 * absent, getters fall back to an empty string or zero, so missing fields never throw; when an
 * entry is present, it is cast to the property's type. Finalize merges fields from an
 * approved-result dictionary into the same entries.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Because the class is a Dictionary, each typed property and the raw indexer share one store:
    /// setting Ref1 and then reading this["ref1"] gives the same value, and enumerating the
    /// instance lists every field set so far.
    /// </summary>
    public class TransactionData : Dictionary<string, object>
    {
        /// <summary>
        /// Each key constant is the exact dictionary key its property uses, and Finalize also
        /// matches TransactionRefKey, OrderInfoKey and PiiKey against the approved data, so
        /// renaming one changes what Finalize picks up.
        /// </summary>
        public const string AmountKey = "amount";

        public const string CreditCardNameKey = "ccName";

        public const string CreditCardNumberKey = "ccNum";

        public const string CurrencyCodeKey = "currency_code";

        public const string OrderInfoKey = "order_info";

        public const string PiiKey = "pii";

        public const string QueryTransactionRefKey = "query_transaction_ref";

        public const string Ref1Key = "ref1";

        public const string Ref2Key = "ref2";

        public const string Ref3Key = "ref3";

        public const string Ref4Key = "ref4";

        public const string TcKey = "tc";

        public const string TipKey = "tip";

        public const string TransactionNumKey = "transaction_num";

        public const string TransactionRefKey = "transaction_ref";

        public const string TsiKey = "tsi";

        /// <summary>
        /// Keys with the Jalrania prefix belong only to that provider's transaction fields.
        /// </summary>
        public const string JalraniaTransactionTypeKey = "jalrania_transaction_type";

        public const string JalraniaVerificationModeKey = "jalrania_verification_mode";

        public const string JalraniaTransactionResultKey = "jalrania_transaction_result";

        public const string JalraniaTransactionSignatureKey = "jalrania_transaction_signature";

        /// <summary>
        /// Data and OBROVIORequestMessage sit in fields, not in the dictionary, so they never appear
        /// among the key-value entries.
        /// </summary>
        private object _data;

        private OBROVIORequestMessage _obrovioRequestMessage;

        /// <summary>
        /// Seeds the currency entry, so a new instance already has Count 1 and CurrencyCode reads
        /// "IDR" rather than the empty-string fallback.
        /// </summary>
        public TransactionData()
        {
            this.CurrencyCode = "IDR";
        }

        public object Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public OBROVIORequestMessage OBROVIORequestMessage
        {
            get
            {
                return this._obrovioRequestMessage;
            }
            set
            {
                this._obrovioRequestMessage = value;
            }
        }

        /// <summary>
        /// Like the other string fields, the Jalrania properties return string.Empty when their key
        /// is absent but null if null was stored, since GetValue returns whatever entry exists.
        /// </summary>
        public string JalraniaTransactionResult
        {
            get
            {
                return this.GetValue<string>(JalraniaTransactionResultKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(JalraniaTransactionResultKey, value);
            }
        }

        public string JalraniaTransactionType
        {
            get
            {
                return this.GetValue<string>(JalraniaTransactionTypeKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(JalraniaTransactionTypeKey, value);
            }
        }

        public string JalraniaVerificationMode
        {
            get
            {
                return this.GetValue<string>(JalraniaVerificationModeKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(JalraniaVerificationModeKey, value);
            }
        }

        public string JalraniaTransactionSignature
        {
            get
            {
                return this.GetValue<string>(JalraniaTransactionSignatureKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(JalraniaTransactionSignatureKey, value);
            }
        }

        /// <summary>
        /// Amount is the one numeric field. A missing key reads as zero, and the entry must hold a
        /// boxed decimal: an int 5 placed with the indexer would make the unboxing cast in GetValue
        /// throw InvalidCastException.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return this.GetValue<decimal>(AmountKey, decimal.Zero);
            }
            set
            {
                this.SetValue<decimal>(AmountKey, value);
            }
        }

        public string CreditCardName
        {
            get
            {
                return this.GetValue<string>(CreditCardNameKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(CreditCardNameKey, value);
            }
        }

        public string CreditCardNumber
        {
            get
            {
                return this.GetValue<string>(CreditCardNumberKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(CreditCardNumberKey, value);
            }
        }

        public string CurrencyCode
        {
            get
            {
                return this.GetValue<string>(CurrencyCodeKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(CurrencyCodeKey, value);
            }
        }

        public string OrderInfo
        {
            get
            {
                return this.GetValue<string>(OrderInfoKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(OrderInfoKey, value);
            }
        }

        public string Pii
        {
            get
            {
                return this.GetValue<string>(PiiKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(PiiKey, value);
            }
        }

        public string QueryTransactionRef
        {
            get
            {
                return this.GetValue<string>(QueryTransactionRefKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(QueryTransactionRefKey, value);
            }
        }

        public string Ref1
        {
            get
            {
                return this.GetValue<string>(Ref1Key, string.Empty);
            }
            set
            {
                this.SetValue<string>(Ref1Key, value);
            }
        }

        public string Ref2
        {
            get
            {
                return this.GetValue<string>(Ref2Key, string.Empty);
            }
            set
            {
                this.SetValue<string>(Ref2Key, value);
            }
        }

        public string Ref3
        {
            get
            {
                return this.GetValue<string>(Ref3Key, string.Empty);
            }
            set
            {
                this.SetValue<string>(Ref3Key, value);
            }
        }

        public string Ref4
        {
            get
            {
                return this.GetValue<string>(Ref4Key, string.Empty);
            }
            set
            {
                this.SetValue<string>(Ref4Key, value);
            }
        }

        public string Tc
        {
            get
            {
                return this.GetValue<string>(TcKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(TcKey, value);
            }
        }

        public string Tip
        {
            get
            {
                return this.GetValue<string>(TipKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(TipKey, value);
            }
        }

        public string TransactionNum
        {
            get
            {
                return this.GetValue<string>(TransactionNumKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(TransactionNumKey, value);
            }
        }

        public string TransactionRef
        {
            get
            {
                return this.GetValue<string>(TransactionRefKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(TransactionRefKey, value);
            }
        }

        public string Tsi
        {
            get
            {
                return this.GetValue<string>(TsiKey, string.Empty);
            }
            set
            {
                this.SetValue<string>(TsiKey, value);
            }
        }

        /// <summary>
        /// Copies selected fields from the approved data into this instance, touching only keys
        /// that are present, so any field the approved data lacks keeps its earlier value.
        /// approvedData must not be null, because the first ContainsKey call would throw.
        /// </summary>
        public void Finalize(IDictionary<string, string> approvedData)
        {
            // One transaction_ref value is written to both the TransactionRef and
            // QueryTransactionRef entries, overwriting any earlier query reference.
            if (approvedData.ContainsKey(TransactionRefKey))
            {
                this.TransactionRef = approvedData[TransactionRefKey];
                this.QueryTransactionRef = approvedData[TransactionRefKey];
            }

            // The approved data names some fields differently from this class's keys:
            // transaction_number maps to transaction_num here, and cc_num, cc_number and cc_name
            // map to ccNum and ccName.
            if (approvedData.ContainsKey("transaction_number"))
                this.TransactionNum = approvedData["transaction_number"];

            if (approvedData.ContainsKey(OrderInfoKey))
                this.OrderInfo = approvedData[OrderInfoKey];

            if (approvedData.ContainsKey("cc_num"))
                this.CreditCardNumber = approvedData["cc_num"];

            // This check runs after cc_num, so when both keys are present cc_number wins: cc_num
            // "1111" followed by cc_number "2222" leaves CreditCardNumber as "2222".
            if (approvedData.ContainsKey("cc_number"))
                this.CreditCardNumber = approvedData["cc_number"];

            if (approvedData.ContainsKey("cc_name"))
                this.CreditCardName = approvedData["cc_name"];

            if (approvedData.ContainsKey(PiiKey))
                this.Pii = approvedData[PiiKey];
        }

        /// <summary>
        /// Returns default(T) for a missing key, which is null for string and zero for decimal. A
        /// present entry is cast directly, so a stored value type must match T exactly, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public T GetValue<T>(string key)
        {
            if (this.ContainsKey(key))
                return (T)this[key];

            return default(T);
        }

        /// <summary>
        /// Performs the same lookup as the one-argument overload but with a caller-chosen fallback,
        /// which the properties use to return string.Empty or decimal.Zero. The fallback is used
        /// only when the key is absent, not when the stored value is null.
        /// </summary>
        public T GetValue<T>(string key, T defaultValue)
        {
            if (this.ContainsKey(key))
                return (T)this[key];

            return defaultValue;
        }

        /// <summary>
        /// Inserts or overwrites, so setting a property twice replaces the entry instead of
        /// throwing the duplicate-key ArgumentException that Add alone would raise; null values are
        /// stored as entries too.
        /// </summary>
        public void SetValue<T>(string key, T value)
        {
            if (this.ContainsKey(key))
                this[key] = value;
            else
                this.Add(key, value);
        }
    }
}
