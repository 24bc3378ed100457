/*
 * Per-card result inside LineItemResponse, with every field as a string.
 * QCilverTransactionDataResult.ErrorMessage reads CardStatus and ResponseMessage from these.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CardInfoResponse
    {
        public string CardBalance { get; set; }
        public string CardExpiry { get; set; }
        public string TransactionAmount { get; set; }
        public string CardStatus { get; set; }
        public string CardProgramGroupName { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
    }
}
