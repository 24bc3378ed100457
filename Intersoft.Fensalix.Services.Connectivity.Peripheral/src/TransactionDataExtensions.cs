namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	/// <summary>
	/// A extensions class to handle transaction data.
	/// </summary>
	public static class TransactionDataExtensions
	{
		/// <summary>
		/// Indicates the Command Key.
		/// </summary>
		public const string CommandKey = "command";

		/// <summary>
		/// Indicates the Is Account Selection key.
		/// </summary>
		public const string IsAccountSelectionKey = "is_account_selection";

		/// <summary>
		/// Indicates the Is DCC key.
		/// </summary>
		public const string IsDccKey = "is_dcc_key";

		/// <summary>
		/// Indicates the Is Foreign Currency key.
		/// </summary>
		public const string IsForeignCurrencyKey = "is_foreign_currency";

		/// <summary>
		/// Indicates the Pin key.
		/// </summary>
		private const string PinKey = "pin";

		/// <summary>
		/// Indicates the Require Signature key.
		/// </summary>
		public const string RequireSignatureKey = "require_signature";

		/// <summary>
		/// Gets the command.
		/// </summary>
		public static string GetCommand(this TransactionData transactionData)
		{
			// Passes string.Empty as the fallback for an unset command, so callers can test for an
			// empty string instead of checking for null.
			return transactionData.GetValue<string>(CommandKey, string.Empty);
		}

		/// <summary>
		/// Gets the is account selection.
		/// </summary>
		public static bool GetIsAccountSelection(this TransactionData transactionData)
		{
			// All the flag getters pass false as the fallback, so a flag that was never set reads
			// the same as one that was turned off.
			return transactionData.GetValue<bool>(IsAccountSelectionKey, false);
		}

		/// <summary>
		/// Gets the is dcc.
		/// </summary>
		public static bool GetIsDcc(this TransactionData transactionData)
		{
			return transactionData.GetValue<bool>(IsDccKey, false);
		}

		/// <summary>
		/// Gets the is foreign currency.
		/// </summary>
		public static bool GetIsForeignCurrency(this TransactionData transactionData)
		{
			return transactionData.GetValue<bool>(IsForeignCurrencyKey, false);
		}

		/// <summary>
		/// Gets the pin key.
		/// </summary>
		public static string GetPinKey(this TransactionData transactionData)
		{
			// The stored key name stays private to this class, so these two methods are the only
			// way to read or write the PIN entry.
			return transactionData.GetValue<string>(PinKey, string.Empty);
		}

		/// <summary>
		/// Gets the require signature.
		/// </summary>
		public static bool GetRequireSignature(this TransactionData transactionData)
		{
			return transactionData.GetValue<bool>(RequireSignatureKey, false);
		}

		/// <summary>
		/// Sets the command.
		/// </summary>
		public static void SetCommand(this TransactionData transactionData, string command)
		{
			// Writes under the same key that GetCommand reads; if either constant changes, values
			// set earlier are no longer found.
			transactionData.SetValue<string>(CommandKey, command);
		}

		/// <summary>
		/// Sets the is account selection.
		/// </summary>
		public static void SetIsAccountSelection(this TransactionData transactionData, bool isAccountSelection)
		{
			transactionData.SetValue<bool>(IsAccountSelectionKey, isAccountSelection);
		}

		/// <summary>
		/// Sets the is dcc.
		/// </summary>
		public static void SetIsDcc(this TransactionData transactionData, bool isDcc)
		{
			// The stored key for this flag is "is_dcc_key" and not "is_dcc"; data saved under one
			// spelling is not seen under the other.
			transactionData.SetValue<bool>(IsDccKey, isDcc);
		}

		/// <summary>
		/// Sets the is foreign currency.
		/// </summary>
		public static void SetIsForeignCurrency(this TransactionData transactionData, bool isForeignCurrency)
		{
			transactionData.SetValue<bool>(IsForeignCurrencyKey, isForeignCurrency);
		}

		/// <summary>
		/// Sets the pin key.
		/// </summary>
		public static void SetPinKey(this TransactionData transactionData, string pinKey)
		{
			// Whatever is passed is stored as is, including null; GetPinKey only falls back to
			// string.Empty when the key is absent.
			transactionData.SetValue<string>(PinKey, pinKey);
		}

		/// <summary>
		/// Sets the require signature.
		/// </summary>
		public static void SetRequireSignature(this TransactionData transactionData, bool requireSignature)
		{
			transactionData.SetValue<bool>(RequireSignatureKey, requireSignature);
		}
	}
}
