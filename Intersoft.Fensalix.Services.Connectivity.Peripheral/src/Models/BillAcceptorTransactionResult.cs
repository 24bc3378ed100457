using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Models
{
    /// <summary>
    /// Result of a deposit attempt; ErrorCode carries one of the constants below (500, 501, 999) or
    /// stays null when no error code was set.
    /// </summary>
    public class BillAcceptorTransactionResult : BillAcceptorResponse
    {
        /// <summary>
        /// Prepare deposit gagal
        /// </summary>
        public const int ErrorCode_PrepareDepositFailed = 500;
        /// <summary>
        /// Tidak ada Uang yang dimasukan ATau BillAcceptor tidak mengenali denom uang yg dimasukan
        /// </summary>
        public const int ErrorCode_BillUnrecognized = 501;
        /// <summary>
        /// Terjadi error yg tidak diketahui
        /// </summary>
        public const int ErrorCode_Fatal = 999;

        /// <summary>
        /// Amount is null when no bill was accepted, which also makes Denom empty.
        /// </summary>
        public double? Amount { get; set; }
        /// <summary>
        /// A cancelled deposit is reported through this flag rather than through Success alone.
        /// </summary>
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Denom is derived from Amount on every read, so it is never null: a null Amount gives an
        /// empty string, otherwise the double's ToString form, which depends on the current
        /// culture.
        /// </summary>
        public string Denom => Amount != null ? Amount.ToString() : string.Empty; 
        /// <summary>
        /// Typed as object, so callers must know the device-specific type to read it.
        /// </summary>
        public object CashInfo { get; set; }
        public int? ErrorCode { get; set; }
    }

    /// <summary>
    /// Base result shared by every bill acceptor call; Exception and Response are untyped and may
    /// be null.
    /// </summary>
    public class BillAcceptorResponse
    {
        /// <summary>
        /// Per the service contract, a false Success from init means the deposit cannot proceed
        /// until init is retried.
        /// </summary>
        public bool Success { get; set; }
        public Exception Exception { get; set; }
        public object Response { get; set; }
    }
}
