// Stand-in for the Fensalix framework's Version: written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum Version
    {
        V1,
        V2,
        // The app's server-versioned container and its store system entities (5.4) register their relations as V2 does
        // and are kept by V2's rules: each namespace's first entity sets the one version of every container, and a sale's
        // lines still join their order after a store setting was read.
        V5_4 = V2,
        Server = V2
    }
}
