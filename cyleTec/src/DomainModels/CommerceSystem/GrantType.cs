/*
 * Flags enum whose power-of-two values combine, so Client | ClientNoStore equals 6.
 */
namespace cyleTec.DomainModels.CommerceSystem
{
    [System.Flags]
    public enum GrantType
    {
        Grant = 1,
        Client = 2,
        ClientNoStore = 4,
    }
}
