using Intersoft.AppFramework.Services;

namespace cyleTec.Services
{
    /// <summary>
    /// The synchronization service of the activity-log channel, which keeps its own local database;
    /// ActivityLogSynchronizationService implements it.
    /// </summary>
    public interface IActivityLogSynchronizationService : ISynchronizationService
    {
    }
}
