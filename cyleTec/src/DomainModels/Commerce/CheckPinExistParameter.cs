/*
 * Request carrying a single PhoneNumber string, with no format checks applied.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CheckPinExistParameter
    {
        public string PhoneNumber { get; set; }
    }
}
