/*
 * Request carrying a PinHash string and a Phone; no hashing happens in this type.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CreatePinParameter
    {
        public string PinHash { get; set; }
        public string Phone { get; set; }
    }
}
