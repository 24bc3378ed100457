// Stand-in for the Fensalix framework's ApplicationState: written from its callers.
namespace Intersoft.Fensalix
{
    public enum ApplicationState
    {
        Uninitialized,
        Running,
        InBackground,
        Suspended,
        Closing
    }
}
