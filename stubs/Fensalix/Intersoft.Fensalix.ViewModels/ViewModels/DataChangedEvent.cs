// Stand-in for the Fensalix framework's DataChangedEvent<T> (the event-aggregator message "an item of T changed"): written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Published through EventAggregator.Default with the changed item (or null: "reload") as payload.</summary>
    public class DataChangedEvent<T> : DelegateEvent<T>
    {
    }
}
