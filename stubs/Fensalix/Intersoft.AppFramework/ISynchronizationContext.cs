// Stand-in for the Fensalix framework's ISynchronizationContext (what a view model is told while a synchronization runs): written from its callers.
namespace Intersoft.AppFramework
{
    /// <summary>
    /// The context of a synchronization in progress; 035's AppViewModel takes one in OnDataSynchronizing and
    /// reads nothing from it.
    /// </summary>
    public interface ISynchronizationContext
    {
        /// <summary>The channel being synchronized.</summary>
        SynchronizationChannel Channel { get; }
    }
}
