using Intersoft.AppFramework.ModelServices;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// Sends and receives the held-order (POO) channel's changes; PooSynchronizationRepository
    /// implements it.
    /// </summary>
    public interface IPooSynchronizationRepository : ISynchronizationRepository
    {
    }
}
