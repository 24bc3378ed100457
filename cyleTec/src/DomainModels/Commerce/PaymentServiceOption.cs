/*
 * Marks a payment service as featured, with promotion text and an optional start and end date.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class PaymentServiceOption
    {
        public bool IsFeatured { get; set; }
        public string PromotionText { get; set; }
        public DateTime? PromotionStart { get; set; }
        public DateTime? PromotionEnd { get; set; }
    }
}
