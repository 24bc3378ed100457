/*
 * The event from which a card's expiry is counted: purchase, last top-up or last transaction; the
 * values use hyphens.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NFCGiftCardExpiryType
    {
        public const string Purchase = "purchase";
        public const string LastTopUp = "last-top-up";
        public const string LastTransaction = "last-transaction";
    }
}
