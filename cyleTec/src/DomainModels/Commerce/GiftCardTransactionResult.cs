/*
 * Outcome of a gift card transaction: the current amount and the transaction id, with success
 * derived from the error text.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GiftCardTransactionResult
    {
        public string ErrorMessage { get; set; }
        /// <summary>
        /// True when ErrorMessage is null or empty, so any error text marks a failure.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return string.IsNullOrEmpty(ErrorMessage);
            }
        }

        public decimal CurrentAmount { get; set; }
        public Guid GiftCardTransactionId { get; set; }
    }
}
