/*
 * One line of a QCilverTransactionDataResult, listed under LineItems or InvalidLineItems. Counts,
 * amounts and the card number range are strings. Cards holds per-card results, which ErrorMessage
 * reads for invalid lines.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class LineItemResponse
    {
        public string LineItemStatus { get; set; }
        public string SuccessCardCount { get; set; }
        public string TotalCardCount { get; set; }
        public string TransactionAmount { get; set; }
        public string ProductCode { get; set; }
        public string DesignCode { get; set; }
        public string StartCardNumber { get; set; }
        public string EndCardNumber { get; set; }
        public List<CardInfoResponse> Cards { get; set; }
    }
}
