using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Enumaration and class that sent as a parameter by handler of method 
    /// ICompletionResultHandler.DidSucceededWithResult().
    /// </summary>
    public class TransactionResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionResult"/> class.
        /// </summary>
        public TransactionResult()
        {
            // A new result reports Disconnected rather than the enum's default value, so a result
            // built on an early error path, before any reader is touched, still reads as
            // disconnected.
            CardReaderState = CardReaderState.Disconnected;
        }

        /// <summary>
        /// The custom data result.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// The <see cref="Intersoft.Fensalix.Services.Connectivity.Peripheral.CardReaderState"/> enumeration.
        /// </summary>
        public CardReaderState CardReaderState { get; set; }

        /// <summary>
        /// The transaction device error code.
        /// </summary>
        public int? ErrorCode { get; set; }

        /// <summary>
        /// The transaction device error message.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The exception thrown during the transaction process.
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// The result of internet connectivity while the transaction is in process. 
        /// </summary>
        public bool? IsNetworkAvailable { get; set; }

        /// <summary>
        /// The indicator that the transaction is performed because of voiding process.
        /// </summary>
        public bool IsReversal { get; set; }

        /// <summary>
        /// The <see cref="System.Collections.Generic.IDictionary`2"/> filled with card data from
        /// the transaction performed with a FensaLix card reader. 
        /// </summary>
        public IDictionary<string, string> OnlineData { get; set; }

        /// <summary>
        /// The <see cref="System.Collections.Generic.IDictionary`2"/> filled with card data from
        /// the transaction performed with an external card reader.
        /// </summary>
        public IDictionary<string, string> ReaderData { get; set; }

        /// <summary>
        /// The result of transaction (pass or fail).
        /// </summary>
        public string ResponseCode { get; set; }

        /// <summary>
        /// The <see cref="System.Collections.Generic.IDictionary`2"/> filled with card data from card reader
        /// combined with the merchant's host response.
        /// </summary>
        public IDictionary<string, string> ResultData { get; set; }

        /// <summary>
        /// The status of the transaction.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// The indicator whether the transaction succeeded or failed.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The <see cref="TransactionData"/> that holds the transaction data
        /// from the merchant server, gateway or acquiring bank.
        /// </summary>
        public TransactionData TransactionData { get; set; }

        /// <summary>
        /// The transaction type. Supported values are defined in <see cref="Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionType"/> class.
        /// </summary>
        public string TransactionType { get; set; }

        /// <summary>
        /// Provider-specific details. The constructor leaves this null, so check it before use. Its
        /// TransactionStatus is an int, unlike the string Status here, which takes values from the
        /// TransactionStatus constants; the two are not interchangeable.
        /// </summary>
        public JalraniaTransactionResult JalraniaTransactionResult { get; set; }

        /// <summary>
        /// Provider-specific response. The constructor leaves this null as well, so check it before
        /// use and read whichever provider member the caller actually filled.
        /// </summary>
        public OBROVIOResponseMessage OBROVIOResponseMessage { get; set; }
    }
}
