// Stand-in for the Fensalix framework's Version: written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum Version
    {
        V1,
        V2,
        V5_4,
        // The app's server-versioned container registers its relations as V2 does and is kept by V2's rules.
        Server = V2
    }
}
