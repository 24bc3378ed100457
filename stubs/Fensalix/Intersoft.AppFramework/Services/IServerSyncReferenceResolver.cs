// Stand-in for the Fensalix framework's IServerSyncReferenceResolver (its registration turns server sync configuration on): written from its callers.
namespace Intersoft.AppFramework.Services
{
    public interface IServerSyncReferenceResolver
    {
    }
}
