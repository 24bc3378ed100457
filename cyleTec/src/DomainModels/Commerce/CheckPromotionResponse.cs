/*
 * Reports a promotion check's status and error message, with the ids of promotions listed as
 * invalid.
 */
using System.Collections.Generic;



namespace cyleTec.DomainModels.Commerce
{
    public class CheckPromotionResponse
    {
        public List<string> PromoInvalidId { get; set; }
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
    }
}
