// Stand-in for the Fensalix framework's SynchronizationMode: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public enum SynchronizationMode
    {
        TwoWay,
        FromServer,
        FromClient
    }
}
