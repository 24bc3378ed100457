/*
 * Sends a phone number for a customer check; the reply carries only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CheckExistingCustomerRequest
    {
        public string PhoneNumber { get; set; }
    }

    public class CheckExistingCustomerResponse
    {
        public string ErrorMessage { get; set; }
    }
}
