/*
 * Results of a gift card check, stored as readable sentences with spaces and capitals; comparing
 * them needs the exact text, such as "Card not found".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GiftCardValidationType
    {
        public const string CardCredentialNotValid = "Card credential not valid";
        public const string CardNotFound = "Card not found";
        public const string CardInactive = "Card inactive";
        public const string CustomerNotFound = "Customer not found";
        public const string CustomerInctive = "Customer Inactive";
        public const string InsufficientFund = "Insufficient fund";
    }
}
