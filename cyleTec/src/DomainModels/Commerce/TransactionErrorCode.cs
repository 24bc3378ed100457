/*
 * Twelve card transaction error codes as lowercase snake_case strings, mostly incorrect_ and
 * invalid_ forms. PickupCard's value is pick_up_card, with an underscore between pick and up that
 * the member name lacks.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TransactionErrorCode
	{
		public const string IncorrectNumber = "incorrect_number";
		public const string InvalidNumber = "invalid_number";
		public const string InvalidExpiryDate = "invalid_expiry_date";
		public const string InvalidCvc = "invalid_cvc";
		public const string ExpiredCard = "expired_card";
		public const string IncorrectCvc = "incorrect_cvc";
		public const string IncorrectZip = "incorrect_zip";
		public const string IncorrectAddress = "incorrect_address";
		public const string CardDeclined = "card_declined";
		public const string ProcessingError = "processing_error";
		public const string CallIssuer = "call_issuer";
		public const string PickupCard = "pick_up_card";
	}
}
