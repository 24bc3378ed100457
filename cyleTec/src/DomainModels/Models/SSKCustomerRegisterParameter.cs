/*
 * Carries the customer to register as one string, not a typed object.
 */
namespace cyleTec.DomainModels.Models
{
    public class SSKCustomerRegisterParameter
    {
        public string Customer { get; set; }
    }
}
