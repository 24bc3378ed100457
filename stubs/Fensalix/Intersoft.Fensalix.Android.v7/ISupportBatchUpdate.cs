// Stand-in for the Fensalix framework's batch-update contract (an adapter that replays the changes recorded while IsBatchUpdating was on): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface ISupportBatchUpdate
    {
        void BatchUpdate();
    }
}
