/*
 * Wraps one gift card transaction DTO as the parameter for processing.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class ProcessGTCOnlineParameter
    {
        public GiftCardTransactionDto GiftCardTransaction { get; set; }
    }
}
