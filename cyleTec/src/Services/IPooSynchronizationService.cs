using Intersoft.AppFramework.Services;

namespace cyleTec.Services
{
    /// <summary>
    /// The synchronization service of the held-order (POO) channel, which keeps its own local
    /// database; PooSynchronizationService implements it.
    /// </summary>
    public interface IPooSynchronizationService : ISynchronizationService
    {
    }
}
