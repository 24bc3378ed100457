// Stand-in for the Fensalix framework's Version: written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum Version
    {
        V1,
        V2,
        V5_4,
        Server
    }
}
