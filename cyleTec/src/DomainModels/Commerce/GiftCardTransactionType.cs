/*
 * Kinds of gift card ledger entries, from the initial issue and top-ups through payments, refunds,
 * adjustments and resets to void and expiry.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public struct GiftCardTransactionType
    {
        public const string Clear = "clear";
        public const string Refund = "refund";
        public const string RefundCard = "refund_card";
        public const string Adjust = "adjust";
        public const string TopUp = "topup";
        public const string Payment = "payment";
        public const string Initial = "initial";
        /// <summary>
        /// The only value here with a hyphen, while RefundCard uses an underscore, so "change-card"
        /// must be matched exactly as written.
        /// </summary>
        public const string ChangeCard = "change-card";
        public const string Reset = "reset";
        public const string Disassociate = "disassociate";
        public const string Void = "void";
        public const string Expired = "expired";
    }
}
