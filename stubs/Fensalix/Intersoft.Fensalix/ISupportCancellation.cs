// Stand-in for the Fensalix framework's ISupportCancellation (a service whose running requests can be cancelled): written from its callers.
namespace Intersoft.Fensalix
{
    public interface ISupportCancellation
    {
        void Cancel();
    }
}
