namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	/// <summary>
	/// Class that defines the transaction type.
	/// </summary>
    public static class TransactionType
	{
	    /// <summary>
	    /// Normal payment
	    /// </summary>
        public static string Payment = "pay";
	    /// <summary>
	    /// Refund Request Payment.
	    /// </summary>
        public static string Refund = "refund";
	    /// <summary>
	    /// Confirm Payment.
	    /// </summary>
        public static string Confirm = "authConfirm";
	    /// <summary>
	    /// Cash Payment.
	    /// </summary>
        public static string CashPayment = "cash";
	    /// <summary>
	    /// Installment Payment.
	    /// </summary>
        public static string Installment = "installment";
	    /// <summary>
	    /// Settlement Payment.
	    /// </summary>
        public static string Settlement = "settlement";
	    /// <summary>
	    /// Preauth Payment.
	    /// </summary>
        public static string PreAuth = "authorization";
	    /// <summary>
	    /// Void Payment.
	    /// </summary>
        public static string Void = "void";
	}
}
