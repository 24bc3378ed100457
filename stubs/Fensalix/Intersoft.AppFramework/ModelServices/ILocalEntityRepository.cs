// Stand-in for the Fensalix framework's ILocalEntityRepository (a repository kept in the device's local store): written from its callers.
namespace Intersoft.AppFramework.ModelServices
{
    public interface ILocalEntityRepository
    {
        ILocalDataRepository LocalDataRepository { get; }
    }
}
