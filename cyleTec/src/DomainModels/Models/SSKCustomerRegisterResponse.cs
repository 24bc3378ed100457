/*
 * Reports whether registration succeeded, with an error message string.
 */
namespace cyleTec.DomainModels.Models
{
    public class SSKCustomerRegisterResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
