namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	/// <summary>
	/// Class that defines the Transaction Status.
	/// </summary>
    public static class TransactionStatus
	{
	    /// <summary>
	    /// The transaction declined by the issuing bank. 
	    /// </summary>
        public static string Declined = "declined";
	    /// <summary>
	    /// The transaction failed. 
	    /// </summary>
        public static string Failed  = "failed";
	    /// <summary>
	    /// The transaction succeeded.
	    /// </summary>
        public static string Approved = "approved";
	    /// <summary>
	    /// The card initialization failed.
	    /// </summary>
        public static string InitializationFailed = "initializationFailed";
	    /// <summary>
	    /// The card type is not registered.
	    /// </summary>
        public static string NoKey = "noKey";
	    /// <summary>
	    /// The transaction refunded.
	    /// </summary>
        public static string Refunded = "refunded";
	    /// <summary>
	    /// The transaction failed because card verification failed at the server.
	    /// </summary>
        public static string VerifyServerError = "verifyServerError";
	    /// <summary>
	    /// The transaction device verification failed.
	    /// </summary>
        public static string FailedVerifyFgsPin = "failedVerifyFgsPin";
	    /// <summary>
	    /// The transaction reversed.
	    /// </summary>
        public static string Reversed = "reversed";
	    /// <summary>
	    /// The transaction settled.
	    /// </summary>
        public static string Settled = "settled";
	    /// <summary>
	    /// The transaction failed because geo location detection failed. 
	    /// </summary>
        public static string FailedGeoLocation  = "failedGeoLocation";
	    /// <summary>
	    /// The transaction voided.
	    /// </summary>
        public static string Voided = "voided";
	    /// <summary>
	    /// The transaction device verification failed.
	    /// </summary>
        public static string VerifyError = "verifyError";
	    /// <summary>
	    /// The transaction captured.
	    /// </summary>
        public static string Captured = "captured";
	    /// <summary>
	    /// The transaction failed because user aborted the transaction.
	    /// </summary>
        public static string Aborted = "aborted";
	}
}
