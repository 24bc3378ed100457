/*
 * One line of a QCilverValidateRequestData: an amount per card, a card count and an optional
 * CardInfoRequest.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class LineItemRequest
    {
        public string LineItemNo { get; set; }
        public string InputType { get; set; }
        public decimal AmountPerCard { get; set; }
        public decimal NumberOfCards { get; set; }
        public CardInfoRequest CardInfo { get; set; }
    }
}
