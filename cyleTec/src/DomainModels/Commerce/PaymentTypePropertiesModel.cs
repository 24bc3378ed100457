/*
 * Holds per-payment-type options: whether input is required and its caption, whether the payment
 * code is checked, an image, and whether a customer is required.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class PaymentTypePropertiesModel : ModelBase
    {
        public PaymentTypePropertiesModel()
        {

        }

        public bool RequireInput { get; set; }

        public string InputCaption { get; set; }

        public bool IsCheckPaymentCode { get; set; }

        public string ImageUrl { get; set; }
        public bool IsRequiredCustomer { get; set; }
    }
}
